/*
 * Builds and drives a tabbed wardrobe screen with three areas: a preview of the player or partner
 * model on the left, a detail column in the middle, and a scrolling list of suits, fashion pieces,
 * effects or partner models on the right. CreateUI lays out the panels and tab buttons, then
 * MenuChange builds one tab's list through a Show method that returns a default id. A Select
 * method highlights that row and calls RefreshMiddle, which draws the matching detail view and
 * then calls RefreshLeft to restyle the preview actor and rebuild the confirm button. Row buttons
 * are cached in dictionaries keyed by the id each click handler receives, and mMenu and mChoose
 * remember the last tab and entry so Refresh can rebuild it. Preview actors are spawned through
 * ActorManager and released in RefreshLeft and DestoryUI, and CreateUI must run before MenuChange
 * or Refresh do anything.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// One shared instance keeps the panels, list caches, selection indexes and preview actors between
/// calls, so the event handlers below can reach the current selection without it being carried in
/// their arguments.
/// </summary>
public class UISuit : LSingleton<UISuit>
{
    /// <summary>
    /// Tab indices: the order matches mMenuTexts and the button index CreateMenu passes to
    /// OnMenuChange. Values 1 to 4 also equal the DefaultFashion values and the last digit of
    /// avatar ids, which lets DressSelect turn an id straight into a tab with (Menu)(id % 10). End
    /// reaches MenuChange's default branch, which returns before mChoose and mMenu are stored.
    /// </summary>
    public enum Menu
    {
        SUIT,
        DRESS,
        HEAD,
        WEAPON,
        BACKSUIT,
        FX,
        MODEL,
        End,
    }
    
    

    //***************************fengexian**************************

    private IFUI.FUIPanel mBasePanel = null;
    /// <summary>
    /// Parent of the tab menu, the right-hand list root and the middle column; every rebuild
    /// attaches to its GameObj, so it must exist before MenuChange runs.
    /// </summary>
    private IFUI.FUIPanel mMainPanel = null;
    /// <summary>
    /// Holds the preview actor, the attribute button and the confirm button; RefreshLeft swaps its
    /// sprite and width between the MODEL tab and all other tabs.
    /// </summary>
    private IFUI.FUIPanel mLeftPanel = null;

    /// <summary>
    /// Default labels for the six tabs SUIT to FX, read from the string table when the singleton is
    /// constructed. CreateUI replaces this with a seven-entry array when the Partner function is
    /// open, which is what adds the MODEL tab.
    /// </summary>
    private string[] mMenuTexts = {LSingleton<MCsv>.Instance.Str("SuitText16"), LSingleton<MCsv>.Instance.Str("SuitText17"), LSingleton<MCsv>.Instance.Str("SuitText18"), LSingleton<MCsv>.Instance.Str("SuitText26"), LSingleton<MCsv>.Instance.Str("SuitText37"), LSingleton<MCsv>.Instance.Str("SuitText19")} ;

    private GameObject mSuitMenuObj = null;
    /// <summary>
    /// Tab buttons indexed by Menu value. CreateUI reallocates this to mMenuTexts.Length, so a
    /// MODEL button exists only when the seven-entry text list is in use.
    /// </summary>
    private IFUI.FUIButton[] mSuitMenu = new IFUI.FUIButton[7];

    /// <summary>
    /// Drops panel references and clears the suit, dress and fx caches. Because mBasePanel becomes
    /// null, any later MenuChange or Refresh returns at its first guard instead of reaching the
    /// nulled arrays. Preview actors are released by DestoryUI, not here.
    /// </summary>
    public void OnDestory()
    {
        mBasePanel = null;
        mMainPanel = null;
        mLeftPanel = null;
        mSuitMenuObj = null;
        mConfirmButton = null;
        mSuitMenu = null;
        mSuitRoot = null;
        mSuitCacheButton.Clear();
        mSuitSelectIndex = 0;
        mDressCacheButton.Clear();
        mDressSelectIndex = 0; 
        mFxCacheButton.Clear();
        mFxSelectIndex = 0; 
        mMiddleObj = null;
        mFxButton = null;
        mPrevFxIndex = -1;
    }

    /// <summary>
    /// Rebuilds the whole screen under parent and returns its root. A previous root is destroyed
    /// first, so calling this twice does not stack two copies of the screen.
    /// </summary>
    public GameObject CreateUI(GameObject parent)
    {
        if (mBasePanel != null && mBasePanel.GameObj != null)
        {
            Object.DestroyImmediate(mBasePanel.GameObj);
        }

        mBasePanel = IFUI.FUI.NoSpritePanel(parent, "suit pan", new IFUI.FVector4(1280, 720, 640, -356));
        mMainPanel = new IFUI.FUIPanel(mBasePanel.GetAnchor(UIWidget.Pivot.Center), "main", 5003);
        mMainPanel.LocalScal = new Vector3(1250, 602, 0);
        mMainPanel.LocalPosition = new Vector3(0, -50, 0);

        IFUI.FUISprite titleline = IFUI.FUISprite.Create(mMainPanel.GetAnchor(UIWidget.Pivot.Top), 5005);
        // Title and bottom strips are 20 units narrower than the main panel: with the 1250 width
        // set above they come out at 1230.
        titleline.LocalScal = new Vector3(mMainPanel.LocalScal.x - 20, 46);
        titleline.LocalPosition = new Vector3(0, -22);

        IFUI.FUISprite buttomline = IFUI.FUISprite.Create(mMainPanel.GetAnchor(UIWidget.Pivot.Bottom), 5007);
        buttomline.LocalScal = new Vector3(mMainPanel.LocalScal.x - 20, 37);
        buttomline.LocalPosition = new Vector3(0, 15);

        // left
        mLeftPanel = new IFUI.FUIPanel(mMainPanel.GameObj, "left", 9053);
        mLeftPanel.LocalPosition = new Vector3(-462, 101);
        mLeftPanel.LocalScal = new Vector3(360, 465);
        mLeftPanel.Sprite.LocalPosition = new Vector3(0, -40);
        // The collider lets the left panel receive drag events; OnDarg turns those into a rotation
        // of the preview actor.
        mLeftPanel.AddCollider();
        mLeftPanel.AddEvent(IFUI.FEventType.OnDrag, OnDarg);

        IFUI.FUIButton detailButton = new IFUI.FUIButton(mLeftPanel.GameObj, 3072, LSingleton<MCsv>.Instance.Str("attribute"), 11102315);
        detailButton.LocalPosition = new Vector3(-80, -310);
        detailButton.BackSprite.LocalScal = new Vector3(130, 68);
        detailButton.AddEvent(IFUI.FEventType.OnPress, OnDetail);

        // create the menu
        if (mSuitMenuObj != null)
        {
            Object.DestroyImmediate(mSuitMenuObj);
        }
        // With Partner open, the seventh label adds the MODEL tab; without it, there are six
        // labels and index 6 has no button.
        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Partner)){
            mMenuTexts = new string[]{LSingleton<MCsv>.Instance.Str("SuitText16"), LSingleton<MCsv>.Instance.Str("SuitText17"), LSingleton<MCsv>.Instance.Str("SuitText18"), LSingleton<MCsv>.Instance.Str("SuitText26"), LSingleton<MCsv>.Instance.Str("SuitText37"), LSingleton<MCsv>.Instance.Str("SuitText19"),LSingleton<MCsv>.Instance.Str("partner_table_1")} ;
        }
        // Sized after the label list is chosen, so every index CreateMenu writes and every index
        // MenuChange walks exists.
        mSuitMenu = new IFUI.FUIButton[mMenuTexts.Length];
        mSuitMenuObj = CreateMenu(mMainPanel.GameObj, new Vector3(0, 0), mMenuTexts);
        // The screen always opens on the suit tab, whatever mMenu held before.
        MenuChange(0);

        // Wing data is requested only when the Wing function is open and nothing is loaded yet;
        // until it arrives, RefreshDefaultMidBacksuit draws nothing for the default back-piece
        // row.
        if(LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Wing) && LSingleton<MWing>.Instance.TheEWing == null){
            LSingleton<CWing>.Instance.ReqGet();
        }

        return mBasePanel.GameObj;
    }

    /// <summary>
    /// Lays out one button per label in a vertical column inside a new container, stores them in
    /// mSuitMenu and returns the container. pos is the first button's offset and each next one sits
    /// 68 lower: three labels start at y 0, −68 and −136. The event argument is the loop index,
    /// which OnMenuChange casts to the tab number.
    /// </summary>
    private GameObject CreateMenu(GameObject parent, Vector3 pos, string[] texts)
    {
        GameObject go = IFUI.FUITool.AddEmptyObject(parent, "menu");
        go.transform.localPosition = new Vector3(552, 240);
        for (int i = 0; i < texts.Length; ++i)
        {
            mSuitMenu[i] = new IFUI.FUIButton(go, 3218, 3217, texts[i], 11102315);
            mSuitMenu[i].LocalPosition = pos;
            mSuitMenu[i].BackSprite.LocalScal = new Vector3(114, 68);
            mSuitMenu[i].MiddleSprite.LocalScal = new Vector3(114, 68);
            mSuitMenu[i].AddEvent(IFUI.FEventType.OnPress, OnMenuChange, i);
            // MiddleSprite serves as the selected-tab marker; all start hidden and MenuChange
            // turns on exactly one.
            mSuitMenu[i].MiddleSprite.Active = false;
            pos = new Vector3(pos.x, pos.y - 68);
        }
        return go;
    }

    /// <summary>
    /// Press events deliver a bool in backargs; the handler reacts only to a true value, so the
    /// paired false call does nothing.
    /// </summary>
    void OnMenuChange(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        int menu = (int)args;
        MenuChange(menu);
    }

    /// <summary>
    /// Switches to tab index: it marks the tab button, rebuilds the right-hand list, selects an
    /// entry and stores the tab and entry for Refresh. choose, when nonzero, overrides the list's
    /// default for the dress, head, weapon, back-piece and model tabs; the suit and fx tabs ignore
    /// it and always take their list's default.
    /// </summary>
    public void MenuChange(int index, uint choose = 0)
    {
        if (mBasePanel == null || mBasePanel.GameObj == null)
        {
            return;
        }

        // Hide every tab marker first so only the requested tab stays highlighted after a switch.
        for (int i = 0; i < mSuitMenu.Length; ++i)
        {
            mSuitMenu[i].MiddleSprite.Active = false;
        }
        mSuitMenu[index].MiddleSprite.Active = true;
        uint id = 0;
        switch ((Menu)index)
        {
            // ShowSuitList returns 0 when no suit matches the player's career; in that case no row
            // is selected and the middle column is left as it was.
            case Menu.SUIT:
                id = ShowSuitList();
                if (id != 0)
                {
                    SuitSelect(id);
                }
                break;
            case Menu.DRESS:
                // 31 picks the avatar id range and the second argument picks the part digit (1
                // dress, 2 head, 3 weapon, 4 back piece); the true flag on the later tabs adds a
                // default row ahead of the items.
                id = ShowDressList(31, 1);
                if (choose != 0)
                {
                    id = choose;
                }
                DressSelect(id);
                break;
            case Menu.HEAD:
                id = ShowDressList(31, 2, true);
                if (choose != 0)
                {
                    id = choose;
                }
                DressSelect(id);
                break;
            case Menu.WEAPON:
                id = ShowDressList(31, 3, true);
                if (choose != 0)
                {
                    id = choose;
                }
                DressSelect(id);
                break;
            case Menu.BACKSUIT:
                id = ShowDressList(31, 4, true);
                if (choose != 0)
                {
                    id = choose;
                }
                DressSelect(id);
                break;
            case Menu.FX:
                // The fx tab always starts on its first row; choose is not consulted.
                id = ShowFxList();
                FxSelect(id);
                break;
            case Menu.MODEL:
                id = ShowModel();
                if (choose != 0)
                {
                    id = choose;
                }
                ModelSelect(id);
                break;
            default:
                return;
        }
        // Stored only after a tab that was recognised, so Refresh can rebuild the same tab and,
        // for tabs that honour choose, the same entry.
        mChoose = id;
        mMenu = index;
    }

    /// <summary>
    /// Rebuilds the current tab from fresh data while keeping the last entry for dress, head,
    /// weapon, back-piece and model tabs. For the suit and fx tabs, MenuChange ignores mChoose and
    /// picks the default row again.
    /// </summary>
    public void Refresh()
    {
        if (mBasePanel == null || mBasePanel.GameObj == null)
        {
            return;
        }

        MenuChange(mMenu, mChoose);
    }


    //***************************fengexian**************************

    private GameObject mSuitRoot = null;
    /// <summary>
    /// Row buttons of the suit list keyed by suit id, so the select handlers can find the row whose
    /// highlight to toggle.
    /// </summary>
    private Dictionary<uint, IFUI.FUIButton> mSuitCacheButton = new Dictionary<uint, IFUI.FUIButton>();
    /// <summary>
    /// Id of the highlighted suit row; 0 means none is highlighted, and the handlers treat 0 as
    /// nothing to clear.
    /// </summary>
    private uint mSuitSelectIndex = 0;

    /// <summary>
    /// Rebuilds the right-hand list with the suits of the player's career and returns the id to
    /// select first: the suit currently worn if it is listed, otherwise the first listed row, or 0
    /// when nothing is listed.
    /// </summary>
    private uint ShowSuitList()
    {
        // Reset before the old rows are destroyed, so the first selection does not try to clear a
        // highlight on a row that no longer exists.
        mSuitSelectIndex = 0;
        if (mSuitRoot != null)
        {
            // DestroyImmediate removes the previous tab's list at once, before the new root with
            // the same name is created under the same parent.
            Object.DestroyImmediate(mSuitRoot);
        }
        mSuitRoot = IFUI.FUITool.AddEmptyObject(mMainPanel.GameObj, "suit");
        mSuitRoot.transform.localPosition = new Vector3(333, 10);
        IFUI.FUIPanel t_suitPanel = new IFUI.FUIPanel(mSuitRoot, "suitPanel", 5004);
        t_suitPanel.LocalScal = new Vector3(330, 545);
        IFUI.FUIScrollGroup g_panel = new IFUI.FUIScrollGroup(t_suitPanel.GameObj, new Vector2(-150, 286),
                new Vector4(150, -246.5f, 320, 480), new Vector2(5, 5), IFUI.FUIScrollGroup.STYLE.VERTICLE);
        List<MSuit.Suit> _list = new List<MSuit.Suit>();
        _list.AddRange(LSingleton<MSuit>.Instance.mSuitDetail.Values);
        // 排序
        _list.Sort((MSuit.Suit s1, MSuit.Suit s2)=>
        {
                // Completed suits (fetchNum equal to totalNum) rank 0 and sort ahead of incomplete
                // ones; within each group ids ascend. For example, complete 105 and 103 and
                // incomplete 101 come out as 103, 105, 101.
                int res1 = s1.fetchNum == s1.totalNum ? 0:1;
                int res2 = s2.fetchNum == s2.totalNum ? 0:1;
                if(res1 < res2)
                {
                        return -1;
                }
                else if(res1 > res2)
                {
                        return 1;
                }
                else 
                {
                        return s1.id.CompareTo(s2.id);
                }
        });

        uint defaultChoosen = 0;
        mSuitCacheButton.Clear();
        float yAxis = -58;
        for (int i = 0; i < _list.Count; ++i)
        {
            uint id = _list[i].id;
            // Ids whose value divided by 100000 is 2 are skipped, so 212345 never appears in the
            // list.
            if(id / 100000 == 2)//武器套装
            {
                continue;
            }
            //只显示职业相关的
            if((id - (id/100000*100000)) / 10000 == (uint)LSingleton<MRole>.Instance.eRole.career)
            {
            // The ten-thousands digit must equal the career: 112345 leaves 12345 after removing
            // the hundred-thousands part, then 12345 / 10000 gives 1, so it shows only for career
            // 1. The BackSprite becomes a 325×7 strip under the row, and the MiddleSprite is the
            // selection highlight, hidden until selected.
            IFUI.FUIButton b_button = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
                b_button.BackSprite.LocalScal = new Vector3(325, 7);
                b_button.BackSprite.LocalPosition = new Vector3(0, -30);
                b_button.MiddleSprite.LocalScal = new Vector3(310, 55);
                b_button.MiddleSprite.Active = false;
                // Rows start at y −58 and step down by 61 for each listed suit, so the third row
                // lands at −180.
                b_button.LocalPosition = new Vector3(150, yAxis);
                MSuit.Suit detail = LSingleton<MSuit>.Instance.mSuitDetail[id];
                // Complete suits show just the name, in green when worn. Incomplete suits use
                // another font and add a count with the fetched number in red, such as 3/5.
                if (detail.fetchNum == detail.totalNum)
                {
                    if(LSingleton<MSuit>.Instance.mSuitId == id) // 绿色
                    {
                        new IFUI.FUILabel(b_button.GameObj, string.Format("[00ff00]{0}[-]", _list[i].name),
                                10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
                    }
                    else
                    {
                        new IFUI.FUILabel(b_button.GameObj, _list[i].name, 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
                    }
                }
                else
                {
                    new IFUI.FUILabel(b_button.GameObj, _list[i].name, 10102015, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
                    new IFUI.FUILabel(b_button.GameObj, string.Format("[ff0000]{0}[-]", _list[i].fetchNum) + "/" + _list[i].totalNum.ToString(), 10102315, new IFUI.FVector2(125, 0), UIWidget.Pivot.Center);
                }
                // The worn suit gets a marker sprite and replaces any earlier default, so it wins
                // even when it is not the first row.
                if(LSingleton<MSuit>.Instance.mSuitId == _list[i].id)
                {
                    IFUI.FUISprite.Create(b_button.GameObj, 3138, new IFUI.FVector2(128, 0), UIWidget.Pivot.Center);
                    defaultChoosen = id;
                }
                // Falls back to the first listed row until a worn suit overrides it.
                if(defaultChoosen == 0)
                {
                    defaultChoosen = id;
                }
                b_button.AddCollider();
                b_button.AddEvent(IFUI.FEventType.OnClick, OnSuitSelect, id);

                g_panel.AddObject(b_button.GameObj);

                // Keyed by the same id the click passes, which is what lets OnSuitSelect and
                // SuitSelect look the row up.
                mSuitCacheButton[id] = b_button;
                yAxis -= 61;
            }
        }

        return defaultChoosen;
    }

    /// <summary>
    /// A click on the row that is already selected is ignored; otherwise the old row's highlight is
    /// hidden before the new selection is made.
    /// </summary>
    public void OnSuitSelect(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        if(mSuitSelectIndex == id)
        {
            return;
        }
        if (mSuitSelectIndex != 0)
        {
            object middle = mSuitCacheButton[mSuitSelectIndex];
            ((IFUI.FUIButton)middle).MiddleSprite.Active = false;
        }
        SuitSelect(id);
    }

    /// <summary>
    /// suitid must be a row built by the latest ShowSuitList, since the dictionary lookup fails for
    /// any other key. It shows the highlight, records the selection and redraws the middle and left
    /// areas for that suit.
    /// </summary>
    public void SuitSelect(uint suitid)
    {
        object middle = mSuitCacheButton[suitid];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = true;
        mSuitSelectIndex = suitid;
        RefreshMiddle(Menu.SUIT, suitid);
    }


    //***************************fengexian**************************

    // 默认时展示模型不同
    public enum DefaultFashion
    {
        /// <summary>
        /// These values match Menu.HEAD, WEAPON and BACKSUIT and are cast to MFashion.Part
        /// elsewhere. As ids they stand for the default row of a part, and RefreshMiddle,
        /// RefreshLeft and OnConfirm test for them before treating an id as an avatar.
        /// </summary>
        HEAD = 2,
        WEAPON = 3,
        BACKSUIT = 4,
    }

    //***************************fengexian**************************
    private uint ShowDressList(int highMask, int lowMask, bool showDefault = false)
    {
        // Rebuilds the list with the avatar rows whose id range matches highMask, whose last digit
        // matches lowMask and whose career bits match the player, with an optional default row
        // first. It returns the worn item's id, else the first row's id. When showDefault is set
        // and nothing listed is worn, it returns lowMask instead, which selects the default row.
        if (mSuitRoot != null)
        {
            Object.DestroyImmediate(mSuitRoot);
        }
        mSuitRoot = IFUI.FUITool.AddEmptyObject(mMainPanel.GameObj, "suit");
        mSuitRoot.transform.localPosition = new Vector3(333, 10);
        IFUI.FUIPanel t_suitPanel = new IFUI.FUIPanel(mSuitRoot, "dress", 5004);
        t_suitPanel.LocalScal = new Vector3(330, 545);
        IFUI.FUIScrollGroup g_panel = new IFUI.FUIScrollGroup(t_suitPanel.GameObj,
                new Vector2(0, 0),new Vector4(0, 0, 320, 480), 
                new Vector2(5, 5), IFUI.FUIScrollGroup.STYLE.VERTICLE);

        uint defaultChoosen = 0;
        mSuitCacheButton.Clear();
        // The list starts higher here than the suit list (210 rather than −58) because this scroll
        // group is anchored at a different offset.
        float yAxis = 210;
        if(showDefault)
        {
            IFUI.FUIButton b_button = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
            b_button.BackSprite.LocalScal = new Vector3(325, 7);
            b_button.BackSprite.LocalPosition = new Vector3(0, -30);
            b_button.MiddleSprite.LocalScal = new Vector3(310, 55);
            b_button.MiddleSprite.Active = false;
            b_button.LocalPosition = new Vector3(0, yAxis);

            string tempname = "默认";
            new IFUI.FUILabel(b_button.GameObj, tempname, 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);

            uint temp = 0;
            // TryGetValue leaves temp at 0 when the part has no entry, so nothing worn in this
            // part marks the default row as current.
            LSingleton<MFashion>.Instance.mPuton.TryGetValue((MFashion.Part)lowMask, out temp);
            if(temp == 0)
            {
                IFUI.FUISprite.Create(b_button.GameObj, 3138, new IFUI.FVector2(128, 0), UIWidget.Pivot.Center);
            }
            b_button.AddCollider();
            // The default row passes the part number as its id (2, 3 or 4), which routes
            // DressSelect and RefreshMiddle into the default views; its cache key is that same
            // small number.
            b_button.AddEvent(IFUI.FEventType.OnClick, OnDressSelect, (uint)lowMask);

            g_panel.AddObject(b_button.GameObj);

            mDressCacheButton[(uint)lowMask] = b_button;
            yAxis -= 61;
        }
        // Set only when a listed item is worn; the return logic below uses it to tell whether the
        // default row should be chosen.
        uint showDefaultUint = 0;
        foreach(ECsvBase csvBase in LSingleton<MCsv>.Instance.GetDict<ECsvAvatar>().Values)
        {
            // Only ids whose value divided by 1000000 is 1131 pass, since 1131 − 1100 = 31:
            // 1131201231 / 1000000 = 1131.
            int high = (int)csvBase.id / 1000000 - 1100;
            if (high != highMask)
            {
                continue;
            }
            // The last decimal digit is the part: 1131201231 yields 1, a dress.
            int low = (int)csvBase.id - (int)csvBase.id / 10 * 10;
            if (low != lowMask)
            {
                continue;
            }
            // The hundred-thousands digit is a career bitmask tested with AND: 1131201231 / 100000
            // = 11312, giving 2, so it shows for any career value with bit 2 set.
            int career = (int)csvBase.id / 100000 - 11310;
            if ((career & (int)LSingleton<MRole>.Instance.eActor.career) == 0)
            {
                continue;
            }
            // The item table shares the avatar's id as its key and supplies the displayed name.
            ECsvItem csv = LSingleton<MCsv>.Instance.Get<ECsvItem>(csvBase.id);
            IFUI.FUIButton b_button = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
            b_button.BackSprite.LocalScal = new Vector3(325, 7);
            b_button.BackSprite.LocalPosition = new Vector3(0, -30);
            b_button.MiddleSprite.LocalScal = new Vector3(310, 55);
            b_button.MiddleSprite.Active = false;
            b_button.LocalPosition = new Vector3(0, yAxis);

            {
                string name = "";
                // Items not in the fashion package are shown dimmed. Owned items show plainly, and
                // the one worn in its part is green, gets a marker and becomes the default.
                if (!LSingleton<MFashion>.Instance.mPackage.ContainsKey(csvBase.id))
                {
                    name = string.Format("[9b816b]{0}[-]", csv.name);
                }
                else
                {
                    name = csv.name;

                    // Same last-digit rule as low above, used as the MFashion.Part key.
                    uint part = csvBase.id - csvBase.id / 10 * 10;
                    // 处于穿用状态的高亮显示
                    if (LSingleton<MFashion>.Instance.mPuton.ContainsKey((MFashion.Part)part))
                    {
                        if (LSingleton<MFashion>.Instance.mPuton[(MFashion.Part)part] == csvBase.id)
                        {
                            name = string.Format("[00ff00]{0}[-]", csv.name);
                            IFUI.FUISprite.Create(b_button.GameObj, 3138, new IFUI.FVector2(128, 0), UIWidget.Pivot.Center);
                            defaultChoosen = csvBase.id;
                            showDefaultUint = defaultChoosen;
                        }
                    }
                }
                new IFUI.FUILabel(b_button.GameObj, name, 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
            }
            // Until a worn item is found, the first listed row is the fallback default; a worn
            // item found later overwrites it.
            if(defaultChoosen == 0)
            {
                defaultChoosen = csvBase.id;
            }

            b_button.AddCollider();
            b_button.AddEvent(IFUI.FEventType.OnClick, OnDressSelect, csvBase.id);

            g_panel.AddObject(b_button.GameObj);

            mDressCacheButton[csvBase.id] = b_button;
            yAxis -= 61;

        }
        // With a default row present and no worn item listed, the default row's id (the part
        // number) is returned.
        if(showDefault == true && showDefaultUint == 0)
        {
            return (uint)lowMask;
        }
        return defaultChoosen;
    }

    /// <summary>
    /// Ignores a click on the current row; otherwise clears the previous row's highlight through
    /// the cache and selects the new one.
    /// </summary>
    public void OnDressSelect(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        if (mDressSelectIndex == id)
        {
            return;
        }
        if (mDressSelectIndex != 0)
        {
            object middle = mDressCacheButton[mDressSelectIndex];
            ((IFUI.FUIButton)middle).MiddleSprite.Active = false;
        }
        DressSelect(id);
    }

    /// <summary>
    /// id must be a key of mDressCacheButton. Its last digit picks the tab passed to RefreshMiddle:
    /// 1131201231 ends in 1 and maps to DRESS, while the default row id 3 maps to WEAPON.
    /// </summary>
    public void DressSelect(uint id)
    {
        object middle = mDressCacheButton[id];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = true;
        mDressSelectIndex = id;
        // Refresh rebuilds the tab on the entry chosen last.
        mChoose = id;

        uint low = id - id / 10 * 10;
        RefreshMiddle((Menu)low, id);
    }


    //***************************fengexian**************************
    private Dictionary<uint, IFUI.FUIButton> mDressCacheButton = new Dictionary<uint, IFUI.FUIButton>();
    /// <summary>
    /// Id of the highlighted dress row, 0 when none; OnConfirm reads it to decide between
    /// FashionReset and FashionPuton.
    /// </summary>
    private uint mDressSelectIndex = 0;

    //***************************fengexian**************************
    // 顺反引、柔光引
    private uint ShowFxList()
    {
        // Rebuilds the list with two fixed rows whose ids are 0 and 1; RefreshFxMiddle treats 0 as
        // the weapon group and 1 as the equipment group. The loop starts at 0 and records the
        // first row, so the return value is always 0.
        if (mSuitRoot != null)
        {
            Object.DestroyImmediate(mSuitRoot);
        }
        mSuitRoot = IFUI.FUITool.AddEmptyObject(mMainPanel.GameObj, "suit");
        mSuitRoot.transform.localPosition = new Vector3(333, 10);
        IFUI.FUIPanel t_suitPanel = new IFUI.FUIPanel(mSuitRoot, "dress", 5004);
        t_suitPanel.LocalScal = new Vector3(330, 545);
        IFUI.FUIScrollGroup g_panel = new IFUI.FUIScrollGroup(t_suitPanel.GameObj, new Vector2(-150, 286),
                new Vector4(150, -246.5f, 320, 480), new Vector2(5, 5), IFUI.FUIScrollGroup.STYLE.VERTICLE);

        IFUI.FUIButton first = null;
        uint defaultChoosen = 0;

        mSuitCacheButton.Clear();
        float yAxis = -58;
        string[] titles = {LSingleton<MCsv>.Instance.Str("SuitText12"), LSingleton<MCsv>.Instance.Str("SuitText13")};
        for (uint i = 0; i < titles.Length ; ++i)
        {
            IFUI.FUIButton b_button = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
            b_button.BackSprite.LocalScal = new Vector3(325, 7);
            b_button.BackSprite.LocalPosition = new Vector3(0, -30);
            b_button.MiddleSprite.LocalScal = new Vector3(310, 55);
            b_button.MiddleSprite.Active = false;
            b_button.LocalPosition = new Vector3(150, yAxis);
            new IFUI.FUILabel(b_button.GameObj, titles[i], 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);

            if (first == null)
            {
                first = b_button;
                // The first row is the default; with i starting at 0 this is always 0.
                defaultChoosen = i;
            }
            b_button.AddCollider();
            b_button.AddEvent(IFUI.FEventType.OnClick, OnFxSelect, i);

            g_panel.AddObject(b_button.GameObj);

            // Keyed 0 and 1, the same values OnFxSelect receives.
            mFxCacheButton[i] = b_button;
            yAxis -= 61;
        }
        return defaultChoosen;
    }

    /// <summary>
    /// Ignores the current row. Otherwise it hides the previous row's highlight, found by
    /// mFxSelectIndex, which stays 0 or 1 once the list exists, and then selects the new row.
    /// </summary>
    public void OnFxSelect(object obj, object args, object backargs)
    {
        uint index = (uint)args;
        if (mFxSelectIndex == index)
        {
            return;
        }
        object middle = mFxCacheButton[mFxSelectIndex];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = false;
        FxSelect(index);
    }

    /// <summary>
    /// Highlights row id (0 or 1), records it and redraws the middle area for that group.
    /// </summary>
    public void FxSelect(uint id)
    {
        object middle = mFxCacheButton[id];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = true;
        mFxSelectIndex = id;
        RefreshMiddle(Menu.FX, id);
    }


    //***************************fengexian**************************

    private Dictionary<uint, IFUI.FUIButton> mFxCacheButton = new Dictionary<uint, IFUI.FUIButton>();
    /// <summary>
    /// Row 0 or 1 of the fx list currently highlighted.
    /// </summary>
    private uint mFxSelectIndex = 0;
    /// <summary>
    /// Partner model rows keyed by model id; the default row is keyed by the partner's
    /// defaultModel.
    /// </summary>
    private Dictionary<uint, IFUI.FUIButton> mModelCacheButton = new Dictionary<uint, IFUI.FUIButton>();
    /// <summary>
    /// Model id currently highlighted in the model list.
    /// </summary>
    private uint mModelSelectIndex = 0;

    /// <summary>
    /// Rebuilds the list with a default row and one row per partner model id from 200 to 220 that
    /// has a table entry. It returns the partner's selected model, which is the default model when
    /// those two match.
    /// </summary>
    public uint ShowModel()
    {
        if (mSuitRoot != null)
        {
            Object.DestroyImmediate(mSuitRoot);
        }
        mSuitRoot = IFUI.FUITool.AddEmptyObject(mMainPanel.GameObj, "suit");
        mSuitRoot.transform.localPosition = new Vector3(333, 10);
        IFUI.FUIPanel t_suitPanel = new IFUI.FUIPanel(mSuitRoot, "dress", 5004);
        t_suitPanel.LocalScal = new Vector3(330, 545);
        IFUI.FUIScrollGroup g_panel = new IFUI.FUIScrollGroup(t_suitPanel.GameObj, new Vector2(-150, 286),
                new Vector4(150, -246.5f, 320, 480), new Vector2(5, 5), IFUI.FUIScrollGroup.STYLE.VERTICLE);

        // This first value is always replaced by one of the two branches below.
        uint defaultChoosen = LSingleton<MRole>.Instance.ePartner.defaultModel;
        
        mModelCacheButton.Clear();
        float yAxis = -58;
        //默认形象
        IFUI.FUIButton defaultButton = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
        defaultButton.BackSprite.LocalScal = new Vector3(325, 7);
        defaultButton.BackSprite.LocalPosition = new Vector3(0, -30);
        defaultButton.MiddleSprite.LocalScal = new Vector3(310, 55);
        defaultButton.MiddleSprite.Active = false;
        defaultButton.LocalPosition = new Vector3(150, yAxis);
        new IFUI.FUILabel(defaultButton.GameObj, "默认", 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
        defaultButton.AddCollider();
        // Clicking the default row passes defaultModel as the id, which RefreshLeft later turns
        // into a request for model 0.
        defaultButton.AddEvent(IFUI.FEventType.OnClick, OnModelSelect, LSingleton<MRole>.Instance.ePartner.defaultModel);

        g_panel.AddObject(defaultButton.GameObj);
        
        mModelCacheButton[LSingleton<MRole>.Instance.ePartner.defaultModel] = defaultButton;
        yAxis -= 61;
        // The default row is marked only when it is the partner's current model.
        if (LSingleton<MRole>.Instance.ePartner.selectModel == LSingleton<MRole>.Instance.ePartner.defaultModel)
        {
            defaultChoosen = LSingleton<MRole>.Instance.ePartner.defaultModel;
            IFUI.FUISprite.Create(defaultButton.GameObj, 3138, new IFUI.FVector2(128, 0), UIWidget.Pivot.Center);
        }else{
            defaultChoosen = LSingleton<MRole>.Instance.ePartner.selectModel;
        }
        // Ids 200 to 220 inclusive are probed and missing table rows are skipped, so gaps in the
        // range are allowed.
        for (uint i = 200; i <= 220; ++i)
        {
            ECsvActorAvatar csvActorAvater;
            if(!LSingleton<MCsv>.Instance.TryGetValue<ECsvActorAvatar>(i,out csvActorAvater))
            {
                continue;
            }
            IFUI.FUIButton b_button = new IFUI.FUIButton(g_panel.GameObj, 5008, 10042, "", -1);
            b_button.BackSprite.LocalScal = new Vector3(325, 7);
            b_button.BackSprite.LocalPosition = new Vector3(0, -30);
            b_button.MiddleSprite.LocalScal = new Vector3(310, 55);
            b_button.MiddleSprite.Active = false;
            b_button.LocalPosition = new Vector3(150, yAxis);

            {
                string name = "";
                // A model counts as owned when it appears as a value in item2model. Unowned models
                // are dimmed, and the selected owned one is green with a marker.
                if (!LSingleton<MRole>.Instance.ePartner.item2model.ContainsValue(csvActorAvater.id))
                {
                    name = string.Format("[9b816b]{0}[-]", csvActorAvater.title);
                }
                else
                {
                    name = string.Format("[10102315]{0}[-]", csvActorAvater.title);
                    // 处于穿用状态的高亮显示
                    if(LSingleton<MRole>.Instance.ePartner.selectModel == csvActorAvater.id)
                    {
                        name = string.Format("[00ff00]{0}[-]", csvActorAvater.title);
                        IFUI.FUISprite.Create(b_button.GameObj, 3138, new IFUI.FVector2(128, 0), UIWidget.Pivot.Center);
                        defaultChoosen = csvActorAvater.id;
                    }
                }
                new IFUI.FUILabel(b_button.GameObj, name, 10102315, new IFUI.FVector2(-135, 0), UIWidget.Pivot.Left);
            }

            b_button.AddCollider();
            b_button.AddEvent(IFUI.FEventType.OnClick, OnModelSelect, csvActorAvater.id);

            g_panel.AddObject(b_button.GameObj);

            mModelCacheButton[csvActorAvater.id] = b_button;
            yAxis -= 61;

        }
        // This equals selectModel in both branches above; the loop's assignment sets the same
        // value again.
        return defaultChoosen;
    }


    /// <summary>
    /// Ignores the current row; otherwise clears the previous highlight found by mModelSelectIndex
    /// and selects the new model.
    /// </summary>
    public void OnModelSelect(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        if (mModelSelectIndex == id)
        {
            return;
        }
        object middle = mModelCacheButton[mModelSelectIndex];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = false;
        ModelSelect(id);
    }

    /// <summary>
    /// Highlights the model row, records it in both mModelSelectIndex and mChoose, and redraws the
    /// middle and left areas.
    /// </summary>
    public void ModelSelect(uint id)
    {
        object middle = mModelCacheButton[id];
        ((IFUI.FUIButton)middle).MiddleSprite.Active = true;
        mModelSelectIndex = id;
        mChoose = id;
        RefreshMiddle(Menu.MODEL, id);
    }

    /// <summary>
    /// d carries the drag delta; the player preview turns about its up axis by the negated
    /// horizontal delta, so a 10-unit drag to the right rotates it by −10 degrees. The partner
    /// preview on the model tab is not rotated.
    /// </summary>
    void OnDarg(object obj, object arg, object d)
    {
        Vector2 deltaValue = (Vector2)d;

        if (mPreviewActor != null && mPreviewActor.xform != null)
        {
            mPreviewActor.xform.Rotate(Vector3.up, -deltaValue.x);
        }
    }

    //***************************fengexian**************************


    //***************************fengexian**************************

    public void OnDetail(object obj, object args, object backargs)
    {
        // Opens the attribute tip window on a true press value only.
        if (!(bool)backargs)
        {
            return;
        }
        IFUI.TipsSingleton<UISuitAttrTips>.Instance.CreateUI();
    }

    /// <summary>
    /// args is the Menu value RefreshLeft bound when it enabled the confirm button, so this only
    /// runs for entries that passed RefreshLeft's checks.
    /// </summary>
    public void OnConfirm(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }

        Menu menu = (Menu)args;
        if (menu == Menu.SUIT)
        {
            // The completeness check is repeated here; an incomplete suit shows a message instead
            // of sending the put-on request.
            MSuit.Suit suit = LSingleton<MSuit>.Instance.mSuitDetail[mSuitSelectIndex];
            if (suit.totalNum != suit.fetchNum)
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText2"), true, 1.5f);
                return;
            }
            LSingleton<CEquipment>.Instance.PutonSuit(mSuitSelectIndex);
        }
        else if (menu == Menu.DRESS || menu == Menu.HEAD || menu == Menu.WEAPON || menu == Menu.BACKSUIT)
        {
            // A default row's id is its part number, so a reset request is sent for that part; any
            // other id is an avatar put on directly.
            if(mDressSelectIndex == (uint)DefaultFashion.HEAD || mDressSelectIndex == (uint)DefaultFashion.WEAPON || mDressSelectIndex == (uint)DefaultFashion.BACKSUIT)
            {
                LSingleton<CEquipment>.Instance.FashionReset(mDressSelectIndex);
            }else{
                LSingleton<CEquipment>.Instance.FashionPuton(mDressSelectIndex);
            }
        }
    }

    /// <summary>
    /// args is 0 for the default model and the model id otherwise, exactly as RefreshLeft bound it.
    /// </summary>
    public void OnChangePartnerModel(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        LSingleton<CPartner>.Instance.ChangeModel((uint)args);
    }

    //***************************fengexian**************************

    private GameObject mMiddleObj = null;
    /// <summary>
    /// The four effect icon buttons of the current fx detail view; FxItemSelect indexes them 0 to
    /// 3.
    /// </summary>
    private IFUI.FUIButton[] mFxButton = null;
    /// <summary>
    /// Index of the highlighted effect icon, −1 when none; RefreshFxMiddle resets it because it
    /// rebuilds the buttons.
    /// </summary>
    private int mPrevFxIndex = -1;

    /// <summary>
    /// Replaces the middle column with the detail view for id and refreshes the left preview. Ids
    /// 2, 3 and 4 are tested before the tab, so they always reach the default part views. The fx
    /// tab drives the preview through FxItemSelect instead of calling RefreshLeft directly.
    /// </summary>
    public void RefreshMiddle(Menu menu, uint id)
    {
        if(mMiddleObj != null)
        {
            Object.DestroyImmediate(mMiddleObj);
        }
        mMiddleObj = IFUI.FUITool.AddEmptyObject(mMainPanel.GameObj, "middleObj");
        mMiddleObj.transform.localPosition = new Vector3(-75, 9);
        IFUI.FUIPanel t_middle = new IFUI.FUIPanel(mMiddleObj, "middle", 5004);
        t_middle.LocalScal = new Vector3(450, 545);
        if(id == (uint)DefaultFashion.HEAD || id == (uint)DefaultFashion.WEAPON)
        {
            RefreshDefaultMidHeadAndWeapon(t_middle.GameObj, id);
            RefreshLeft(menu, id);
        }else if(id == (uint)DefaultFashion.BACKSUIT){
            RefreshDefaultMidBacksuit(t_middle.GameObj, id);
            RefreshLeft(menu, id);
        }else {
            switch (menu)
            {
                case Menu.SUIT:
                    RefreshSuitMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
                case Menu.DRESS:
                    RefreshDressMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
                case Menu.HEAD:
                    RefreshDressMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
                case Menu.WEAPON:
                    RefreshDressMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
                case Menu.BACKSUIT:
                    RefreshDressMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
                case Menu.FX:
                    RefreshFxMiddle(t_middle.GameObj, id);
                    // Selects the first icon of the group: id 1 becomes 10, which FxItemSelect
                    // splits into group 1 and icon 0.
                    FxItemSelect(id * 10);
                    break;
                case Menu.MODEL:
                    RefreshModelMiddle(t_middle.GameObj, id);
                    RefreshLeft(menu, id);
                    break;
            }
        }
    }

    /// <summary>
    /// Draws the suit name, an icon grid of its five pieces, and up to four attribute bonuses from
    /// the fashion table row sharing the suit's id.
    /// </summary>
    private void RefreshSuitMiddle(GameObject parent, uint id)
    {
        MSuit.Suit suit = LSingleton<MSuit>.Instance.mSuitDetail[id];
        new IFUI.FUILabel(parent, suit.name, 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);

        // 装备
        {
            // finish and showid are read at each piece's enum value minus one, so the enum values
            // in this list are the 1-based slots of those arrays.
            SCommon.Equipment[] parts = { SCommon.Equipment.ring, SCommon.Equipment.necklace, SCommon.Equipment.helmet, SCommon.Equipment.dress, SCommon.Equipment.shoes };
            float[] cors = { -135, 130 };
            IFUI.FVector2 vect = new IFUI.FVector2(cors[0], cors[1]);
            int index = 0;
            for (int i = 0; i < parts.Length; ++i)
            {
                SCommon.Equipment part = parts[i];
                bool bActive = false;

                if (suit.finish[(int)part - 1])
                {
                    // 已经装备了
                    bActive = true;
                }
                // 获取相应的csv数据
                ECsvItem csv;
                // TryGetValue leaves csv null when the item is missing, and the slot is then
                // skipped without advancing index, so no gap is left in the grid.
                LSingleton<MCsv>.Instance.TryGetValue<ECsvItem>(suit.showid[(int)part - 1], out csv);

                if(csv == null)
                {
                    continue;
                }

                // 装备资源
                int icon = UIBaseSystem.EQUIPMENT_BOTTOM[csv.color - 1];
                // The frame comes from EQUIPMENT_BOTTOM at colour minus one (colour 1 reads entry
                // 0); a piece the player does not have uses a fixed frame instead.
                icon = bActive ? icon : 6031;
                IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, "", -1);
                icon_button.LocalPosition = new Vector3(vect.X, vect.Y);
                // Pressing a piece opens the item tip for its item id through OnItem.
                icon_button.AddEvent(IFUI.FEventType.OnPress, OnItem, csv.id);

                if (bActive)
                {
                    IFUI.FUISprite.Create(parent, csv.icon, vect, UIWidget.Pivot.Center);
                }
                else
                {
                    // Pieces not yet owned are tinted with the colour (0, 1, 1).
                    IFUI.FUISprite.Create(parent, csv.icon, vect, UIWidget.Pivot.Center).Color = new Color(0f, 1f, 1f);
                }


                // 叠加
                if ((index + 1) % 3 == 0)
                {
                    // 换行
                    vect = new IFUI.FVector2(cors[0], cors[1] - 135 * ((index + 1) / 3));
                }
                else
                {
                    vect += new IFUI.FVector2(135, 0);
                }
                // index counts drawn icons only, giving three per row 135 apart: the first three
                // sit at x −135, 0 and 135 on y 130, and the fourth wraps to (−135, −5).
                index++;
            }
            //分隔线
            IFUI.FUISprite.Create(parent, 5008, new IFUI.FVector2(0, -95), UIWidget.Pivot.Center).LocalScal = new Vector3(410, 7, 0);

            // 天赋
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText3"), 11101715, new IFUI.FVector2(0, -130), UIWidget.Pivot.Center);

            // 属性加成
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText6"), 10102015, new IFUI.FVector2(0, -240), UIWidget.Pivot.Center);
            // Attribute pairs are laid out two per row, 200 apart horizontally and 35 apart
            // vertically, starting at (−185, −170).
            float[] cor = { -185, -170 };
            vect = new IFUI.FVector2(cor[0], cor[1]);

            // Looks up the fashion table row for the suit's id; RefreshLeft reads the body model
            // from the same table.
            ECsvFashion Fashion = LSingleton<MCsv>.Instance.Get<ECsvFashion>(suit.id);

            for (int i = 1; i <= 4; i++)
            {
                // The first empty type ends the whole method; nothing follows the loop, so this
                // only stops drawing further bonuses.
                if (Fashion["b_type" + i.ToString()].ToInt() == 0)
                    return;

                SCommon.Attr attr = (SCommon.Attr)Fashion["b_type" + i.ToString()].ToInt();
                // The stored value is read as a float and cut to an int, so 12.9 is shown as 12.
                int value = (int)Fashion["b_value" + i.ToString()].ToFloat();

                IFUI.FUILabel label1 = new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str(attr.ToString()) + ":", 10101815, vect, UIWidget.Pivot.Left);
                // The value label is placed 5 units past the right edge of the name label,
                // measured from its scaled size.
                Vector3 tempPos = label1.LocalPosition + IFUI.FUITool.GetObjScal(label1.transform.gameObject);
                new IFUI.FUILabel(parent, value.ToString(), 10102315, new IFUI.FVector2(tempPos.x + 5, label1.LocalPosition.y), UIWidget.Pivot.Left);

                // For i 1 to 4 the positions are (−185, −170), (15, −170), (−185, −205) and (15,
                // −205).
                if ((i) % 2 == 0)
                {
                    //换行
                    vect = new IFUI.FVector2(cor[0], cor[1] - 35 * (i / 2));
                }
                else
                {
                    vect += new IFUI.FVector2(200, 0);
                }

            }
        }
    }

    //********************************添加武器和头盔显示*****************************

    private void RefreshDefaultMidHeadAndWeapon(GameObject parent, uint id)
    {
        // For the default head or weapon row, shows the equipped item from the package slot (slot
        // 0 for weapon, slot 3 for head) with a forge button, or a not-equipped placeholder when
        // the slot is empty.
        EItem ep = null;
        int res_id = -1;
        if(id == (uint)DefaultFashion.WEAPON)
        {
            ep = LSingleton<MPackage>.Instance.equip[0];
            res_id = 6014;
        }else if(id == (uint)DefaultFashion.HEAD)
        {
            ep = LSingleton<MPackage>.Instance.equip[3];
            res_id = 6012;
        }

        if(ep != null)
        {
            Dictionary<uint, ECsvBase> dict = LSingleton<MCsv>.Instance.GetDict<ECsvItem>(); 
            // The equipped item's typeId is its key in the item table.
            ECsvItem csv = (ECsvItem)dict[(uint)ep.typeId];
            new IFUI.FUILabel(parent, csv.name, 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
            int icon = UIBaseSystem.EQUIPMENT_BOTTOM[csv.color - 1];
            icon = 6031;
            IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, csv.icon, "", -1);
            icon_button.LocalPosition = new Vector3(0, 130);
            icon_button.AddEvent(IFUI.FEventType.OnPress, OndeFaultHeadAndWeaponItem, csv.id);

            // 下边的文字
            string labelStr = "通过副本获得图纸等材料锻造获得";
            new IFUI.FUILabel(parent, labelStr, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);

            labelStr = "锻造";
            IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, labelStr, 11102315);
            confirm.LocalPosition = new Vector3(0, -45);
            confirm.BackSprite.LocalScal = new Vector3(130, 68);
            // The forge button carries the equipped item's packageId, which OnGoForge passes on to
            // the equipment screen.
            confirm.AddEvent(IFUI.FEventType.OnPress, OnGoForge, ep.packageId);
        }else{
            // With the slot empty, only a label and a panel with the part's fixed sprite are
            // drawn, and no buttons are added.
            new IFUI.FUILabel(parent, "未装备", 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
            IFUI.FUIPanel path = new IFUI.FUIPanel(parent, "0", res_id);
            path.LocalPosition = new Vector3(0, 130);
        }
    }

    // 把状态表ID转换为模型资源ID
    private uint wingIdConvert(uint id)
    {
        // Turns a wing stage id into an item id by adding 1132000000; stage 3 becomes 1132000003,
        // which the caller then reduces by one.
        return 1132000000  + id;
    }

    /// <summary>
    /// Builds the default back-piece view from wing data. When Wing is closed or still at stage 1,
    /// a placeholder and one button are drawn. Otherwise it finds which stage the worn pendant
    /// belongs to and shows that stage's item with its level and the upgrade button.
    /// </summary>
    private void RefreshDefaultMidBacksuit(GameObject parent, uint id)
    {
        // Wing open but data not yet loaded: CreateUI has requested it, and this view stays empty
        // until then.
        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Wing) && LSingleton<MWing>.Instance.TheEWing == null)
        {
            return;
        }
        #region 顺反引 未开启时
        // The || short-circuits, so TheEWing is only read when Wing is open, which the guard above
        // has ensured is non-null.
        if (!LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Wing) || LSingleton<MWing>.Instance.TheEWing.stage == 1)
        {
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText39"), 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
            
            int icon = 6031;
            IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, "", -1);
            icon_button.LocalPosition = new Vector3(0, 130);
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText40"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
            
            IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText38"), 11102315);
            confirm.LocalPosition = new Vector3(0, -45);
            confirm.BackSprite.LocalScal = new Vector3(130, 68);
            // With Wing closed, the button shows a lock message; with it open, it jumps to the
            // wing page.
            if(!LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Wing)){
                confirm.AddEvent(IFUI.FEventType.OnPress, OnFunctionTips, null);
            }else{
                confirm.AddEvent(IFUI.FEventType.OnPress, OnWingUp, null);
            }
        }
        #endregion
        #region 顺反引 开启时
        else
        {
            uint stage = LSingleton<MWing>.Instance.TheEWing.stage; // 当前的阶
            uint csvKey = 2; // 默认为查询顺反引
            bool flag = false; //状态表状态是否和模型ID一致，由于状态id变化了，所以重新判定
            // Walks stages 2 to the current stage and picks the first whose wing model for the
            // player's job equals the worn pendant id; csvKey stays 2 if none matches.
            for (uint i = 2; i <= stage; ++i) // 一开始就开启了 那么，顺反引仍然为基础的状态 2
            {
                ECsvWingStage ts = LSingleton<MCsv>.Instance.Get<ECsvWingStage>(i);
                if (LSingleton<MRole>.Instance.eActor.avatar.Pendant.id == ts.wing[LSingleton<MRole>.Instance.eActor.job])
                {
                    csvKey = ts.id;
                    flag = true;
                    break;
                }
            }
            // mPreviewActor的pendant的状态与当前状态不符合,担心会出现问题
            if(!flag && 0 != LSingleton<MRole>.Instance.eActor.avatar.Pendant.id)
            {
                // A pendant is worn but matches no stage, so the current stage is used and the
                // preview's pendant is set to that stage's model to keep both consistent.
                ECsvWingStage tmp = LSingleton<MCsv>.Instance.Get<ECsvWingStage>(stage);
                if (mPreviewActor != null)
                {
                    mPreviewActor.avatar.Pendant.id = tmp.wing[LSingleton<MRole>.Instance.eActor.job];
                }
                csvKey = tmp.id;
            }
            uint wingLvl = LSingleton<MWing>.Instance.TheEWing.level; // 强化等级
            
            Dictionary<uint, ECsvBase> dict = LSingleton<MCsv>.Instance.GetDict<ECsvItem>(); 
            // The item key is the converted id minus one: csvKey 3 gives 1132000003 − 1 =
            // 1132000002.
            ECsvItem csv = (ECsvItem)dict[wingIdConvert(csvKey)-1];
            // No pendant worn: a placeholder and the not-obtained text are shown, with no item
            // tip.
            if(0 == LSingleton<MRole>.Instance.eActor.avatar.Pendant.id)
            {// 未获得顺反引
                new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText39"), 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
                int icon = UIBaseSystem.EQUIPMENT_BOTTOM[csv.color - 1];
                icon = 6031;
                IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, "", -1);
                icon_button.LocalPosition = new Vector3(0, 130);
                //没有
                new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText40"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
            }else
            {// 已经获得顺反引
                string name = "";
                // When the matched stage is below the current stage, the name gets a fixed "
                // Lv20"; otherwise the current wing level is shown, such as "name Lv7".
                if(csvKey < stage) // 当前获得的资料卡为较低状态，一定不应该显示强化等级
                {
                    name = csv.name + " Lv20";
                }else{
                    name = string.Format("{0} Lv{1}", csv.name, wingLvl); 
                }
                new IFUI.FUILabel(parent, name, 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
                int icon = UIBaseSystem.EQUIPMENT_BOTTOM[csv.color - 1];
                icon = 6031;
                IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, csv.icon, "", -1);
                icon_button.LocalPosition = new Vector3(0, 130);
                icon_button.AddEvent(IFUI.FEventType.OnPress, OnItem, csv.id);
                // 下边的文字
                new IFUI.FUILabel(parent, csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
            }
            
            // 强化按钮
            IFUI.FUIButton inspection_button = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText38"), 11102315);
            // The upgrade button is added in both the worn and not-worn cases and always leads to
            // OnWingUp.
            inspection_button.LocalPosition = new Vector3(0, -45);
            inspection_button.BackSprite.LocalScal = new Vector3(130, 68);
            inspection_button.AddEvent(IFUI.FEventType.OnPress, OnWingUp, null); 
            
            //分隔线
            IFUI.FUISprite.Create(parent, 5008, new IFUI.FVector2(0, -95), UIWidget.Pivot.Center).LocalScal = new Vector3(410, 7, 0);
            
        }
        #endregion
    }

    /// <summary>
    /// Draws the detail of one avatar piece: name and icon, then either the way to get it (by its
    /// access value) or how long ownership lasts, then up to four attribute bonuses. The avatar and
    /// item tables must both hold a row for id.
    /// </summary>
    private void RefreshDressMiddle(GameObject parent, uint id)
    {
        ECsvAvatar avatar_csv = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(id);
        ECsvItem item_csv = LSingleton<MCsv>.Instance.Get<ECsvItem>(id);
        new IFUI.FUILabel(parent, item_csv.name, 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);
        int icon = UIBaseSystem.EQUIPMENT_BOTTOM[item_csv.color - 1];
        icon = 6031;
        IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, item_csv.icon, "", -1);
        icon_button.LocalPosition = new Vector3(0, 130);
        icon_button.AddEvent(IFUI.FEventType.OnPress, OnItem, id);

        // 下边的文字
        if (!LSingleton<MFashion>.Instance.mPackage.ContainsKey(id))
        {
            // access selects the block: 0 and 11 show a price with a buy button, 1, 2, 5, 6, 7, 8,
            // 9 and 10 show the item's access text with a button to OnGoToFetch, 3 shows a button
            // with no handler, and 4 draws nothing.
            if (avatar_csv.access == 0)
            {
                // The cost is drawn as a button label beside a 40×40 sprite placed to its left.
                IFUI.FUIButton confirm1 = new IFUI.FUIButton(parent, 3023, avatar_csv.cost.ToString(), 10102315);
                confirm1.BackSprite.LocalScal = new Vector3(40,40);
                confirm1.BackSprite.LocalPosition = new Vector3(-23,0);
                confirm1.Label.Pivot = UIWidget.Pivot.Left;
                confirm1.Label.LocalPosition = new Vector3(5,0);
                confirm1.LocalPosition = new Vector3(0, 30);

                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3074, LSingleton<MCsv>.Instance.Str("Shop_Buy"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 1)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 2)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 3)
            {
                // The access-3 button is built with its MiddleSprite left at the constructor's
                // state and has no event attached.
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, 3075, LSingleton<MCsv>.Instance.Str("SuitText29"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.MiddleSprite.LocalScal = new Vector3(130, 68);
            }
            else if (avatar_csv.access == 4)
            {

            }
            else if (avatar_csv.access == 5)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText34"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 6)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 7)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText32"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 8)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 9)
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 10)// 团冲时装
            {
                new IFUI.FUILabel(parent, item_csv.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText8"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
            }
            else if (avatar_csv.access == 11)// 购买领取有间隔
            {
                // Same price-and-buy layout as access 0, plus a corner button that opens OnGoZP
                // for this avatar.
                IFUI.FUIButton confirm1 = new IFUI.FUIButton(parent, 3023, avatar_csv.cost.ToString(), 10102315);
                confirm1.BackSprite.LocalScal = new Vector3(40,40);
                confirm1.BackSprite.LocalPosition = new Vector3(-23,0);
                confirm1.Label.Pivot = UIWidget.Pivot.Left;
                confirm1.Label.LocalPosition = new Vector3(5,0);
                confirm1.LocalPosition = new Vector3(0, 30);
                IFUI.FUIButton confirm = new IFUI.FUIButton(parent, 3074, LSingleton<MCsv>.Instance.Str("Shop_Buy"), 11102315);
                confirm.LocalPosition = new Vector3(0, -45);
                confirm.BackSprite.LocalScal = new Vector3(130, 68);
                confirm.AddEvent(IFUI.FEventType.OnPress, OnGoToFetch, avatar_csv.id);
                
                IFUI.FUIButton icon_service_button = new IFUI.FUIButton(parent, 3236, "", -1);
                icon_service_button.LocalPosition = new Vector3(175, 225);
                icon_service_button.AddEvent(IFUI.FEventType.OnClick, OnGoZP, avatar_csv.id);
                
            }
        }
        else{
            // 拥有时装时间
            MFashion.Item t_item = LSingleton<MFashion>.Instance.mPackage[id];
            // A zero duration in the table or in the owned item means it never expires.
            if(avatar_csv.time == 0 || t_item.interval == 0)
            {// csv配表无期限 或 期限为0
                new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText20"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                
            }else{
                // Remaining time is interval − (now − tick) − start. For example, interval 3600,
                // start 600 and 1000 elapsed since tick leave 2000; when start plus elapsed
                // reaches interval, the expired text is shown instead.
                long t_data = LUtil.GetTime() - t_item.tick;
                if( t_data + t_item.start >= t_item.interval)
                { // 已超时限期
                    new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText21"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                }else{
                    
                    long _left = t_item.interval - t_data - t_item.start;
                    string strs = SCommon.FormatTime(_left);
                    new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText22"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
                    // The label re-counts every second through OnUpdate, bound with the item id.
                    new IFUI.FUILabel(parent, strs, 10102315, new IFUI.FVector2(0, -10), UIWidget.Pivot.Center).AddEvent(IFUI.FEventType.OnUpdate,OnUpdate, id);
                }
            }
            // Owned pieces with access 5 or 11 also get the corner button leading to OnGoZP.
            if(avatar_csv.access == 5 || avatar_csv.access == 11) // 爵级声望
            {
                IFUI.FUIButton icon_service_button = new IFUI.FUIButton(parent, 3236, "", -1);
                icon_service_button.LocalPosition = new Vector3(175, 225);
                icon_service_button.AddEvent(IFUI.FEventType.OnClick, OnGoZP, avatar_csv.id);
            }
        }
        // 分隔线
        IFUI.FUISprite.Create(parent, 5008, new IFUI.FVector2(0, -95), UIWidget.Pivot.Center).LocalScal = new Vector3(410, 7, 0);

        new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText3"), 11101715, new IFUI.FVector2(0, -130), UIWidget.Pivot.Center);
        // The bonus caption only appears for pieces without a time limit, while the bonus rows
        // below are drawn either way.
        if (avatar_csv.time == 0)
        {
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText6"), 10102015, new IFUI.FVector2(0, -240), UIWidget.Pivot.Center);
        }
        float[] cor = { -185, -170 };
        IFUI.FVector2 vect = new IFUI.FVector2(cor[0], cor[1]);

        // Reads attr0 to attr3 and value0 to value3, stopping at the first zero value, with the
        // same two-per-row layout as the suit bonuses.
        for (int i = 0; i < 4; ++i)
        {
            if (avatar_csv["value" + i.ToString()].ToInt() == 0)
            {
                break;
            }
            SCommon.Attr attr = (SCommon.Attr)avatar_csv["attr" + i.ToString()].ToInt();
            int value = (int)avatar_csv["value" + i.ToString()].ToFloat();

            IFUI.FUILabel label1 = new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str(attr.ToString()) + ":", 10101815, vect, UIWidget.Pivot.Left);
            Vector3 tempPos = label1.LocalPosition + IFUI.FUITool.GetObjScal(label1.transform.gameObject);
            new IFUI.FUILabel(parent, value.ToString(), 10102315, new IFUI.FVector2(tempPos.x + 5, label1.LocalPosition.y), UIWidget.Pivot.Left);

            // For i 0 to 3 the positions are (−185, −170), (15, −170), (−185, −205) and (15,
            // −205).
            if ((i + 1) % 2 == 0)
            {
                //换行
                vect = new IFUI.FVector2(cor[0], cor[1] - 35 * ((i + 1) / 2));
            }
            else
            {
                vect += new IFUI.FVector2(200, 0);
            }

        }
    }

    /// <summary>
    /// Shows the partner model's item: name and icon, then either the way to get it or the owned
    /// text, then its tips text. Model ids 109 to 113 skip the detail entirely, and any other id
    /// must be a key of model2item.
    /// </summary>
    private void RefreshModelMiddle(GameObject parent, uint id)
    {
        if (id >= 109 && id <= 113) // 系统自带形象不出现详情
        {
            return;
        }
        // From here on id is the item id, not the model id, and item2model is checked with it as
        // the key.
        id = LSingleton<MRole>.Instance.ePartner.model2item[id];
        ECsvItem csvI = LSingleton<MCsv>.Instance.Get<ECsvItem>(id);
        new IFUI.FUILabel(parent, csvI.name, 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);

        int icon = UIBaseSystem.EQUIPMENT_BOTTOM[csvI.color - 1];
        IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, icon, csvI.icon, "", -1);
        icon_button.LocalPosition = new Vector3(0, 130);
        icon_button.AddEvent(IFUI.FEventType.OnPress, OnItem, id);

        // When the model is not owned, the access text is shown and one button is added.
        if (!LSingleton<MRole>.Instance.ePartner.item2model.ContainsKey(id))
        {
            LUtil.Log("--------------------此时的精灵形象id------------------------" + id, LUtil.LogType.Normal, false);
            new IFUI.FUILabel(parent, csvI.access, 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
            IFUI.FEventHandle cb = null;
            string FuDaiStr = "";
            // Two item ids get special buttons: use when the player already holds the related
            // package item, buy otherwise. For any other item, FuDaiStr and cb keep their empty
            // and null starting values.
            if (id == 1308101001)
            {
                if (LSingleton<CPackage>.Instance.GetItemNum(1307101305) != 0)
                {
                    // 拥有 package  1307101305 item... 显示 "使用"不用"打开"
                    FuDaiStr = LSingleton<MCsv>.Instance.Str("SuitText8");
                    cb = OnOpenFuDai;
                }
                else
                {
                    FuDaiStr = LSingleton<MCsv>.Instance.Str("Shop_Buy");
                    cb = OnBuyFuDai;
                }
            }
            else if (id == 1308101002)
            {
                if (LSingleton<CPackage>.Instance.GetItemNum(1307101310) != 0)
                {
                    FuDaiStr = LSingleton<MCsv>.Instance.Str("SuitText8");
                    cb = OnOpenWan;
                }
                else
                {
                    FuDaiStr = LSingleton<MCsv>.Instance.Str("Shop_Buy");
                    cb = OnBuyWan;
                }
            }
            IFUI.FUIButton fuDaiButton = new IFUI.FUIButton(parent, 3072, FuDaiStr, 11102315);
            fuDaiButton.LocalPosition = new Vector3(0, -45);
            fuDaiButton.BackSprite.LocalScal = new Vector3(130, 68);
            fuDaiButton.AddEvent(IFUI.FEventType.OnPress, cb, csvI.id);
        }
        else
        {
            new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText20"), 10102015, new IFUI.FVector2(0, 30), UIWidget.Pivot.Center);
        }

        // 分隔线
        IFUI.FUISprite.Create(parent, 5008, new IFUI.FVector2(0, -95), UIWidget.Pivot.Center).LocalScal = new Vector3(410, 7, 0);
        new IFUI.FUILabel(parent, LSingleton<MCsv>.Instance.Str("SuitText31"), 11101715, new IFUI.FVector2(0, -130), UIWidget.Pivot.Center);
        // MaxWidth makes the tips text wrap inside 330 units, anchored at its top-left.
        new IFUI.FUILabel(parent, csvI.tips, 10102015, new IFUI.FVector2(-185, -168), UIWidget.Pivot.TopLeft).MaxWidth = 330;
    }


    /// <summary>
    /// Switches the base system's tab with the fixed value 4 on a true press value.
    /// </summary>
    private void OnWingUp(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        IFUI.UISingleton<UIBaseSystem>.Instance.UILabe.Chacge(4);
    }

    /// <summary>
    /// Shows the lock message for the Wing function on a true press value.
    /// </summary>
    private void OnFunctionTips(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText41"),true, 1.5f);
    }

    /// <summary>
    /// Runs on each update of the countdown label and recomputes the remaining time with the same
    /// formula as RefreshDressMiddle. Once it turns negative, it asks CEquipment for fashion info
    /// and shows zero.
    /// </summary>
    private void OnUpdate(object obj, object args, object backargs)
    {
        IFUI.FUILabel label = (IFUI.FUILabel)obj;
        uint id = (uint)args;
        MFashion.Item t_item = LSingleton<MFashion>.Instance.mPackage[id];
        long t_data = LUtil.GetTime() - t_item.tick;
        long _left = t_item.interval - t_data - t_item.start;
        if (_left < 0)
        {
            LSingleton<CEquipment>.Instance.FashionInfo();
            _left = 0;
        }
        string strs = SCommon.FormatTime(_left);
        label.text = strs;
    }


    /// <summary>
    /// Draws the four effect icons for group id (0 for weapon, 1 for the equipment set), colouring
    /// titles green up to the level reached, then the group name, current star count and buttons to
    /// the star-up and advance pages. id must be 0 or 1, since it indexes the two-entry label
    /// arrays.
    /// </summary>
    private void RefreshFxMiddle(GameObject parent, uint id)
    {
        // The icons are rebuilt below, so no earlier highlight index may survive.
        mPrevFxIndex = -1;
        string[] titles = null;
        int[] resIds = null;

        if (id == 0)
        {
            // 初始化为不是高级武器
            bool senior = false;
            int starLevel = 0;
            // 获取高级武器
            EItem weapon = LSingleton<CPackage>.Instance.FindEquipmentWithPart(SCommon.Equipment.weapons);
            if (weapon != null)
            {
                // The hundreds digit of typeId decides the senior rank: typeId 1234567 gives big
                // 1234000 and low 5, which counts as senior.
                int big = (weapon.typeId / 1000) * 1000;
                int low = (weapon.typeId - big) / 100;
                if (low >= 5)
                    {
                        senior = true;
                    }
                starLevel = weapon.level;
                }
            mFxButton = new IFUI.FUIButton[4];
            titles = new string[]{LSingleton<MCsv>.Instance.Str("SuitText28"), string.Format(LSingleton<MCsv>.Instance.Str("SuitText10"), 20), 
                    string.Format(LSingleton<MCsv>.Instance.Str("SuitText10"), 40), string.Format(LSingleton<MCsv>.Instance.Str("SuitText10"), 60)};

            // Greening is cumulative and only applies at senior rank: a weapon level of 45 greens
            // titles 0, 1 and 2, and a level of 60 or more greens all four.
            if(senior)
            {
                titles[0] = string.Format("[00ff00]{0}[-]", titles[0]);
                if(starLevel >= 60)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]);
                    titles[2] = string.Format("[00ff00]{0}[-]", titles[2]);
                    titles[3] = string.Format("[00ff00]{0}[-]", titles[3]);
                }
                else if(starLevel >= 40)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]); 
                    titles[2] = string.Format("[00ff00]{0}[-]", titles[2]); 
                }
                else if(starLevel >= 20)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]); 
                }
            }
            resIds = new int[]{6042, 6043, 6044, 6045};
        }
        else
        {
            bool senior = true;
            bool bGet = false;
            int starLevel = LSingleton<CEquipment>.Instance.GetEquipmentStar();
            // Every part from ring through belt is checked. One equipped part below rank 5 clears
            // senior, and having none equipped clears it too.
            for (SCommon.Equipment e = SCommon.Equipment.ring; e <= SCommon.Equipment.belt; ++e)
            {
                EItem equip = LSingleton<CPackage>.Instance.FindEquipmentWithPart(e);
                if (equip != null)
                {
                    bGet = true;
                    int big = (equip.typeId / 1000) * 1000;
                    int low = (equip.typeId - big) / 100;
                    if (low < 5)
                    {
                        senior = false;
                    }
                }
            }
            if (!bGet)
            {
                senior = false;
            }
            mFxButton = new IFUI.FUIButton[4];
            titles = new string[]{LSingleton<MCsv>.Instance.Str("SuitText24"), string.Format(LSingleton<MCsv>.Instance.Str("SuitText11"), 100), 
                    string.Format(LSingleton<MCsv>.Instance.Str("SuitText11"), 200), string.Format(LSingleton<MCsv>.Instance.Str("SuitText11"), 300)};
            // Same cumulative greening with thresholds of 100, 200 and 300 stars.
            if(senior)
            {
                titles[0] = string.Format("[00ff00]{0}[-]", titles[0]);
                if(starLevel >= 300)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]);
                    titles[2] = string.Format("[00ff00]{0}[-]", titles[2]);
                    titles[3] = string.Format("[00ff00]{0}[-]", titles[3]);
                }
                else if(starLevel >= 200)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]);
                    titles[2] = string.Format("[00ff00]{0}[-]", titles[2]);
                }
                else if(starLevel >= 100)
                {
                    titles[1] = string.Format("[00ff00]{0}[-]", titles[1]);
                }
            }
            resIds = new int[]{6046, 6047, 6048, 6049};
        }
        float[] cor = { -100, 125 };
        IFUI.FVector2 vect = new IFUI.FVector2(cor[0], cor[1]);
        for (int i = 0; i < titles.Length; ++i)
        {
            IFUI.FUIButton icon_button = new IFUI.FUIButton(parent, resIds[i], 14503, "", -1);
            icon_button.LocalPosition = new Vector3(vect.X, vect.Y);
            icon_button.MiddleSprite.Active = false;
            // Each icon's value packs group and icon as id × 10 + i, so group 1, icon 2 sends 12.
            icon_button.AddEvent(IFUI.FEventType.OnPress, OnFxItemSelect, (uint)((id * 10 ) + i));
            mFxButton[i] = icon_button;
            IFUI.FUILabel titleLabel = new IFUI.FUILabel(icon_button.GameObj, titles[i], 10101315, new IFUI.FVector2(0, -80), UIWidget.Pivot.Center);
            LUtil.UseVariable(titleLabel);

            // Two icons per row, 200 apart horizontally and 165 apart vertically: (−100, 125),
            // (100, 125), (−100, −40), (100, −40).
            if ((i + 1) % 2 == 0)
            {
                vect = new IFUI.FVector2(cor[0], cor[1] - 165 * ((i + 1) / 2));
            }
            else
            {
                vect += new IFUI.FVector2(200, 0);
            }
        }

        string[] labels = {LSingleton<MCsv>.Instance.Str("SuitText12"), LSingleton<MCsv>.Instance.Str("SuitText13")};
        string[] GetWayStr = {LSingleton<MCsv>.Instance.Str("SuitText14"), LSingleton<MCsv>.Instance.Str("SuitText15")};
        // The star count comes from the weapon for group 0 and from the equipment total for group
        // 1.
        int starLv = (id == 0) ? LSingleton<CEquipment>.Instance.GetWeaponStar() : LSingleton<CEquipment>.Instance.GetEquipmentStar();

        new IFUI.FUILabel(parent, labels[id], 11101715, new IFUI.FVector2(0, 230), UIWidget.Pivot.Center);

        new IFUI.FUILabel(parent, GetWayStr[id] + " :", 10101815, new IFUI.FVector2(-30, -155), UIWidget.Pivot.Center);
        new IFUI.FUILabel(parent, string.Format("{0}星",starLv), 10102315, new IFUI.FVector2(55, -155), UIWidget.Pivot.Left);

        // 装备强化
        IFUI.FUIButton i_button = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText9"), 11102315);
        i_button.LocalPosition = new Vector3(-105, -230);
        i_button.BackSprite.LocalScal = new Vector3(170, 68);
        // Both buttons carry the group id, although OnGoStarup and OnGoAdvance do not read args.
        i_button.AddEvent(IFUI.FEventType.OnPress, OnGoStarup, id);

        // 升阶
        IFUI.FUIButton a_button = new IFUI.FUIButton(parent, 3072, LSingleton<MCsv>.Instance.Str("SuitText25"), 11102315);
        a_button.LocalPosition = new Vector3(105, -230);
        a_button.BackSprite.LocalScal = new Vector3(170, 68);
        a_button.AddEvent(IFUI.FEventType.OnPress, OnGoAdvance, id);
    }

    /// <summary>
    /// Forwards the packed value from an icon press, on a true press value only.
    /// </summary>
    public void OnFxItemSelect(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        uint value = (uint)args;
        FxItemSelect(value);
    }

    /// <summary>
    /// Maps a click index to a reward tip id: 0 gives 5, 1 gives 9, and any other index gives 13.
    /// </summary>
    public void OnFxTips(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        int clickIndex = (int)args;
        int id = 5;
        if (clickIndex == 0)
        {
            id = 5;
        }
        else if (clickIndex == 1)
        {
            id = 9;
        }
        else
        {
            id = 13;
        }
        IFUI.TipsSingleton<UIStageRewardTip>.Instance.CreateUI(id);
    }

    /// <summary>
    /// Unpacks value into group and icon (12 gives group 1, icon 2), moves the highlight from the
    /// previous icon to this one, and updates the preview. The icon index must be 0 to 3, within
    /// mFxButton.
    /// </summary>
    public void FxItemSelect(uint value)
    {
        uint id = value / 10;
        uint index = value - id * 10;
        if (mPrevFxIndex != -1)
        {
            mFxButton[mPrevFxIndex].MiddleSprite.Active = false;
        }
        mPrevFxIndex = (int)index;
        mFxButton[index].MiddleSprite.Active = true;
        // The highlight starts at 132 and bounces down to 110 over 0.3 seconds.
        mFxButton[index].MiddleSprite.LocalScal = new Vector3(132, 132);
        mFxButton[index].MiddleSprite.TweenScale(new Vector3(110, 110), 0.3f, 0f, null, null, UITweener.Style.BounceOnce);
        // The packed value is passed on whole; RefreshLeft splits it again to pick weapon or body
        // level.
        RefreshLeft(Menu.FX, value);
    }

    public void OnGoStarup(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        // The start tab is set before CreateUI, so the equipment screen opens on star-up.
        IFUI.UISingleton<UIEquipment>.Instance.mStartIndex = UIEquipment.Header.starup;
        IFUI.UISingleton<UIEquipment>.Instance.CreateUI();
    }


    public void OnGoAdvance(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        IFUI.UISingleton<UIEquipment>.Instance.mStartIndex = UIEquipment.Header.advance;
        IFUI.UISingleton<UIEquipment>.Instance.CreateUI();
    }

    /// <summary>
    /// Records the chosen avatar on the dress screen before requesting its info, so that screen
    /// knows which piece the reply is for. Bound to click events, it has no press-value check.
    /// </summary>
    public void OnGoZP(object obj, object args, object backargs)
    {
        // 全局变量记录
        IFUI.UISingleton<UIRotateDress>.Instance.dressChooseId = (uint)args;
        LSingleton<CEquipment>.Instance.DressInfoReq((uint)args);

    }

    /// <summary>
    /// Sends the player to wherever avatar id can be obtained, chosen by its access value; access 3
    /// and 4 do nothing, and values with a lock or activity check show a message when the check
    /// fails.
    /// </summary>
    public void OnGoToFetch(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        uint id = (uint)args;
        ECsvAvatar csv = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(id);
        if (csv.access == 0 || csv.access == 11)
        {
            IFUI.TipsSingleton<UIEquipRecommend>.Instance.Show(id);
        }
        else if (csv.access == 1)
        {
            // 竞技排名
            if (!LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Qualifying))
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText27"), true, 1.5f);
                return;
            }
            // The start tab is set before CreateUI, so qualifying opens on its exchange page.
            IFUI.UISingleton<UIQualifying>.Instance.mStartIndex = UIQualifying.Header.exchange;
            IFUI.UISingleton<UIQualifying>.Instance.CreateUI();
        }
        else if (csv.access == 2)
        {
            //买月卡
            IFUI.UISingleton<UIActivity>.Instance.ChooseId = 8;
            LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.Activity);
        }
        else if (csv.access == 3)
        {

        }
        else if (csv.access == 4)
        {

        }
        else if (csv.access == 5)
        {
            IFUI.UISingleton<UIRotateDress>.Instance.dressChooseId = id;
            LSingleton<CEquipment>.Instance.DressInfoReq(id);
        }
        else if (csv.access == 6)
        {
            //购买支持技能vip
            IFUI.UISingleton<UIVip>.Instance.mCurPage = 10;
            IFUI.UISingleton<UIVip>.Instance.Show();
        }
        else if (csv.access == 7)
        {
            // 挂机
			if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Explore))
			{
				IFUI.UISingleton<UIExplore>.Instance.CreateUI();
				IFUI.UISingleton<UIExplore>.Instance.SwitchToAdvanceOrNormal(csv.id);
			}
			else
			{
				LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText32") + LSingleton<MCsv>.Instance.Str("dailytask_label_lock"), true, 1.5f);
			}
        }
        else if (csv.access == 8)
        {
            //等级冲刺
            LSingleton<CActivity>.Instance.ActivityTimeState(2);
        }
        else if (csv.access == 9)//团购
        {
            // Group buy only opens while that activity is in progress; otherwise a message is
            // shown.
            EDynamicActInfo actInfo = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Group_Buy);
            if (actInfo != null && actInfo.state == EDynamicActState.Progress)
            {
                IFUI.UISingleton<UIActivity>.Instance.ChooseId = (int)EDynamicActType.Group_Buy;
                LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.Activity);
            }
            else
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText35"), true, 1.5f);
            }
        }
		else if (csv.access == 10) //处女宫领取时装正常活动
        {
            EDynamicActInfo actInfo = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Virgo_Box);
            if (actInfo != null && actInfo.state == EDynamicActState.Progress)
            {
                IFUI.UISingleton<UIActivity>.Instance.ChooseId = (int)EDynamicActType.Virgo_Box;
                LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.RechargeBack);
            }
            else
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText35"), true, 1.5f);
            }
        }
    }

    /// <summary>
    /// Opens the batch-use window for the held package item, doing nothing when the player does not
    /// hold one.
    /// </summary>
    public void OnOpenFuDai(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        EItem item = LSingleton<CPackage>.Instance.GetItemWithId(1307101305);
        if (item != null)
        {
            IFUI.TipsSingleton<UIItemCostBatch>.Instance.mItem = item;
            IFUI.TipsSingleton<UIItemCostBatch>.Instance.CreateUI();
        }
    }

    /// <summary>
    /// Opens the partner activity while it is in progress; otherwise it asks for activity time
    /// state 1.
    /// </summary>
    public void OnBuyFuDai(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        EDynamicActInfo actInfo = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Partner_Act);
        if (actInfo != null && actInfo.state == EDynamicActState.Progress)//进行中
        {
            IFUI.UISingleton<UIActivity>.Instance.ChooseId = (int)EDynamicActType.Partner_Act;
            LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.RechargeBack);
        }
        else
        {
			LSingleton<CActivity>.Instance.ActivityTimeState(1);
        }
    }

    public void OnOpenWan(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        EItem item = LSingleton<CPackage>.Instance.GetItemWithId(1307101310);
        if (item != null)
        {
            IFUI.TipsSingleton<UIItemCostBatch>.Instance.mItem = item;
            IFUI.TipsSingleton<UIItemCostBatch>.Instance.CreateUI();
        }
    }

    /// <summary>
    /// Requests the temporary activity's info while it is in progress; otherwise it shows a
    /// message.
    /// </summary>
    public void OnBuyWan(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        EDynamicActInfo actInfo = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Act_Tmp_One);
        if (actInfo != null && actInfo.state == EDynamicActState.Progress)//进行中
        {
            LSingleton<CActivity>.Instance.ActTmpOneInfo(1);
        }
        else
        {
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText35"), true, 1.5f);
        }
    }

    /// <summary>
    /// Confirm button under the preview, destroyed and recreated on every RefreshLeft.
    /// </summary>
    IFUI.FUIButton mConfirmButton = null;

    /// <summary>
    /// Rebuilds the confirm button for the given tab, enabling it only when the selection can be
    /// applied, and sets the preview. A shown MiddleSprite with no handler marks the button as
    /// unusable. Non-model tabs dress the player preview; the model tab replaces it with a partner
    /// preview.
    /// </summary>
    public void RefreshLeft(Menu menu, uint id = 0)
    {
        if (mConfirmButton != null && mConfirmButton.GameObj != null)
        {
            Object.DestroyImmediate(mConfirmButton.GameObj);
        }

        // 重新调整界面大小和重设背景
        if (menu == Menu.MODEL)
        {
            // The model tab uses a different background and a narrower panel (290 rather than
            // 360).
            mLeftPanel.Sprite.IconId = 13003;
            mLeftPanel.LocalScal = new Vector3(290, 465);
        }
        else
        {
            mLeftPanel.Sprite.IconId = 9053;
            mLeftPanel.LocalScal = new Vector3(360, 465);
        }

        bool create = false;
        // The player preview is created lazily. create tells the spawn step below whether it needs
        // a first spawn or only an avatar update.
        if (mPreviewActor == null)
        {
            mPreviewActor = new EActor(LSingleton<MRole>.Instance.eRole);
            create = true;
        }
        // A zero part id means the player's real avatar part is used when the preview is dressed.
        uint head = 0;
        uint body = 0;
        uint righthand = 0;
        uint lefthand = 0;
        uint wing = 0;
        if (menu == Menu.SUIT)
        {
            mConfirmButton = CreateConfirmButton(mLeftPanel.GameObj);
            bool bEnable = false;
            // The confirm button stays unusable for the suit already worn or one not fully
            // collected.
            if (id == LSingleton<MSuit>.Instance.mSuitId)
            {
                bEnable = false;
            }
            else
            {
                MSuit.Suit suit = LSingleton<MSuit>.Instance.mSuitDetail[id];
                if (suit.totalNum != suit.fetchNum)
                {
                    bEnable = false;
                }
                else
                {
                    bEnable = true;
                }
            }
            if (bEnable)
            {
                mConfirmButton.AddEvent(IFUI.FEventType.OnPress, OnConfirm, menu);
                mConfirmButton.MiddleSprite.Active = false;
            }
            else
            {
                mConfirmButton.MiddleSprite.Active = true;
            }
            // The suit sets only the body model; levels are copied from the player so upgrade
            // visuals match.
            ECsvFashion csv = LSingleton<MCsv>.Instance.Get<ECsvFashion>(id);
            body = csv.body;
            mPreviewActor.avatar.Body.id = body;                        //套装模型
            mPreviewActor.avatar.RWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.RWeapon.level;
            mPreviewActor.avatar.LWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.LWeapon.level;
            mPreviewActor.avatar.Body.level = LSingleton<MRole>.Instance.eActor.avatar.Body.level;
        }
        else if (menu == Menu.DRESS || menu == Menu.HEAD || menu == Menu.WEAPON || menu == Menu.BACKSUIT)
        {
            // Parts start from what the preview already shows, so a piece tried on one tab stays
            // on the preview while browsing another.
            head = mPreviewActor.avatar.Head.id;
            body = mPreviewActor.avatar.Body.id;
            lefthand = mPreviewActor.avatar.LWeapon.id;
            righthand = mPreviewActor.avatar.RWeapon.id;
            wing = mPreviewActor.avatar.Pendant.id;

            mConfirmButton = CreateConfirmButton(mLeftPanel.GameObj);
            bool bEnable = false;
            // A default row can be applied only when something is worn in that part, so there is
            // something to reset.
            if(id == (uint)DefaultFashion.WEAPON || id == (uint)DefaultFashion.HEAD || id == (uint)DefaultFashion.BACKSUIT)
            {
                uint tempMine = 0;
                LSingleton<MFashion>.Instance.mPuton.TryGetValue((MFashion.Part)id, out tempMine);
                if(tempMine != 0)
                {
                    bEnable = true;
                }else{
                    bEnable = false;
                }
            }else{
                if (LSingleton<MFashion>.Instance.mPackage.ContainsKey(id))
                {
                    MFashion.Item t_item = LSingleton<MFashion>.Instance.mPackage[id];

                    long t_data = LUtil.GetTime() - t_item.tick;
                    // An owned piece with a nonzero interval that has run out cannot be put on;
                    // one that has not run out can, unless it is already worn in its part.
                    if (t_item.interval > 0 && t_data + t_item.start >= t_item.interval)
                    {
                        bEnable = false;
                    }
                    else
                    {
                        //同样部位。   part 为ID末位
                        uint part = id - id / 10 * 10;
                        // this would happen when you already put it on
                        if (LSingleton<MFashion>.Instance.mPuton.ContainsKey((MFashion.Part)part))
                        {
                            if (LSingleton<MFashion>.Instance.mPuton[(MFashion.Part)part] != id)
                            {
                                bEnable = true;
                            }
                            else
                            {
                                bEnable = false;
                            }
                        }
                        else
                        {
                            bEnable = true;
                        }
                    }
                }
                else
                {
                    bEnable = false;
                }
            }
            // The back-piece default row stays unusable while Wing is closed.
            if(id == (uint)DefaultFashion.BACKSUIT && !LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Wing)){
                bEnable = false;
            }
            
            if (bEnable)
            {
                mConfirmButton.AddEvent(IFUI.FEventType.OnPress, OnConfirm, menu);
                mConfirmButton.MiddleSprite.Active = false;
            }
            else
            {
                mConfirmButton.MiddleSprite.Active = true;
            }
            // Default rows dress the preview with the player's own gear: the weapon row uses the
            // equipped weapon's hand models or the career's base hands, the head row uses the
            // career's base head, and the back-piece row uses the career's base pendant, or the
            // worn pendant when the base one is 0.
            if (id == (uint)DefaultFashion.WEAPON || id == (uint)DefaultFashion.HEAD || id == (uint)DefaultFashion.BACKSUIT)
            {
                if(id == (uint)DefaultFashion.WEAPON)
                {
                    head = (head == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Head.id : head;
                    body = (body == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Body.id : body;
                    EItem epp = LSingleton<MPackage>.Instance.equip[0];
                    if(epp != null) 
                    {
                        ECsvEquipment ce = LSingleton<MCsv>.Instance.Get<ECsvEquipment>((uint)epp.typeId);
                        righthand = ce.right_hand;
                        lefthand = ce.left_hand;
                    }else{
                        ECsvActor ca = LSingleton<MCsv>.Instance.Get<ECsvActor>((uint)LSingleton<MRole>.Instance.eActor.career);
                        ECsvActorAvatar cak = LSingleton<MCsv>.Instance.Get <ECsvActorAvatar>(ca.avatar);
                        lefthand = cak.left;
                        righthand = cak.right;
                    }
                }
                if(id == (uint)DefaultFashion.HEAD)
                {
                   // 获取职业头部资源
                    ECsvActor ca = LSingleton<MCsv>.Instance.Get<ECsvActor>((uint)LSingleton<MRole>.Instance.eActor.career);
                    ECsvActorAvatar cak = LSingleton<MCsv>.Instance.Get<ECsvActorAvatar>(ca.avatar);
                    head = cak.head;
                    body = (body == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Body.id : body;
                    lefthand = (lefthand == 0) ? LSingleton<MRole>.Instance.eActor.avatar.LWeapon.id : lefthand;
                    righthand = (righthand == 0) ? LSingleton<MRole>.Instance.eActor.avatar.RWeapon.id : righthand;
                }
                if(id == (uint)DefaultFashion.BACKSUIT){
                    ECsvActor ca = LSingleton<MCsv>.Instance.Get<ECsvActor>((uint)LSingleton<MRole>.Instance.eActor.career);
                    ECsvActorAvatar cak = LSingleton<MCsv>.Instance.Get<ECsvActorAvatar>(ca.avatar);
                    wing = cak.pendent;
                    wing = (wing == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Pendant.id : wing;
                }
            }
            else
            {
                ECsvAvatar csv = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(id);

                if (menu == Menu.DRESS)
                {
                    body = csv.body;
                }
                else if (menu == Menu.HEAD)
                {
                    head = csv.head;
                }
                else if (menu == Menu.WEAPON)
                {
                    lefthand = csv.lefthand;
                    righthand = csv.righthand;
                }
                else if (menu == Menu.BACKSUIT)
                {
                    wing = csv.pendent;
                }

                // Any part the avatar row left at 0 falls back to the player's current avatar
                // part.
                head = (head == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Head.id : head;
                body = (body == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Body.id : body;
                lefthand = (lefthand == 0) ? LSingleton<MRole>.Instance.eActor.avatar.LWeapon.id : lefthand;
                righthand = (righthand == 0) ? LSingleton<MRole>.Instance.eActor.avatar.RWeapon.id : righthand;
                wing = (wing == 0) ? LSingleton<MRole>.Instance.eActor.avatar.Pendant.id : wing;
            }
            
            // All five parts and their levels are written every time, so the preview always shows
            // a complete outfit.
            mPreviewActor.avatar.Head.id = head;
            mPreviewActor.avatar.Body.id = body;
            mPreviewActor.avatar.LWeapon.id = lefthand;
            mPreviewActor.avatar.RWeapon.id = righthand;
            mPreviewActor.avatar.Pendant.id = wing;
            mPreviewActor.avatar.RWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.RWeapon.level;
            mPreviewActor.avatar.LWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.LWeapon.level;
            mPreviewActor.avatar.Body.level = LSingleton<MRole>.Instance.eActor.avatar.Body.level;
            mPreviewActor.avatar.Pendant.level = LSingleton<MRole>.Instance.eActor.avatar.Pendant.level;
        }
        else if (menu == Menu.FX)
        {
            mConfirmButton = CreateConfirmButton(mLeftPanel.GameObj);
            mConfirmButton.MiddleSprite.Active = true;
            // value 12 splits into big 1 and low 2. Group 0 previews the weapon at level low,
            // group 1 previews the body at level low, and the advance is fixed at 6 for the
            // previewed part.
            uint big = id / 10;
            uint low = id - big * 10;

            if (big == 0)
            {
                mPreviewActor.avatar.RWeapon.level = low;
                mPreviewActor.avatar.LWeapon.level = low;

                mPreviewActor.avatar.RWeapon.advance = 6;
                mPreviewActor.avatar.LWeapon.advance = 6;

                mPreviewActor.avatar.Body.level = LSingleton<MRole>.Instance.eActor.avatar.Body.level;
                mPreviewActor.avatar.Body.advance = LSingleton<MRole>.Instance.eActor.avatar.Body.advance;
            }
            else
            {
                mPreviewActor.avatar.RWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.RWeapon.level;
                mPreviewActor.avatar.LWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.LWeapon.level;

                mPreviewActor.avatar.RWeapon.advance = LSingleton<MRole>.Instance.eActor.avatar.RWeapon.advance;
                mPreviewActor.avatar.LWeapon.advance = LSingleton<MRole>.Instance.eActor.avatar.LWeapon.advance;

                mPreviewActor.avatar.Body.level = low;
                mPreviewActor.avatar.Body.advance = 6;
            }
        }
        else if (menu == Menu.MODEL)
        {
            mConfirmButton = CreateConfirmButton(mLeftPanel.GameObj);
            // Enabled when choosing a different model that is either the default (sent as 0) or
            // owned.
            if (LSingleton<MRole>.Instance.ePartner.selectModel != id)
            {
                if (id == LSingleton<MRole>.Instance.ePartner.defaultModel)
                {
                    mConfirmButton.MiddleSprite.Active = false;
                    mConfirmButton.AddEvent(IFUI.FEventType.OnPress, OnChangePartnerModel, (uint)0);

                }
                else
                {
                    if (LSingleton<MRole>.Instance.ePartner.item2model.ContainsValue(id))
                    {
                        mConfirmButton.MiddleSprite.Active = false;
                        mConfirmButton.AddEvent(IFUI.FEventType.OnPress, OnChangePartnerModel, id);
                    }
                    else
                    {
                        mConfirmButton.MiddleSprite.Active = true;
                    }
                }
            }
            else
            {
                mConfirmButton.MiddleSprite.Active = true;
            }


        }

        // The model tab releases the player preview, including the one created above, and spawns
        // the partner model by id at 1.3 times its scale. The next non-model tab then builds the
        // player preview from scratch.
        if (menu == Menu.MODEL)
        {
            if (mPreviewActor != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(mPreviewActor);
                mPreviewActor = null;
            }
            if (mPreviewPartnerActor != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(mPreviewPartnerActor);
                mPreviewPartnerActor = null;
            }
            mPreviewPartnerActor = new EActor(id);
            mPreviewPartnerActor.avatar.scale = mPreviewPartnerActor.avatar.scale * 1.3f;
            // 增加UI坐标系下该精灵的位置。
            AssetManager<ActorManager>.Instance.UISpawn(mPreviewPartnerActor, mLeftPanel.transform, new Vector2(0, -100));
        }
        else
        {
            if (mPreviewPartnerActor != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(mPreviewPartnerActor);
                mPreviewPartnerActor = null;
            }
            // A newly made player preview is scaled 1.3 and spawned at UIPos; an existing one only
            // gets its avatar updated. The mount id is cleared in both cases.
            if (create)
            {
                mPreviewActor.avatar.scale = mPreviewActor.avatar.scale * 1.3f;
                mPreviewActor.mount.Main.id = 0;
                AssetManager<ActorManager>.Instance.UISpawn(mPreviewActor, mLeftPanel.transform, UIPos);
            }
            else
            {
                mPreviewActor.mount.Main.id = 0;
                AssetManager<ActorManager>.Instance.UpdateAvatar(mPreviewActor);
            }
        }
    }

    /// <summary>
    /// Builds the confirm button at a fixed spot under the preview with its MiddleSprite hidden;
    /// callers decide whether to show it as unusable and whether to bind OnConfirm or
    /// OnChangePartnerModel.
    /// </summary>
    IFUI.FUIButton CreateConfirmButton(GameObject parent)
    {
        IFUI.FUIButton button = new IFUI.FUIButton(parent, 3072, 3075, LSingleton<MCsv>.Instance.Str("SuitText7"), 11102315);
        button.BackSprite.LocalScal = new Vector3(130, 68);
        button.MiddleSprite.LocalScal = new Vector3(130, 68);
        button.MiddleSprite.Active = false;
        button.LocalPosition = new Vector3(75, -310);

        return button;
    }

    /// <summary>
    /// Opens the item tip for the id carried by the icon, with mflag set to false.
    /// </summary>
    public void OnItem(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
        {
            return;
        }
        uint id = (uint)args;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.mItemid = id;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.mflag = false;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.CreateUI();
    }
    //点击武器头盔显示
    public void OndeFaultHeadAndWeaponItem(object obj, object args, object backargs)
    {
        // Same as OnItem but sets mflag to true; it is bound to the default head and weapon icons.
        if (!(bool)backargs)
        {
            return;
        }
        uint id = (uint)args;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.mItemid = id;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.mflag = true;
        IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.CreateUI();
    }

    /// <summary>
    /// Releases both preview actors, clears the suit list state, shows the main UI again, and
    /// resets mMenu and mChoose to the first tab.
    /// </summary>
    public void DestoryUI()
    {
        if (mPreviewActor != null)
            AssetManager<ActorManager>.Instance.ReqDespawn(mPreviewActor);
        mPreviewActor = null;
        if (mPreviewPartnerActor != null)
            AssetManager<ActorManager>.Instance.ReqDespawn(mPreviewPartnerActor);
        mPreviewPartnerActor = null;
        mSuitRoot = null;
        mSuitCacheButton.Clear();
        mSuitSelectIndex = 0;
        IFUI.MainSingleton<UIMain>.Instance.RealActive = true;
        mMenu = 0;
        mChoose = 0;
    }
    /// <summary>
    /// Opens the equipment screen on its forge tab for the package slot carried in Arguments; there
    /// is no press-value check.
    /// </summary>
    public void OnGoForge(object ReceiveObj, object Arguments, object backArg)
     {
        int id = (int)Arguments;
        IFUI.UISingleton<UIEquipment>.Instance.mStartIndex = UIEquipment.Header.forge;
        IFUI.UISingleton<UIEquipment>.Instance.mStartItemIndex = id;
        IFUI.UISingleton<UIEquipment>.Instance.CreateUI();
     }
    //***************************fengexian**************************

    int mMenu = 0;
    /// <summary>
    /// Last selected entry of the current tab, which Refresh passes as choose.
    /// </summary>
    uint mChoose = 0;
    /// <summary>
    /// Player-look preview shared across every tab except the model tab, released when that tab
    /// opens.
    /// </summary>
    EActor mPreviewActor = null;
    /// <summary>
    /// Partner preview shown only on the model tab, released on any other tab and in DestoryUI.
    /// </summary>
    EActor mPreviewPartnerActor = null;
    /// <summary>
    /// Offset inside the left panel where a new player preview is spawned.
    /// </summary>
    Vector2 UIPos = new Vector2(0, -230);
}
