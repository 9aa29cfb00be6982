using System.Collections.Generic;
using System.Tool;

/// <summary>
/// Guild state from the server (CGuild fills it): the player's guild with its members and join
/// requests, the player's own guild record, and the world ranking pages loaded so far.
/// </summary>
public class MGuild : LSingleton<MGuild>
{
    EGuild mGuild = new EGuild();
    EGuildRole mRole = new EGuildRole();
    public List<EWorldGuild> tGuildList = new List<EWorldGuild>();
    public int curPage;
    public int maxPage;

    public EGuild GetGuildData() { return mGuild; }

    public EGuildRole GetRoleData() { return mRole; }

    /// <summary>The member (of the player's guild) with role id, null if there is none.</summary>
    public EGuildMemData GetMemData(uint roleId)
    {
        return mGuild.list_mem.Find(m => m.role_id == roleId);
    }

    /// <summary>A guild of the loaded world ranking, null if not loaded.</summary>
    public EWorldGuild GetGuild(int guildId)
    {
        return tGuildList.Find(g => g.guild_id == guildId);
    }

    /// <summary>The job's name from the String table ("guild_job_1" ...).</summary>
    public string ConvertJobsString(GUILD_JOB_TYPE jobs)
    {
        return LSingleton<MCsv>.Instance.Str("guild_job_" + (int)jobs);
    }

    public void SetGuildData(SoulProtocol.Guild_Data_rsp d)
    {
        mGuild.guild_id = d.guild_id;
        mGuild.guild_name = d.guild_name;
        mGuild.guild_president_id = d.guild_president_id;
        mGuild.guild_auto_join = d.guild_auto_join;
        mGuild.guild_mem_cur = d.guild_mem_cur;
        mGuild.guild_mem_max = d.guild_mem_max;
        mGuild.guild_public_notice = d.guild_public_notice;
        mGuild.guild_rank_point = d.guild_rank_point;
        mGuild.guild_rank_grade = d.guild_grade;
        mGuild.guild_castle_lv = d.guild_grade;
        mGuild.guild_money = d.guild_money;
        mGuild.guild_develop = d.guild_develop;
    }

    /// <summary>data_type 1 replaces the join requests, anything else the member list.</summary>
    public void SetMemData(SoulProtocol.Guild_Mem_Data_rsp d)
    {
        List<EGuildMemData> list = d.data_type == 1 ? mGuild.list_req_mem : mGuild.list_mem;
        list.Clear();
        foreach (SoulProtocol.guild_member m in d.mem)
            list.Add(new EGuildMemData(m));
    }

    public void SetRoleData(SoulProtocol.Guild_Role_rsp d)
    {
        mRole.role_id = d.role_id;
        mRole.guild_id = d.guild_id;
        mRole.fortune_value = d.fortune_value;
    }

    /// <summary>Page 0 starts the ranking again; later pages are appended.</summary>
    public void SetPageData(SoulProtocol.Guild_Page_Data_rsp d)
    {
        if (d.cur_page == 0)
            tGuildList.Clear();
        curPage = d.cur_page;
        maxPage = d.max_page;
        foreach (SoulProtocol.guild_page_data g in d.page_data)
            tGuildList.Add(new EWorldGuild(g));
    }
}
