/*
 * Builds and runs the guild management screen. OnCreateUI first checks the player's guild records,
 * then hides the main UI and builds every widget under one root: a page list view, the left info
 * panel, an auto-join checkbox, quit tips and buttons. SelectPage switches pages. It shows or
 * hides the widgets for each page and calls RefreshListViewItem to rebuild rows from MGuild data
 * only when the page actually changes. m_rootNode is non-null only while the screen exists, and
 * public entry points return early without it. Row buttons, the quit flow, the notice and
 * world-list paging all send requests through CGuild and never edit local data.
 */
using IFUI;
using System;
using UnityEngine;
using IFUI;
using System.Tool;

public class UIGuildManage : UISingleton<UIGuildManage> {
    /// <summary>
    /// Set only by a complete OnCreateUI and cleared in BeforeDestoryUI. Every public method treats
    /// null here as "screen not open" and does nothing.
    /// </summary>
    private GameObject m_rootNode = null;
    /// <summary>
    /// Page currently shown. It starts at MANAGE_PAGE_NULL and is reset to it on teardown, so the
    /// first SelectPage after opening always counts as a page change.
    /// </summary>
    private GUILD_MAMAGE_PAGE m_managePage = GUILD_MAMAGE_PAGE.MANAGE_PAGE_NULL;
    //背景
    protected FUISprite m_spBg = null;
    //联盟基础信息
    protected UIGuildBaseInfo m_baseInfo = null;
    //实际显示区域
    protected GuildListView m_ListView = null;
    //关闭界面
    protected FUIButton m_bntClose = null;
    //自动加入
    protected FUICheckBox m_cbAutoJoin = null;
    //自动加入标记
    protected FUILabel m_lbAutoJoin = null;
    // 建筑
    protected FUIButton m_btnBuild = null;

    protected FUISprite m_spGuildTitle = null;

    //退出联盟
    protected FUIButton m_btnQuitGuild = null;
    /// <summary>
    /// Three tip rows of two labels each: even indices hold the "1. "/"2. "/"3. " prefixes and odd
    /// indices hold the tip text.
    /// </summary>
    protected FUILabel[] m_lbQuitGuildTip = new FUILabel[6];

    /// <summary>
    /// Icon ids for guild grades 1 to 5, looked up as grade minus one. The same array instance is
    /// handed to UIGuildBaseInfo.
    /// </summary>
    protected int[] m_picRankGrade = new int[5];

    /// <summary>
    /// Icon ids for world ranks 1 to 3, looked up as rank minus one.
    /// </summary>
    protected int[] m_picRankLevel = new int[3];

    public UIGuildManage()
        : base()
    {
        // Fills consecutive ids, so grade 1 maps to 14301 and grade 5 to 14305. The rank loop
        // below maps rank 1 to 10076 and rank 3 to 10078.
        for (int i = 0; i < 5; i++) {
            m_picRankGrade[i] = 14301 + i;
        }
        for (int i = 0; i < 3; i++) {
            m_picRankLevel[i] = 10076 + i;
        }
    }

    /// <summary>
    /// Runs once per opening. Each early return leaves m_rootNode null, so the guarded public
    /// methods keep ignoring calls until a later open succeeds.
    /// </summary>
    protected override void OnCreateUI()
    {
        // The screen is already built; returning prevents a second set of widgets under Center.
        if (m_rootNode != null) {
            return;
        }
        EGuildMemData mem_data =  LSingleton<MGuild>.Instance.GetMemData(LSingleton<MRole>.Instance.eActor.id);
        // Without a member record for the current actor, nothing is built and the main UI stays
        // visible.
        if (mem_data == null) {
            return;
        }
        // When the role's guild_id is not positive, sends a guild request op and returns without
        // building anything.
        if (LSingleton<MGuild>.Instance.GetRoleData().guild_id <= 0) {
            LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_REQUEST);
            return;
        }

        //隐藏主界面
        MainSingleton<UIMain>.Instance.RealActive = false;
        // Every widget, including UIGuildBaseInfo's panel, is parented under this node.
        m_rootNode = FUITool.AddEmptyObject(Center, "Guild_Manage");
        //联盟基础信息
        m_baseInfo = new UIGuildBaseInfo(m_rootNode, m_picRankGrade);
        //背景
        Vector3 screenScale = FUITool.GetScreenScal();
        
        // Semi-transparent sprite sized from the screen scale, drawn behind the window.
        FUISprite tSpreite = FUI.SpriteWithId(m_rootNode, 5010, UIWidget.Pivot.TopLeft, new FVector4(screenScale.x, screenScale.y, 0f, 0f));
        tSpreite.Alpha = 0.5f;
        //实际显示区域
        m_ListView = new GuildListView(m_rootNode, new GuildListView.OnSelectPage(SelectPage));
        m_ListView.CreateUI();

        
        // Members whose job enum value is at or below GUILD_JOB_MANAGE give the list view
        // MANAGE_PAGE_MEMBER; every other job gives MANAGE_PAGE_REQUEST.
        if (mem_data.jobs <= GUILD_JOB_TYPE.GUILD_JOB_MANAGE) {
            m_ListView.SetPageType(GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER);
        } else {
            m_ListView.SetPageType(GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST);
        }
        
