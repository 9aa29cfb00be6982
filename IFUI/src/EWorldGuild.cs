/// <summary>One guild of the world ranking (guild_page_data).</summary>
public class EWorldGuild
{
    public int guild_id;
    public string guild_name;
    public string president_name;
    public int guild_level;
    public int mem_cur;
    public int mem_max;
    public int guild_rank_place;
    public int guild_rank_point;
    public int guild_rank_grade;
    public int guild_camp_level;
    public int guild_palace_level;
    public int guild_altar_level;

    /// <summary>
    /// Copies each value out of the page data once, so later changes to d do not reach this object;
    /// a new ranking page needs new instances.
    /// </summary>
    public EWorldGuild(SoulProtocol.guild_page_data d)
    {
        guild_id = d.guild_id;
        guild_name = d.guild_name;
        president_name = d.guild_president_name;
        guild_level = d.guild_level;
        mem_cur = d.mem_cur;
        mem_max = d.mem_max;
        guild_rank_place = d.guild_rank_place;
        guild_rank_point = d.guild_rank_point;
        guild_rank_grade = d.guild_rank_grade;
        // The three building levels come from the message's shorter guild_camp_lv, guild_palace_lv
        // and guild_altar_lv fields, renamed to _level here.
        guild_camp_level = d.guild_camp_lv;
        guild_palace_level = d.guild_palace_lv;
        guild_altar_level = d.guild_altar_lv;
    }
}
