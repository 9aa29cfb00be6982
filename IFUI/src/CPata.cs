/// <summary>The tower (Pata): its floors share scenes, and a floor's first zone is sceneId * 100 + 1.</summary>
public class CPata : LSingleton<CPata>
{
    public uint MakeZoneID(uint sceneId)
    {
        return sceneId * 100 + 1;
    }
}
