using System.Collections.Generic;

/// <summary>
/// The player's guild (Guild_Data_rsp) with its members and join requests (Guild_Mem_Data_rsp).
/// guild_castle_lv is the guild's level (guild_grade).
/// </summary>
public class EGuild
{
    public int guild_id;
    public string guild_name;
    public int guild_president_id;
    public int guild_auto_join;
    public int guild_mem_cur;
    public int guild_mem_max;
    public string guild_public_notice;
    public int guild_rank_point;
    public int guild_rank_grade;
    public int guild_castle_lv;
    public int guild_money;
    public int guild_develop;
    public List<EGuildMemData> list_mem = new List<EGuildMemData>();
    public List<EGuildMemData> list_req_mem = new List<EGuildMemData>();

    /// <summary>Members by job (president first), then by contribution, highest first.</summary>
    public static void BubbleSort(List<EGuildMemData> list)
    {
        Sort(list, (a, b) => a.jobs != b.jobs ? ((int)a.jobs).CompareTo((int)b.jobs) : b.fortune.CompareTo(a.fortune));
    }

    /// <summary>Join requests by battle power, highest first.</summary>
    public static void ResBubbleSort(List<EGuildMemData> list)
    {
        Sort(list, (a, b) => b.battle_power.CompareTo(a.battle_power));
    }

    static void Sort(List<EGuildMemData> list, System.Comparison<EGuildMemData> cmp)
    {
        for (int i = 0; i < list.Count; i++)
            for (int j = 0; j + 1 < list.Count - i; j++)
                if (cmp(list[j], list[j + 1]) > 0)
                {
                    EGuildMemData t = list[j];
                    list[j] = list[j + 1];
                    list[j + 1] = t;
                }
    }
}
