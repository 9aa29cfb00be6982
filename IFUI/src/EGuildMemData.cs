using System.Tool;

/// <summary>A guild member (or a player asking to join) as the server sent it (guild_member).</summary>
public class EGuildMemData
{
    public uint role_id;
    public string role_name;
    public GUILD_JOB_TYPE jobs;
    public uint level;
    public uint fortune;
    public uint battle_power;
    /// <summary>0 while online, else the unix time the member went off line.</summary>
    public uint off_line_time;

    public EGuildMemData(SoulProtocol.guild_member m)
    {
        role_id = m.role_id;
        role_name = m.role_name;
        jobs = (GUILD_JOB_TYPE)m.jobs;
        level = m.level;
        fortune = m.fortune;
        battle_power = m.battle_power;
        off_line_time = m.off_line_time;
    }
}
