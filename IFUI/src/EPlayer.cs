/// <summary>A player whose partner a hero soul is worn by (UIHerosoulTips / UIPartnerDetailTips carry it along).</summary>
public class EPlayer
{
    public uint id;
    public string name = "";
}
