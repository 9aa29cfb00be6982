/// <summary>One hero soul the player owns: id (hero id * 100 + stage), level and hp from the server; name, star, skills and icon from its RoleAttr row; combat from CHerosoul.</summary>
public class Soul
{
    public int id;
    public int level;
    public int exp;
    public int pos;
    public int curhp = -1;
    public string name = "";
    public int star = 1;
    public int skill;
    public int skillex;
    public int icon;
    public int combat;

    public Soul(int id, int level)
    {
        this.id = id;
        this.level = level;
        ECsvRoleAttr attr;
        if (LSingleton<MCsv>.Instance.TryGetValue<ECsvRoleAttr>((uint)id, out attr))
        {
            name = attr.name;
            star = attr.star;
            skill = (int)attr.skill;
            skillex = (int)attr.skill1;
        }
        ECsvActor actor;
        if (LSingleton<MCsv>.Instance.TryGetValue<ECsvActor>((uint)(id / 100), out actor))
            icon = actor.ico;
        combat = LSingleton<CHerosoul>.Instance.GetCombat(id, level);
    }

    /// <summary>The soul's stage: the last two digits of its id.</summary>
    public int GetStage()
    {
        return id % 100;
    }
}
