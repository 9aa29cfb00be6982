/*
 * Shows a popup with one guild's details. Show looks up the guild by its numeric id and builds the
 * window only when a record is found. OnCreateUI then draws the name, rank, grade, president,
 * member count and four building levels from that record, and OnDestoryUI drops it. m_guildData is
 * the only state these steps share, so the window must be built after Show has set it.
 */
using UnityEngine;
using IFUI;

// 公会基本信息


public class UIGuildInfo : TipsSingleton<UIGuildInfo>
{
    /// <summary>
    /// Set by Show, read by OnCreateUI and cleared by OnDestoryUI.
    /// </summary>
    public EWorldGuild m_guildData = null;

    public void Show(string id)
    {
        // Null or empty ids are ignored; any other text goes to int.Parse, which throws on
        // non-numeric input.
        if (id == null || id == "") return;

        int nGuildID = int.Parse(id);
        this.m_guildData = LSingleton<MGuild>.Instance.GetGuild(nGuildID);

        // No window is built for an unknown guild, which is why OnCreateUI reads the record
        // without a null check.
        if (m_guildData != null)
        {
            this.CreateUI();
        }
        
    }

    protected override void OnCreateUI()
    {
        // Press events on the window's parent go to OnPressDestory.
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPressDestory);
        Vector3 vUiScar = FUITool.GetScreenScal();

        // A backdrop scaled to the UI size at 70 percent alpha; every other element here hangs off
        // it.
        FUIPanel panel_bg = new FUIPanel(this.Center, "dark_bk", 5010);
        panel_bg.LocalScal = vUiScar;
        panel_bg.Alpha = 0.7f;

        FUIPanel fPanel = new FUIPanel(panel_bg.GameObj, "panel", 3070);
        fPanel.LocalScal = new Vector3(512, 575);
        // The 512 by 575 inner panel gets its own collider.
        fPanel.AddCollider();


        // 公会名字
        new FUILabel(panel_bg.GameObj, m_guildData.guild_name, 11101715, new FVector2(0, 212), UIWidget.Pivot.TopLeft);

        // 公会排名
        new FUILabel(panel_bg.GameObj, LSingleton<MCsv>.Instance.Str("guild_info_rank"), 10101815, new FVector2(-150,158), UIWidget.Pivot.TopLeft);

        // 公会等级
        new FUILabel(panel_bg.GameObj, LSingleton<MCsv>.Instance.Str("guild_info_grade"), 10101815, new FVector2(-150, 98), UIWidget.Pivot.TopLeft);

        // 会长
        new FUILabel(panel_bg.GameObj, LSingleton<MCsv>.Instance.Str("guild_info_president"), 10101815, new FVector2(-150, 38), UIWidget.Pivot.TopLeft);

        // 成员
        new FUILabel(panel_bg.GameObj, LSingleton<MCsv>.Instance.Str("guild_info_person"), 10101815, new FVector2(-150, -22), UIWidget.Pivot.TopLeft);

        // 建筑等级
        new FUILabel(panel_bg.GameObj, LSingleton<MCsv>.Instance.Str("guild_info_building"), 10101815, new FVector2(-150, -82), UIWidget.Pivot.TopLeft);

        // 公会排名
        if (m_guildData.guild_rank_place <= 3)
        {
            // Places of 3 and below use a badge sprite with id 10075 + place, so place 2 gives
            // 10077, tilted 30 degrees; higher places are printed as a number.
            FUIPanel rank = new FUIPanel(panel_bg.GameObj, "rank", 10075 + m_guildData.guild_rank_place);
            rank.transform.Rotate(Vector3.forward, 30);
            rank.LocalPosition = new Vector3(-75, 160);
        }
        else
        {
            new FUILabel(panel_bg.GameObj, m_guildData.guild_rank_place.ToString(), 10102315, new FVector2(-75, 157), UIWidget.Pivot.TopLeft);
        }

        // 公会阶级
        FUIPanel grade = new FUIPanel(panel_bg.GameObj, "grade", 14300 + m_guildData.guild_rank_grade);
        // The grade badge sprite id is 14300 plus guild_rank_grade.
        grade.LocalPosition = new Vector3(-58, 100);
        grade.LocalScal = new Vector3(55, 55);

        // 会长名字
        new FUILabel(panel_bg.GameObj, m_guildData.president_name, 10102315, new FVector2(-40, 37), UIWidget.Pivot.TopLeft);

        // 成员
        new FUILabel(panel_bg.GameObj, string.Format("{0}/{1}", m_guildData.mem_cur, m_guildData.mem_max), 10102315, new FVector2(-52, -23), UIWidget.Pivot.TopLeft);


        // 建筑等级
        Vector3 vIconOffset = new Vector3(-47, -85);
        // Buildings form a 2 by 2 grid starting at (-47, -85), with columns 170 apart and rows 100
        // apart, so the icons sit at (-47, -85), (123, -85), (-47, -185) and (123, -185).
        Vector3 vIconSpace = new Vector3(170, 0);
        Vector3 vIconLine = new Vector3(0, -100);
        FVector2 vTextOffset = new FVector2(0, -46);

        // 宫殿
        FUIPanel palace = new FUIPanel(panel_bg.GameObj, "Palace", 14310);
        palace.LocalPosition = vIconOffset;
        palace.LocalScal = new Vector3(90, 90);
        // Each looked-up name text is used as a format string with the level as its argument. The
        // label is a child of its icon and sits 46 below it.
        new FUILabel(palace.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("guild_palace_name"), m_guildData.guild_palace_level), 10102315, vTextOffset, UIWidget.Pivot.TopLeft);

        // 要塞
        FUIPanel camp = new FUIPanel(panel_bg.GameObj, "Camp", 14306);
        camp.LocalPosition = vIconOffset + vIconSpace;
        camp.LocalScal = new Vector3(90, 90);
        new FUILabel(camp.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("guild_camp_name"), m_guildData.guild_camp_level), 10102315, vTextOffset, UIWidget.Pivot.TopLeft);

        // 圣殿
        FUIPanel castle = new FUIPanel(panel_bg.GameObj, "Castle", 14308);
        castle.LocalPosition = vIconOffset + vIconLine;
        castle.LocalScal = new Vector3(90, 90);
        // The castle entry shows guild_level rather than a field of its own.
        new FUILabel(castle.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("guild_castle_name"), m_guildData.guild_level), 10102315, vTextOffset, UIWidget.Pivot.TopLeft);

        // 祭坛
        FUIPanel altar = new FUIPanel(panel_bg.GameObj, "Altar", 14307);
        altar.LocalPosition = vIconOffset + vIconSpace + vIconLine;
        altar.LocalScal = new Vector3(90, 90);
        new FUILabel(altar.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("guild_altar_name"), m_guildData.guild_altar_level), 10102315, vTextOffset, UIWidget.Pivot.TopLeft);
    }

    protected override void OnDestoryUI( )
    {
        // Because the record is cleared here, a later window needs a fresh call to Show.
        m_guildData = null;
    }

    // A press outside the panel: the kit closes the popup after this hook.
    void OnPressDestory(object obj, object arg, object isPress)
    {
    }
}