        // Drag direction and spring-end events drive paging of the world guild list (see
        // OnSpringEnd).
        FUIScrollGroup tScrollGroup = m_ListView.GetScrollGroup();
        tScrollGroup.OnDragDirection = new FUIScrollGroup.OnDragFinishedDirection(OnDragDirection);
        tScrollGroup.OnSpringEnd = new FUIScrollGroup.OnSpringFinished(OnSpringEnd);

        m_spBg = FUI.SpriteWithId(m_rootNode, 5015, UIWidget.Pivot.TopLeft, new FVector4(1179f, 720f, 0f, 0f));
        //联盟基础信息
        m_baseInfo.CreateUI(LSingleton<MGuild>.Instance.GetGuildData(), LSingleton<MGuild>.Instance.GetRoleData());
        m_bntClose = new FUIButton(m_rootNode, 3222);
        m_bntClose.Pivot = UIWidget.Pivot.Top;
        m_bntClose.transform.localPosition = new Vector3(556f, 318f, m_bntClose.transform.localPosition.z);
        m_bntClose.AddEvent(FEventType.OnClick, OnClose);

        //自动加入
        m_lbAutoJoin = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Auto"), 10101613, UIWidget.Pivot.Top, new FVector2(267f, -304f));
        // The checkbox is visible only on the request page (see SelectPage). Its state-change
        // handler sends the auto-join setting to the server.
        m_cbAutoJoin = new FUICheckBox(m_rootNode, 3141, 3138, "");
        m_cbAutoJoin.Pivot = UIWidget.Pivot.Top;
        m_cbAutoJoin.transform.localPosition = new Vector3(220f, -320f, m_cbAutoJoin.transform.localPosition.z);
        m_cbAutoJoin.CheckBoxCom.onStateChange = OnAutoJoin;

