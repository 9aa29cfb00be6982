using System.Collections.Generic;

/// <summary>
/// The UI atlases kept loaded across scene switches: the Atlas table's rows with isInit = 1 are
/// created on entering the city and stay for battles too.
/// </summary>
public class MIcon : LSingleton<MIcon>
{
    public List<string> PreLoadCityAtlasNames()
    {
        List<string> names = new List<string>();
        foreach (ECsvBase row in LSingleton<MCsv>.Instance.GetSIdDict<ECsvAtlas>().Values)
        {
            ECsvAtlas atlas = (ECsvAtlas)row;
            if (atlas.isInit == 1)
                names.Add(atlas.sid);
        }
        return names;
    }

    public List<string> PreLoadBattleAtlasNames()
    {
        return PreLoadCityAtlasNames();
    }
}