        // The three tips stack at y = 120, 0 and -60 (i = 1 falls through with order_y 0). The
        // text keys are "quit_guild_tip1", "quit_guild_tip3" and "quit_guild_tip5", because
        // index_1 is odd.
        for (int i = 0; i < 3; ++i) {
            int index_2 = i * 2;
            int index_1 = i * 2 + 1;
            int order_y = 0;
            if (i == 0) {
                order_y = 120;
            } else if (i == 2) {
                order_y = -60;
            }
            m_lbQuitGuildTip[index_2] = new FUILabel(m_rootNode, (i + 1).ToString() + ". ", 10102315, UIWidget.Pivot.Top, new FVector2(-110f, order_y));
            m_lbQuitGuildTip[index_1] = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("quit_guild_tip" + index_1.ToString()), 10102315, UIWidget.Pivot.Top, new FVector2(-80f, order_y));
            // Long tip text wraps at 550 units instead of running across the window.
            m_lbQuitGuildTip[index_1].MaxWidth = 550;
        }
        
        // The caption set here is swapped between quit and dismiss text by SelectPage each time
        // the quit page is entered.
        m_btnQuitGuild = new FUIButton(m_rootNode, 3072, LSingleton<MCsv>.Instance.Str("quit_guild_btn"), 12101612);
        m_btnQuitGuild.Pivot = UIWidget.Pivot.Top;
        m_btnQuitGuild.transform.localPosition = new Vector3(200f, -200f, m_btnQuitGuild.transform.localPosition.z);
        m_btnQuitGuild.AddEvent(FEventType.OnClick, ClickQuitGuild);
        

        //建筑按钮
        m_btnBuild = new FUIButton(m_rootNode, 3072, LSingleton<MCsv>.Instance.Str("lianmengjianzhu"), 12101612);
        m_btnBuild.Pivot = UIWidget.Pivot.Top;
        m_btnBuild.transform.localPosition = new Vector3(-360f, -314f, m_btnBuild.transform.localPosition.z);
        m_btnBuild.AddEvent(FEventType.OnClick, BuildWindow);

         //联盟标题
        FUI.Label(m_rootNode, LSingleton<MCsv>.Instance.Str("wodeLianmeng"), 12101612, UIWidget.Pivot.TopLeft, new FVector2(-369f, 296f));

        // This call must come after every widget exists, because SelectPage touches the tip
        // labels, quit button and checkbox. Since m_managePage is still NULL, it counts as a
        // change: the quit widgets are hidden and the member rows are built.
        SelectPage(GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER);
        

        // A non-zero guild_auto_join checks the box; zero unchecks it.
        SelectAutoJoin(LSingleton<MGuild>.Instance.GetGuildData().guild_auto_join != 0);
    }

    /// <summary>
    /// After the screen is built, a president whose guild name contains '.' is offered the rename
    /// tip.
    /// </summary>
    protected override void OnCreateDone()
    {
        // If the trigger check for this UI returns any entries, the method returns and the rename
        // check is skipped.
        if (LSingleton<CTrigger>.Instance.Trigger(ETriggerType.OpenUi, 15).Count > 0) {
            return;
        }
        EGuild tGuildData = LSingleton<MGuild>.Instance.GetGuildData();
        if (tGuildData != null) {
            // Only the president, matched by role id, is asked to rename.
            if (tGuildData.guild_president_id == LSingleton<MRole>.Instance.eRole.id) {      // 如果自己帮的会长
                string strGuildName = tGuildData.guild_name;
                if (strGuildName.Contains(".")) {       
                    TipsSingleton<UIGuildReName>.Instance.Show(strGuildName);
                }
            }
        }
    }
    

    /// <summary>
    /// Restores the main UI and resets the root and page, so the next open rebuilds from scratch
    /// and its first SelectPage counts as a change.
    /// </summary>
    protected override void BeforeDestoryUI()
    {
        base.BeforeDestoryUI();
        MainSingleton<UIMain>.Instance.RealActive = true;
        base.OnDestoryUI();
        m_rootNode = null;
        m_managePage = GUILD_MAMAGE_PAGE.MANAGE_PAGE_NULL;
        
    }

    public void ClearShowGuild()
    {
        if (m_rootNode == null || m_ListView == null) {
            return;
        }
        m_ListView.ClearScrollGroup();
    }

    /// <summary>
    /// Rebuilds the list rows for one page from MGuild data. The member, request and quit pages
    /// clear the scroll group first. The world page does not clear it; it appends only entries
    /// beyond those already shown, which lets paged results accumulate.
    /// </summary>
    protected void RefreshListViewItem(GUILD_MAMAGE_PAGE nType)
    {
        if (m_rootNode == null) {
            return;
        }
        FUIScrollGroup tScrollGroup = m_ListView.GetScrollGroup();
        m_ListView.SelectPage(nType);
        if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER || nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST || nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_QUIT_GUILD)
        {
            m_ListView.ClearScrollGroup();
        }

        //联盟成员列表
        if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER)
        {
            EGuild tGuild = LSingleton<MGuild>.Instance.GetGuildData();
            if (tGuild == null)
            {
                return;
            }
            GameObject tObj = null;
            int nItemCount = 0;
            EGuildRole tGuildRole = LSingleton<MGuild>.Instance.GetRoleData();
            
            // EGuild.BubbleSort is called on list_mem right before iterating, so rows follow the
            // order it leaves.
            EGuild.BubbleSort(tGuild.list_mem);
            foreach (EGuildMemData tGuildMem in tGuild.list_mem)
            {
                // Highlights the row belonging to the viewing player.
                bool IsHighLight = false;
                if (tGuildMem.role_id == tGuildRole.role_id)
                {
                    IsHighLight = true;
                }
                tObj = FUITool.AddEmptyObject(tScrollGroup.GameObj, tGuildMem.role_id.ToString());
                // Rows stack 70 units apart going down. The third row (nItemCount 2) sits at y =
                // -140.
                tObj.transform.localPosition = new Vector3(0f, -(nItemCount * 70), tObj.transform.localPosition.z);
                GuildListViewItem tViewItem = new GuildListViewItem(tGuildMem.role_id.ToString(), tGuildMem.role_id.ToString());
                // Five columns in a 701x70 row. The flag is true on odd rows, so alternate rows
                // differ; clicks go to SelectViewItem with the role id as both item and data.
                tViewItem.CreateUI(tObj, 5, new Vector2(701f, 70f), new GuildListViewItem.funSelect(SelectViewItem), nItemCount % 2 != 0, true);
                //姓名
                tViewItem.SetRow(0, 167, tGuildMem.role_name, true, IsHighLight);
                //职务
                tViewItem.SetRow(1, 98, LSingleton<MGuild>.Instance.ConvertJobsString(tGuildMem.jobs), true, IsHighLight);
                //等级
                tViewItem.SetRow(2, 103, tGuildMem.level.ToString(), true, IsHighLight);
                //贡献
                tViewItem.SetRow(3, 165, tGuildMem.fortune.ToString(), true, IsHighLight);
                //在线或最后上线时间
                if (tGuildMem.off_line_time == 0) {
                    // An off_line_time of 0 is shown as the online string. Any other value is read
                    // as Unix time and shown as a yyyy/MM/dd date.
                    tViewItem.SetRow(4, 164, LSingleton<MCsv>.Instance.Str("Guild_Manage_OnLine"), true, IsHighLight);
                } else {
                    DateTime offlineTime = LUtil.UnixTime2DateTime(tGuildMem.off_line_time);
                    tViewItem.SetRow(4, 164, String.Format("{0:yyyy/MM/dd}", offlineTime), true, IsHighLight);
                }
                tScrollGroup.AddObject(tObj);
            
                ++nItemCount;
            }
        //联盟入盟申请列表
        } else if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST) {
            EGuild tGuild = LSingleton<MGuild>.Instance.GetGuildData();
            if (tGuild == null) {
                return;
            }
            GameObject tObj = null;
            int nItemCount = 0;
            // Applicants are ordered by EGuild.ResBubbleSort before the rows are laid out.
            EGuild.ResBubbleSort(tGuild.list_req_mem);
            foreach (EGuildMemData tGuildMem in tGuild.list_req_mem) {
                tObj = FUITool.AddEmptyObject(tScrollGroup.GameObj, tGuildMem.role_id.ToString());
                tObj.transform.localPosition = new Vector3(0f, -(nItemCount * 70), tObj.transform.localPosition.z);
                GuildListViewItem tViewItem = new GuildListViewItem(tGuildMem.role_id.ToString(), tGuildMem.role_id.ToString());
                // Six columns: four text cells plus the accept and reject buttons in cells 4 and
                // 5.
                tViewItem.CreateUI(tObj, 6, new Vector2(701f, 70f), new GuildListViewItem.funSelect(SelectViewItem), nItemCount % 2 != 0, true);
                //姓名
                tViewItem.SetRow(0, 167, tGuildMem.role_name, true, false);
                //职务
                tViewItem.SetRow(1, 98, LSingleton<MGuild>.Instance.ConvertJobsString(tGuildMem.jobs), true, false);
                //等级
                tViewItem.SetRow(2, 103, tGuildMem.level.ToString(), true, false);
                //战斗力
                tViewItem.SetRow(3, 165, tGuildMem.battle_power.ToString(), true, false);
                //增加按钮
                GameObject obj_btn = FUITool.AddEmptyObject(tObj, "achor");
                // The accept button sits on its own child object with z set to -20; the reject
                // button below is parented straight to the row.
                obj_btn.transform.localPosition = new Vector3(obj_btn.transform.localPosition.x, obj_btn.transform.localPosition.y, -20);
                FUIButton tBtn = new FUIButton(obj_btn, 7033, "");

                // The applicant's role_id is boxed as the event argument and unboxed as uint in
                // AgreeJoin.
                tBtn.AddEvent(FEventType.OnClick, AgreeJoin, tGuildMem.role_id);
                tViewItem.SetWidget(4, 83, tBtn, new Vector3(567f, -33, tBtn.transform.localPosition.z), false);
                FUIButton tBtn1 = new FUIButton(tObj, 3170, "");
                tBtn1.AddEvent(FEventType.OnClick, NotAgreeJoin, tGuildMem.role_id);
                tViewItem.SetWidget(5, 82, tBtn1, new Vector3(639f, -33, tBtn1.transform.localPosition.z), false);
                tScrollGroup.AddObject(tObj);
                ++nItemCount;
            }
        //联盟世界排名列表
        } else if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_WORLD_GUILD) {
            // Row building for the world page is append-only.
            GameObject tObj = null;
            int nItemCount = 0;
            int nItemIndex = 0;
            foreach (EWorldGuild worldGuild in LSingleton<MGuild>.Instance.tGuildList) {
                nItemIndex++;
                // Skips entries that already have a row. For example, with 10 rows shown and 20
                // entries, the first 10 only advance nItemCount, so the new rows start at y = -700
                // and their odd/even shading continues the pattern.
                if (nItemIndex <= tScrollGroup.Count) {
                    nItemCount++;
                    continue;
                }
                bool IsHighLight = false;
                // Highlights the player's own guild by guild_id.
                if (worldGuild.guild_id == LSingleton<MGuild>.Instance.GetGuildData().guild_id) {
                    IsHighLight = true;
                }
                tObj = FUITool.AddEmptyObject(tScrollGroup.GameObj, worldGuild.guild_id.ToString());
                tObj.transform.localPosition = new Vector3(0f, -(nItemCount * 70), tObj.transform.localPosition.z);
                GuildListViewItem tViewItem = new GuildListViewItem(worldGuild.guild_id.ToString(), worldGuild.guild_id.ToString());
                tViewItem.CreateUI(tObj, 5, new Vector2(701f, 70f), new GuildListViewItem.funSelect(SelectViewItem), nItemCount % 2 != 0, true);
                //排名
                if (worldGuild.guild_rank_place <= 3 && worldGuild.guild_rank_place > 0) {
                    FUISprite tSpreite = FUI.SpriteWithId(tObj, m_picRankLevel[worldGuild.guild_rank_place - 1], UIWidget.Pivot.TopLeft, null);
                    tSpreite.transform.Rotate(new Vector3(0f,0f,1f),30f);
                    tViewItem.SetWidget(0, 94, tSpreite, new Vector3(47f, -37f, tSpreite.transform.localPosition.z), true);
                } else {
                    tViewItem.SetRow(0, 94, worldGuild.guild_rank_place.ToString(), true, IsHighLight);
                }
                //联盟名称
                tViewItem.SetRow(1, 165, worldGuild.guild_name, true, IsHighLight);
                //联盟评级
                if (worldGuild.guild_rank_grade > 0 && worldGuild.guild_rank_grade - 1 < m_picRankGrade.Length) {
                    FUISprite tSpreite = FUI.SpriteWithId(tObj, m_picRankGrade[worldGuild.guild_rank_grade - 1], UIWidget.Pivot.TopLeft, null);
                    tSpreite.transform.localScale = new Vector3(40f, 40f, 1f);
                    tViewItem.SetWidget(2, 101, tSpreite, new Vector3(311f, -38, tSpreite.transform.localPosition.z), true);
                }
                else {
                    tViewItem.SetRow(2, 101, "", true, false);
                }
                //联盟积分
                tViewItem.SetRow(3, 167, worldGuild.guild_rank_point.ToString(), true, IsHighLight);
                //联盟成员数量
                tViewItem.SetRow(4, 174, worldGuild.mem_cur.ToString(), true, IsHighLight);
                tScrollGroup.AddObject(tObj);

                nItemCount++;
            }
            // Once the list has more than ten entries, the view moves to the bottom after rows are
            // appended.
            if (LSingleton<MGuild>.Instance.tGuildList.Count > 10) {
                tScrollGroup.MoveToButtom();
            }
        }
    }
    //选择页面
    public void SelectPage(GUILD_MAMAGE_PAGE nType)
    {
        // Entry point for every page switch, whether from the list view callback or from code.
        if (m_rootNode == null) {
            return;
        }
        // Quit-related widgets change only when the page changes. The tips and button are shown
        // only on the quit page. The caption reads as dismiss for a president of a guild with
        // fewer than 2 members, matching the branch ClickQuitGuild takes for the same case.
        if (nType != m_managePage) {
            for (int i = 0; i < 6; i++) {
                m_lbQuitGuildTip[i].Active = nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_QUIT_GUILD;
            }
            m_btnQuitGuild.Active = nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_QUIT_GUILD;
            if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_QUIT_GUILD) {
                EGuild eGuild = LSingleton<MGuild>.Instance.GetGuildData();
                EGuildMemData eGuildMem = LSingleton<MGuild> .Instance.GetMemData(LSingleton<MRole>.Instance.eRole.id);
                if (eGuild != null && eGuildMem != null && eGuildMem.jobs == GUILD_JOB_TYPE.GUILD_JOB_PRESIDENT && eGuild.guild_mem_cur < 2)
                {
                    m_btnQuitGuild.Text = LSingleton<MCsv>.Instance.Str("dismiss_guild_btn");
                }
                else
                {
                    m_btnQuitGuild.Text = LSingleton<MCsv>.Instance.Str("quit_guild_btn");
                }
            }
        }
        // The auto-join label and checkbox appear only on the request page. Each time that page is
        // selected, the box is re-synced from guild_auto_join.
        if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_REQUEST) {
            EGuild tGuild = LSingleton<MGuild>.Instance.GetGuildData();
            m_lbAutoJoin.Active = true;
            m_cbAutoJoin.Active = true;
            m_cbAutoJoin.CheckBoxCom.isChecked = tGuild.guild_auto_join > 0 ? true : false;
        } else if (nType == GUILD_MAMAGE_PAGE.MANAGE_PAGE_WORLD_GUILD) {
            // Selecting the world page sends a page request every time, even when it is already
            // the current page.
            LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_PAGE);
            m_lbAutoJoin.Active = false;
            m_cbAutoJoin.Active = false;
        } else {
            m_lbAutoJoin.Active = false;
            m_cbAutoJoin.Active = false;
        }
        // Rows are rebuilt only on a real change. RefreshSelectPage covers refreshing the page
        // that is already shown.
        if (nType != m_managePage) RefreshListViewItem(nType);
        m_managePage = nType;
    }

    /// <summary>
    /// Rebuilds rows only if the given page is the one on screen. For any other page it does
    /// nothing, and those rows are built when that page is next selected.
    /// </summary>
    public void RefreshSelectPage(GUILD_MAMAGE_PAGE nType) {
        if (m_rootNode == null) return;
        if (nType == m_managePage) {
            RefreshListViewItem(nType);
        } 
    }

    //选择ListViewItem
    public void SelectViewItem(string item, string data)
    {
        // Both item and data hold the row's role id or guild id string, as set when the row was
        // created.
        if (m_rootNode == null) {
            return;
        }
        m_ListView.OnSelectItem(item);
        // On the world page, a click opens the guild info tip for that guild id. On the request
        // page, a click only marks the item selected.
        if (m_managePage == GUILD_MAMAGE_PAGE.MANAGE_PAGE_WORLD_GUILD) {
            TipsSingleton<UIGuildInfo>.Instance.Show(item);
        } else if(m_managePage == GUILD_MAMAGE_PAGE.MANAGE_PAGE_MEMBER){
            // Clicking the player's own member row opens no popup.
            uint uPlayerId = uint.Parse(data);
            if (uPlayerId == LSingleton<MRole>.Instance.eRole.id) {
                return;
            }
            EGuildMemData myGuildMemData = LSingleton<MGuild>.Instance.GetMemData(LSingleton<MRole>.Instance.eRole.id);
            if (myGuildMemData == null) return;
             UIMemberPopTips tMemberPopTips =  TipsSingleton<UIMemberPopTips>.Instance;
            // The popup is built with the clicked member's id and the viewer's job.
            tMemberPopTips.CreateUI(new Vector2(0, 0), uint.Parse(data), myGuildMemData.jobs);
            Vector3 v1 = m_ListView.ConvetPosInView(Input.mousePosition, tMemberPopTips.GetSize());
            Vector3 screenScal = FUITool.GetScreenScal();

            // Keeps the popup on screen: if its bottom (y minus height × nNum) falls below the
            // lower screen edge, it is lifted to sit 10 above that edge. With a screen height of
            // 720, a height of 50, nNum 4 and y -300, the bottom would be -500, below -360, so y
            // becomes -360 + 200 + 10 = -150.
            if (v1.y - tMemberPopTips.GetSize().y * tMemberPopTips.nNum < -screenScal.y / 2) {
                v1.y = -screenScal.y / 2 + tMemberPopTips.GetSize().y * tMemberPopTips.nNum + 10;
            }
            tMemberPopTips.m_rootNode.transform.localPosition = v1;
        }
    }

    //选择自动加入
    public void SelectAutoJoin(bool bAuto)
    {
        if (m_rootNode == null) {
            return;
        }
        // Only sets the box's state; the page's visibility rules still decide whether it shows.
        m_cbAutoJoin.CheckBoxCom.isChecked = bAuto;
    }

    //刷新联盟基础信息
    public void RefreshBaseInfo()
    {
        if (m_rootNode == null) {
            return;
        }
        if (m_baseInfo == null) {
            return;
        }
        // Re-reads the guild and role data into the info panel's labels.
        m_baseInfo.RefreshBaseInfo();
    }

    //设置职位显示
    public void SetJobPage(GUILD_MAMAGE_PAGE nType)
    {
        // Changes the page type the list view is given, without rebuilding any rows.
        if (m_rootNode != null) m_ListView.SetPageType(nType);
    }

    private void AgreeJoin(object obj, object arg, object isPress) {
        LUtil.Log("同意加入--------------------------------------", LUtil.LogType.Normal);
        // The argument is the applicant's role_id, boxed as uint when the button was created; it
        // is cast to int for the member op.
        uint tPlayerId = (uint)arg;
        LSingleton<CGuild>.Instance.SendMemOp(OP_GUILD_MEM_TYPE.OP_GUILD_MEM_TYPE_AGREE_JOIN, (int)tPlayerId);
    }
    private void NotAgreeJoin(object obj, object arg, object isPress) {
        uint tPlayerId = (uint)arg;
        LSingleton<CGuild>.Instance.SendMemOp(OP_GUILD_MEM_TYPE.OP_GUILD_MEM_TYPE_NOT_AGREE_JOIN, (int)tPlayerId);
    }
    //切换简易通过
    private void OnAutoJoin(bool bState)
    {
        // Sends the checkbox's current state, 1 for checked and 0 for unchecked, rather than the
        // bState argument.
        LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_AUTO_JOIN, m_cbAutoJoin.CheckBoxCom.isChecked ? 1 : 0);
    }

    //跳转建筑
    private void BuildWindow(object obj, object arg, object isPress)
    {
        LSingleton<CScene>.Instance.TransferScene(5u);
    }

    /// <summary>
    /// A president of a guild that has other members gets an error message and cannot quit. A
    /// president alone in the guild, and any non-president, gets a confirmation window that calls
    /// DoQuitGuild.
    /// </summary>
    private void ClickQuitGuild(object obj, object arg, object isPress)
    {
        EGuild tGuild = LSingleton<MGuild>.Instance.GetGuildData();
        EGuildMemData tMemData = LSingleton<MGuild>.Instance.GetMemData(LSingleton<MRole>.Instance.eRole.id);
        if (tGuild == null || tMemData == null) {
            return;
        }
        if (tMemData.jobs == GUILD_JOB_TYPE.GUILD_JOB_PRESIDENT) {
            if (tGuild.guild_mem_cur > 1) {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("quit_guild_err1"), true);
            }else {
                ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LSingleton<MCsv>.Instance.Str("quit_guild_err2"), DoQuitGuild, null);
            }
            return;
        }
        ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LSingleton<MCsv>.Instance.Str("quit_guild_err3"), DoQuitGuild, null);
    }


    private void DoQuitGuild(object obj, object arg, object isPress) {
        // The quit op is sent only when the hint window passes false in isPress.
        if (!(bool)isPress) {
            LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_QUIT);
        }
    }
    //帮派关闭
    private void OnClose(object obj, object arg, object isPress)
    {
        // Before closing, the notice text is submitted if the player's job allows editing (see
        // ChangeNotice).
        m_baseInfo.ChangeNotice();
        mIsPlayerClose = true;

        DestoryUI();
    }

    /// <summary>
    /// Y component of the last drag direction, read by OnSpringEnd to decide whether to request
    /// another page.
    /// </summary>
    protected float dirction = 0f;
    private void OnDragDirection(Vector3 direction,float power) 
    {
        dirction = direction.y;
    }
    //拖动数据列表弹性效果结束
    private void OnSpringEnd() {
        // Asks for the next world page only when more pages remain, the last drag had positive y,
        // and the world page is showing. With maxPage 3 and curPage 1, curPage becomes 2 and 2 is
        // sent; at curPage 2 nothing more is requested.
        if (LSingleton<MGuild>.Instance.curPage < LSingleton<MGuild>.Instance.maxPage - 1 &&  dirction > 0f && m_managePage == GUILD_MAMAGE_PAGE.MANAGE_PAGE_WORLD_GUILD) {
            LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_PAGE, ++LSingleton<MGuild>.Instance.curPage);
        }
        LUtil.Log(dirction.ToString(),LUtil.LogType.Normal);
    }

    /// <summary>
    /// Left-side panel showing the guild's name, stats, editable notice, grade icon and present
    /// button. Its widgets live under its own root, attached to the manage screen's root.
    /// </summary>
    protected class UIGuildBaseInfo
    {
        protected GameObject m_rootNode = null;
  
        protected GameObject m_parentNode = null;

        //信息背景
        protected FUISprite m_spGuildInfoBg = null;

        //banner
        protected FUISprite m_spBanner = null;
        //基础信息标签
        protected FUILabel m_lbBaseTitle = null;
        //城堡等级
        protected FUILabel m_lbCastleLv = null;
        //城堡等级标签
        protected FUILabel m_lbCastleLvText = null;
        //联盟人数
        protected FUILabel m_lbMem = null;
        //联盟人数标签
        protected FUILabel m_lbMemText = null;
        //联盟发展值
        protected FUILabel m_lbDev = null;
        //联盟发展值
        protected FUILabel m_lbDevText = null;

        //联盟财富值
        protected FUILabel m_lbMoney = null;
        //联盟财富值标签
        protected FUILabel m_lbMoneyText = null;
        //个人贡献值
        protected FUILabel m_lbFortune = null;
        //个人贡献值标签
        protected FUILabel m_lbFortuneText = null;

        //赠送联盟币
        protected FUIButton m_btnPresent = null;

        //联盟公告
        protected FUILabel m_lbNotice = null;

        //联盟公告
        protected FUIInput m_ipNoticeText = null;

        //联盟评级按钮
        protected FUIButton m_btnRankGrade = null;

        /// <summary>
        /// Replaced in the constructor by the array passed in, which is the outer screen's grade
        /// icon array.
        /// </summary>
        protected int[] m_picRankGrade = new int[5];

        //积分
        protected FUILabel m_lbRankPointTip = null;
        protected FUILabel m_lbRankPoint = null;
        /// <summary>
        /// Only stores its inputs; CreateUI builds the widgets later, once guild data is available.
        /// </summary>
        public UIGuildBaseInfo(GameObject parent,int[] picRankGrade)
        {
            m_parentNode = parent;
            m_picRankGrade = picRankGrade;
        }
        //创建联盟基础信息UI
        public void CreateUI(EGuild tGuild,EGuildRole tGuildRole)
        {
            // With no parent node, no widgets are created and later refreshes have nothing to
            // update.
            if (m_parentNode == null) return;
            m_rootNode = FUITool.AddEmptyObject(m_parentNode, "Guild_Base_Info");
            m_rootNode.transform.localPosition = new Vector3(-532f, 272f, m_rootNode.transform.localPosition.z);

            m_spGuildInfoBg = FUI.SpriteWithId(m_rootNode, 5004, UIWidget.Pivot.Top, new FVector4(336f, 551f, 0f, 3f));


            m_spBanner = FUI.SpriteWithId(m_rootNode, 5006, UIWidget.Pivot.Top, new FVector4(380f, 24f, -35f, 22f));

            m_lbBaseTitle = new FUILabel(m_rootNode, tGuild.guild_name, 11111710, new FVector2(113f, -22f), UIWidget.Pivot.Top);

            
            // Stat rows are spaced 38 units apart, with row k at y = -57 - 38k. The money row (k =
            // 3) therefore sits at -171.
            int nTextYOffset = 38;

            m_lbCastleLv = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Castle_Level") , 10131510, new FVector2(38.6f, -57 ), UIWidget.Pivot.Top);
            m_lbCastleLvText = new FUILabel(m_rootNode, tGuild.guild_castle_lv.ToString(), 10111810, new FVector2(142f, -62.1f), UIWidget.Pivot.Top);

            m_lbMem = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Mem_Count"), 10131510, new FVector2(38.6f, -57 - nTextYOffset), UIWidget.Pivot.Top);
            m_lbMemText = new FUILabel(m_rootNode, tGuild.guild_mem_cur.ToString() + "/" + tGuild.guild_mem_max.ToString(), 10111810, new FVector2(142f, -62.1f - nTextYOffset), UIWidget.Pivot.Top);

            m_lbDev = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Dev_Value"), 10131510, new FVector2(60f, -144f), UIWidget.Pivot.Top);
            m_lbDevText = new FUILabel(m_rootNode, tGuild.guild_develop.ToString(), 10111810, new FVector2(142f, -148f), UIWidget.Pivot.Top);
            // The development labels are created hidden, yet RefreshBaseInfo still updates their
            // text.
            m_lbDev.Active = false;
            m_lbDevText.Active = false;
            //积分
            m_lbRankPointTip = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Point"), 10131510, new FVector2(38.6f, -57 - nTextYOffset * 2), UIWidget.Pivot.Top);
            m_lbRankPoint = new FUILabel(m_rootNode, tGuild.guild_rank_point.ToString(), 10111810, new FVector2(142f, -62.1f -nTextYOffset * 2), UIWidget.Pivot.Top);
            m_lbMoney = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Money"), 10131510, new FVector2(38.6f, -57 - nTextYOffset * 3), UIWidget.Pivot.Top);
            m_lbMoneyText = new FUILabel(m_rootNode, tGuild.guild_money.ToString(), 10111810, new FVector2(142f, -62.1f - nTextYOffset * 3), UIWidget.Pivot.Top);

            
            m_lbFortune = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Role_Fortune"), 10131510, new FVector2(38.6f, -57 - nTextYOffset * 4), UIWidget.Pivot.Top);
            m_lbFortuneText = new FUILabel(m_rootNode, tGuildRole.fortune_value.ToString(), 10111810, new FVector2(142f, -62.1f -nTextYOffset * 4), UIWidget.Pivot.Top);


            m_lbNotice = new FUILabel(m_rootNode, LSingleton<MCsv>.Instance.Str("Guild_Manage_Notice"), 11111710, new FVector2(121f, -335f), UIWidget.Pivot.Top);
            //联盟公告编辑框
            m_ipNoticeText = new FUIInput(m_rootNode, 7054, 10131610, "");
            // The input's own sprite is fully transparent.
            m_ipNoticeText.Sprite.Alpha = 0f;
            m_ipNoticeText.InputComponent.onSubmit = OnNotice;
            BoxCollider tCollider = m_ipNoticeText.GetComponent<BoxCollider>();

            // The collider is moved and enlarged so a wide block of the panel accepts clicks into
            // the notice field.
            tCollider.center = new Vector3(125f, -68f, tCollider.center.z);
            tCollider.size = new Vector3(321f, 162f, tCollider.size.z);
            m_ipNoticeText.Label.Pivot = UIWidget.Pivot.Top;

            // The notice is limited to 55 characters, shown in up to 5 lines at 255 units wide.
            m_ipNoticeText.InputComponent.maxChars = 55;
            m_ipNoticeText.text = tGuild.guild_public_notice;
            m_ipNoticeText.LocalPosition = new Vector3(47f, -382f, m_ipNoticeText.LocalPosition.z);
            
            m_ipNoticeText.Label.MaxWidth = 255;
            m_ipNoticeText.Label.MaxLineCount = 5;

            //评级图标
            LUtil.Log("-------------联盟评级----------------------" + tGuild.guild_rank_grade.ToString(),LUtil.LogType.Normal);
            // The grade button is created only for grades 1 to 5. For any other grade
            // m_btnRankGrade stays null, and RefreshBaseInfo then skips the icon update.
            if (tGuild.guild_rank_grade - 1 < 5 && tGuild.guild_rank_grade != 0)
            {
                //评级图标
                LUtil.Log("-------------联盟评级----------------------" + tGuild.guild_rank_grade.ToString(), LUtil.LogType.Normal);
                m_btnRankGrade = new FUIButton(m_rootNode, m_picRankGrade[tGuild.guild_rank_grade - 1], "");
                m_btnRankGrade.transform.localPosition = new Vector3(264f, -100f, m_btnRankGrade.transform.localPosition.z);
                m_btnRankGrade.AddEvent(FEventType.OnClick, GuildRandGrade);

            }
            m_btnPresent = new FUIButton(m_rootNode, 3073, LSingleton<MCsv>.Instance.Str("Guild_Manage_Present"), 11101511);
            m_btnPresent.transform.localPosition = new Vector3(166f, -290f,m_btnPresent.transform.localPosition.z);
            m_btnPresent.AddEvent(FEventType.OnClick, GuildPresent);
        }

        /// <summary>
        /// Sends the submitted notice text directly as a notice op, with no job check here.
        /// </summary>
        public void OnNotice(string str) {
            LUtil.Log("-------------修改联盟公告-------------------------",LUtil.LogType.Normal);
            LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_NOTICE, 0, str);
        }

        public void ChangeNotice() {
            // Sends the current notice on close, but only when it is non-empty and the player's
            // job enum value is at or below GUILD_JOB_MANAGE.
            if (m_ipNoticeText != null && m_ipNoticeText.text != "") {
                EGuildMemData tGuildMem = LSingleton<MGuild>.Instance.GetMemData(LSingleton<MGuild>.Instance.GetRoleData().role_id);
                if (tGuildMem != null && tGuildMem.jobs <= GUILD_JOB_TYPE.GUILD_JOB_MANAGE) {
                    LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_NOTICE, 0, m_ipNoticeText.text);
                }
            } 
        }
        //联盟评级
        protected void GuildRandGrade(object obj, object arg, object isPress) {
            TipsSingleton<UIGuildRankRule>.Instance.CreateUI();
        }
        //联盟赠送
        protected void GuildPresent(object obj, object arg, object isPress) {
            UISingleton<UIGuildPresent>.Instance.CreateUI();
        }
        
        //刷新数据
        public void RefreshBaseInfo() {
            // Re-reads the current guild and role data and rewrites the label and notice texts
            // created in CreateUI.
            EGuild tGuild = LSingleton<MGuild>.Instance.GetGuildData();
            EGuildRole tGuildRole = LSingleton<MGuild>.Instance.GetRoleData();

            m_lbCastleLvText.text = tGuild.guild_castle_lv.ToString();
            m_lbMemText.text = tGuild.guild_mem_cur.ToString() + "/" + tGuild.guild_mem_max.ToString();

            m_lbDevText.text = tGuild.guild_develop.ToString();

            m_lbMoneyText.text = tGuild.guild_money.ToString();
            
            m_lbFortuneText.text = tGuildRole.fortune_value.ToString();

            m_ipNoticeText.text = tGuild.guild_public_notice;

            // Swaps the grade icon only if the button was created and the new grade is between 1
            // and 5.
            if (m_btnRankGrade != null && tGuild.guild_rank_grade - 1 < 5 && tGuild.guild_rank_grade > 0) {
                m_btnRankGrade.BackSprite.IconId = m_picRankGrade[tGuild.guild_rank_grade - 1];
            }


        }
    }
}
