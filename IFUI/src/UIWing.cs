/*
 * Builds and drives the wing upgrade panel. CreateUI lays out two halves: the left has a rotatable
 * avatar preview, a progress bar and stage browsing, and the right has the level, combat,
 * attributes, cost and upgrade buttons. Refresh then fills them from the wing data held by MWing.
 * Refresh uses level-up mode while the level is under the stage's lvMax and stage-up mode
 * otherwise, and in each mode it picks between paying with an item or with diamonds. Upgrade
 * clicks send requests through CWing, and the result list reaches Refresh(List<uint>), which arms
 * OnShowAttrUpdate to animate progress and attributes tick by tick before it calls Refresh(false)
 * to resync. mCurEWing holds the animated, last shown state and mTmpEWing a fresh copy of the
 * stored wing; comparing the two is how level and stage changes are detected.
 */
using System.Collections.Generic;
using UnityEngine;
using IFUI;

/// <summary>
/// One shared instance via LSingleton, so every field below outlives a single CreateUI and
/// DestoryUI cycle and keeps its last value until Refresh or CreateUI overwrites it.
/// </summary>
public class UIWing : LSingleton<UIWing>
{
    ///////////////////////////////////////////////////////////////////////////////////////////////
    /******************* UI *******************/
    private class UISet
    {
        /// <summary>
        /// Widget references for one build of the panel. CreateUI fills them, and DestoryUI or
        /// OnDestory drop the whole set, which is what the mUi null checks in the handlers test
        /// for.
        /// </summary>
        public FUIPanel Panel_Base;
        public FUIPanel Panel_Main;

        public FUIButton Button_Up;
        public FUIButton Button_AutoUp;
        public FUIButton Button_Cost;
        public FUIButton Button_Prev;
        public FUIButton Button_Next;
        public FUILabel Label_Cost;
        /// <summary>
        /// Press handler on Button_Cost. Refresh destroys the previous one before adding a new one,
        /// so only one item-track handler stays attached and it carries the current item id.
        /// </summary>
        public IFOnEvent Event_Cost;

        public FUILabel Label_Attr;

        public FUILabel Label_LevelMax;
        public FUILabel Label_Level;
        public FUILabel Label_RightHeader;
        public FUILabel Label_RightStage;
        public UIFontSprite Font_RightCombat;

        public FUILabel Label_LeftHeader;
        public FUILabel Label_LeftStage;

        public FUIButton Button_Select;

        public FUISprite Sprite_Exp;
        public FUILabel Label_Exp;
        public FUILabel Label_ExpType;

        public FUILabel Label_Bless1;
        public FUILabel Label_Bless2;

        public FUILabel Label_Vip;

        public FUILabel Label_CombatUp;
    }
    /// <summary>
    /// Null between DestoryUI and the next CreateUI.
    /// </summary>
    private UISet mUi;
    /// <summary>
    /// Preview copy of the player's actor shown on the left panel. It is despawned before a new one
    /// is spawned, and its pendant is swapped to show other stages' wings.
    /// </summary>
    private EActor mEActor;

    /// <summary>
    /// True while the level is below the stage's lvMax. It selects level mode or stage mode in
    /// Refresh, OnUp, OnSureUp and the animation.
    /// </summary>
    private bool mIsUpLevel = false;
    /// <summary>
    /// Count of the cost item in the package, read in Refresh. The animation lowers it by mCostNum
    /// for each result entry so the cost label counts down.
    /// </summary>
    private uint mCostTotal = 0;
    /// <summary>
    /// Items spent per attempt: 1 in level mode, the stage's num in stage mode, and 0 when the
    /// stage has no advance item.
    /// </summary>
    private uint mCostNum = 1;
    /// <summary>
    /// Attempts the auto button buys with diamonds, capped at 10 and by what the diamond balance
    /// covers, and in level mode also by the remaining VIP count.
    /// </summary>
    private uint mCostTimes = 0;
    /// <summary>
    /// Diamond price of one attempt, taken from costLvUp or costStageUp.
    /// </summary>
    private uint mCost = 0;
    /// <summary>
    /// Combat value currently shown. OnPreview subtracts it from a later stage's level 0 combat.
    /// </summary>
    private uint mCombat = 0;
    private string mAttrStr = "+";
    /// <summary>
    /// Read from Cost_Bless in CreateUI. The Bless2 label shows this value minus the wing's days.
    /// </summary>
    private int mBlessClear = 3;
    /// <summary>
    /// The two format arguments for Wing_Vip1. Both start as privilege18, and Refresh replaces the
    /// first with the count still left.
    /// </summary>
    private string[] mVipStr = new string[2];
    public enum Kind
    {
        Item = 0,
        Diamond = 1,
    }
    /// <summary>
    /// Sent as an int with every upgrade request. In OnUp it also decides whether a confirmation
    /// hint comes first.
    /// </summary>
    private Kind mKind = Kind.Item;

    /// <summary>
    /// Gate for OnShowAttrUpdate. Refresh(List) sets it; it is cleared when both animations end, or
    /// by DestoryUI.
    /// </summary>
    private bool mShowUpdate = false;
    /// <summary>
    /// True while the progress bar is still consuming result entries.
    /// </summary>
    private bool mIsShowExp = false;
    /// <summary>
    /// True while the shown attributes are still climbing toward the current level row.
    /// </summary>
    private bool mIsShowAttr = false;
    /// <summary>
    /// Ticks since the last result entry was taken. When it equals UpdateIndexMax, the next entry
    /// is consumed.
    /// </summary>
    private int mUpdateIndex = 0;
    /// <summary>
    /// Position of the next entry to consume in mExpList.
    /// </summary>
    private int index = 0;
    /// <summary>
    /// Ticks each result entry is spread over: 5 in level mode and 10 in stage mode.
    /// </summary>
    private int UpdateIndexMax = 10;
    /// <summary>
    /// Amount added to the progress on each tick, recomputed whenever an entry is consumed.
    /// </summary>
    private float exp;

    /// <summary>
    /// Stage whose wing the avatar currently shows. OnCheckBoxSelect sends it with ReqSelect.
    /// </summary>
    private uint mCurStage = 0;
    /// <summary>
    /// Last shown wing state. The animation advances its exp, level and showPro, and Refresh then
    /// compares it with mTmpEWing.
    /// </summary>
    private EWing mCurEWing;
    /// <summary>
    /// Fresh copy of MWing's wing taken at each Refresh. The current cost and mode values come from
    /// it.
    /// </summary>
    private EWing mTmpEWing;

    /// <summary>
    /// Attribute values shown during the animation. They start from the previous level's row and
    /// climb toward mCsvWingLevel.attr.
    /// </summary>
    Dictionary<CsvKey, int> mAttr = new Dictionary<CsvKey, int>();
    /// <summary>
    /// Result entries from Refresh(List). In level mode each is a multiplier of the stage's exp; in
    /// stage mode each is added to showPro over the ticks.
    /// </summary>
    private List<uint> mExpList;

    /******************* Preview *******************/
    private int mPreviewOffset = 0;

    /// <summary>
    /// StageUpFx
    /// </summary>
    AssetHandler mStageUpFx;

    /************ Csv ************/
    private ECsvVip mCsvVip;
    /// <summary>
    /// Item row for the current cost item. The animation reuses its name for the counting label.
    /// </summary>
    private ECsvItem mCsvItem;
    /// <summary>
    /// Level row for the shown level. The animation moves it to the next level as levels are
    /// gained, so it can run ahead of the stored data until Refresh runs again.
    /// </summary>
    private ECsvWingLevel mCsvWingLevel;
    /// <summary>
    /// Stage row for mTmpEWing's stage. It supplies lvMax, cost items, prices and the per-entry exp
    /// used by the animation.
    /// </summary>
    private ECsvWingStage mCsvWingStage;

    /////////////////////////////////////////END/////////////////////////////////////////////////
    private CTrackItem.TrackArg mTrackArg;

    /// <summary>
    /// Drops references only. The actor is not despawned here, unlike in DestoryUI.
    /// </summary>
    public void OnDestory()
    {
        mUi = null;
        mEActor = null;
    }

    /// <summary>
    /// Tears the panel down and returns the preview actor to ActorManager.
    /// </summary>
    public void DestoryUI()
    {
        AssetManager<ActorManager>.Instance.ReqDespawn(mEActor);
        mEActor = null;
        mUi = null;

        // Stops the animation so no further ticks run against the released widgets.
        mShowUpdate = false;
    }

    /// <summary>
    /// Builds the whole panel under parent and returns its base GameObject. It can be called again;
    /// the previous base panel is destroyed first.
    /// </summary>
    public GameObject CreateUI(GameObject parent)
    {
        // Reuses the existing UISet so the old Panel_Base can still be found and destroyed below.
        if (mUi == null)
        {
            mUi = new UISet();
        }
        // Destroyed immediately rather than at frame end, so the old and new panels never coexist.
        if (mUi.Panel_Base != null && mUi.Panel_Base.GameObj != null)
            Object.DestroyImmediate(mUi.Panel_Base.GameObj);
        mUi.Panel_Base = FUI.NoSpritePanel(parent, "Panel_Wing", new FVector4(1280, 720, 640, -356));

        // Single track argument shared by every cost-button handler. Refresh overwrites its
        // trackId with the item currently needed.
        mTrackArg = new CTrackItem.TrackArg(0, UIBaseSystem.Instance, BaseSystemTabType.WingTab);

        mUi.Panel_Main = new FUIPanel(mUi.Panel_Base.GetAnchor(UIWidget.Pivot.TopLeft), "Panel_Main", UIManager.FormWidgetDepth + 3);
        mUi.Panel_Main.LocalScal = new Vector3(1250, 602);
        mUi.Panel_Main.LocalPosition = new Vector3(0, -50);

        FUISprite tmp_window_fless = FUISprite.Create(mUi.Panel_Main.GetAnchor(UIWidget.Pivot.TopRight), 5005);
        tmp_window_fless.LocalScal = new Vector3(mUi.Panel_Main.LocalScal.x - 20, 46);
        tmp_window_fless.LocalPosition = new Vector3(0, -22, tmp_window_fless.LocalPosition.z);

        FUIPanel left = new FUIPanel(mUi.Panel_Main.GameObj, "Panel_Left", UIManager.FormWidgetDepth + 4);
        left.LocalScal = new Vector3(750, 550);
        left.LocalPosition = new Vector3(-230, 6);{
        // A collider on the whole left panel lets drags anywhere on it reach OnDarg, which spins
        // the avatar.
        left.AddCollider();
        left.AddEvent(FEventType.OnDrag, OnDarg, null);}
        UIPanel panel_Header = FUITool.GetAPanel(left.GameObj, "Panel_Header");
        panel_Header.transform.localPosition = new Vector3(40f, 230f, -250f);
        FUISprite tmp_frame = FUISprite.Create(panel_Header.gameObject, 3059, new FVector2(-35f, 0), UIWidget.Pivot.TopLeft);
        tmp_frame.LocalScal = new Vector3(300f, 60f);
        mUi.Label_LeftHeader = new FUILabel(panel_Header.gameObject, "Name", 11101415, new FVector2(-54, 0), UIWidget.Pivot.TopLeft);
        FUISprite tmp_stage_dis = FUISprite.Create(panel_Header.gameObject, 2091, new FVector2(50, 0), UIWidget.Pivot.TopLeft);
        tmp_stage_dis.LocalScal = new Vector3(62, 115, 1);
        mUi.Label_LeftStage = new FUILabel(panel_Header.gameObject, "Stage", 11111415, new FVector2(50, 19), UIWidget.Pivot.TopRight);

        // Despawns an actor left from an earlier build before spawning the new preview.
        if (mEActor != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(mEActor);
            mEActor = null;
        }
        // Builds the actor from the role's data, enlarges it by 1.25 and clears the mount id
        // before spawning it inside the left panel.
        mEActor = new EActor(LSingleton<MRole>.Instance.eRole);
        mEActor.avatar.scale *= 1.25f;
        mEActor.mount.Main.id = 0;
        AssetManager<ActorManager>.Instance.UISpawn(mEActor, left.transform, new Vector2(0, -160),
            new Vector3(0, 175));

        mUi.Label_ExpType = new FUILabel(left.GameObj, LSingleton<MCsv>.Instance.Str("exp"), 11101815, new FVector2(-235, -208), UIWidget.Pivot.TopLeft);
        FUI.SpriteWithId(left.GameObj, 2073, UIWidget.Pivot.Center, new FVector4(420, 42, -190, -210));
        mUi.Sprite_Exp = FUI.SpriteWithId(left.GameObj, 1014, UIWidget.Pivot.Center, new FVector4(410, 24, -186, -210));
        // A horizontal fill means FillAmount from 0 to 1 draws the exp or blessing progress as a
        // bar.
        mUi.Sprite_Exp.Type = UISprite.Type.Filled;
        mUi.Sprite_Exp.FillDirection = UISprite.FillDirection.Horizontal;
        mUi.Label_Exp = new FUILabel(left.GameObj, "1 / 1", 12102315, new FVector2(0, -211), UIWidget.Pivot.TopLeft); 
        
        // Fetched once per build and used by Refresh for the Bless2 text.
        mBlessClear = LSingleton<MCsv>.Instance.Cost(MCsv.Cost_Bless);
        mUi.Label_Bless1 = new FUILabel(left.GameObj, LSingleton<MCsv>.Instance.Str("Wing_Bless1"), 10102015, new FVector2(0, -175), UIWidget.Pivot.TopLeft);
        mUi.Label_Bless2 = new FUILabel(left.GameObj, LSingleton<MCsv>.Instance.Str("Wing_Bless2"), 10101815, new FVector2(0, -245), UIWidget.Pivot.TopLeft);

        mUi.Button_Prev = new FUIButton(left.GameObj, 3062, "");
        mUi.Button_Prev.LocalScal = new Vector3(63f, 74f, 1);
        mUi.Button_Prev.LocalPosition = new Vector3(-340, 0, mUi.Button_Prev.LocalPosition.z);
        // Prev and Next share OnPreview; the bool argument picks the direction, with true meaning
        // next.
        mUi.Button_Prev.AddEvent(FEventType.OnClick, OnPreview, false);
        mUi.Button_Next = new FUIButton(left.GameObj, 3063, "");
        mUi.Button_Next.LocalScal = new Vector3(63f, 74f, 1);
        mUi.Button_Next.LocalPosition = new Vector3(340, 0, mUi.Button_Next.LocalPosition.z);
        mUi.Button_Next.AddEvent(FEventType.OnClick, OnPreview, true);

        FUIButton tmp_but_tips = new FUIButton(left.GameObj, 3060, "");
        tmp_but_tips.LocalPosition = new Vector3(-330, 230, tmp_but_tips.LocalPosition.z);
        // Opens the wing tips window.
        tmp_but_tips.AddEvent(FEventType.OnClick, OnTips, true);

        mUi.Button_Select = new FUIButton(left.GameObj, 3141, 3138, LSingleton<MCsv>.Instance.Str("Wing_Select"), 10102315);
        mUi.Button_Select.Label.LocalPosition = new Vector3(80f, 0, 0);
        mUi.Button_Select.BoxCollider.size = new Vector3(80, 80, 0);
        mUi.Button_Select.LocalPosition = new Vector3(140, 230);
        // Checkbox that makes the previewed wing the worn one. UpdateAvatar and RefreshAvatar set
        // its checked look and collider.
        mUi.Button_Select.AddEvent(FEventType.OnClick, OnCheckBoxSelect, true);

        FUIPanel right = new FUIPanel(mUi.Panel_Main.GameObj, "Panel_Right", UIManager.FormWidgetDepth + 4);
        right.LocalScal = new Vector3(450, 550);
        right.LocalPosition = new Vector3(380, 6);
        mUi.Label_LevelMax = new FUILabel(right.GameObj, "LvMax", 10102015, new FVector2(111, 246), UIWidget.Pivot.Right);
        FUISprite levelFrame = FUISprite.Create(right.GameObj, 6036);
        levelFrame.LocalPosition = new Vector3(0, 180, levelFrame.LocalPosition.z);
        mUi.Label_Level = new FUILabel(right.GameObj, "Lv", 11102315, new FVector2(-11, 246), UIWidget.Pivot.Right);
        mUi.Label_RightHeader = new FUILabel(right.GameObj, "Name", 11101415, new FVector2(-12, 180), UIWidget.Pivot.TopLeft);
        mUi.Label_RightStage = new FUILabel(right.GameObj, "Stage", 11111415, new FVector2(145, 202 + 1), UIWidget.Pivot.TopRight);
        FUISprite tmp_stagedis = FUISprite.Create(right.GameObj, 2091);
        tmp_stagedis.LocalScal = new Vector3(62, 115, 1);
        tmp_stagedis.LocalPosition = new Vector3(144, 184 + 1, tmp_stagedis.LocalPosition.z);

        FUISprite combatIcon = FUISprite.Create(right.GameObj, 1052);
        combatIcon.LocalPosition = new Vector3(-60f, 145, combatIcon.LocalPosition.z);
        // Starts from the stored mCombat, and Refresh replaces it.
        mUi.Font_RightCombat = new UIFontSprite(right.GameObj, mCombat.ToString(), EFontSpriteStyle.Hurt);
        mUi.Font_RightCombat.LocalPosition = new Vector3(-10f, 145, mUi.Font_RightCombat.LocalPosition.z);
        mUi.Label_CombatUp = new FUILabel(right.GameObj, "CombatUp", 10101815, new FVector2(-92, 100), UIWidget.Pivot.Center);
        // Hidden until OnPreview browses to a stage above the current one.
        mUi.Label_CombatUp.Active = false;

        FUISprite line1 = FUISprite.Create(right.GameObj, 5008, new FVector2(0, 60), UIWidget.Pivot.TopLeft);
        line1.LocalScal = new Vector3(445, 7);
        
        mUi.Label_Attr = new FUILabel(right.GameObj, mAttrStr, 10102315, new FVector2(-180, 50), UIWidget.Pivot.Top);
        // The update event on the attribute label is the animation clock. Each invocation of
        // OnShowAttrUpdate is one tick, with Times set to 0.05.
        IFOnUpdate onshow = mUi.Label_Attr.AddEvent(FEventType.OnUpdate, OnShowAttrUpdate, null) as IFOnUpdate;
        onshow.Times = 0.05f;

        FUISprite line2 = FUISprite.Create(right.GameObj, 5008, new FVector2(0, -50), UIWidget.Pivot.TopLeft);
        line2.LocalScal = new Vector3(445, 7);
        mUi.Button_Cost = new FUIButton(right.GameObj, 6031, 1301001, LSingleton<MCsv>.Instance.Str("Cost"), 10101815);
        mUi.Button_Cost.LocalScal = new Vector3(90f, 90f, 1f);
        mUi.Button_Cost.LocalPosition = new Vector3(-70, -110, mUi.Button_Cost.LocalPosition.z);
        mUi.Button_Cost.Label.LocalPosition = new Vector3(-90f, 0f, mUi.Button_Cost.Label.LocalPosition.z);       
        // Shows the cost item name and the held and needed counts; Refresh colors it red when
        // short.
        mUi.Label_Cost = new FUILabel(right.GameObj, "Cost", 10102315, new FVector2(-10f, -110), UIWidget.Pivot.Center);

        FUISprite line3 = FUISprite.Create(right.GameObj, 5008, new FVector2(0, -165), UIWidget.Pivot.TopLeft);
        line3.LocalScal = new Vector3(445, 7);

        mUi.Button_Up = new FUIButton(right.GameObj, 3072, 3023, "Up", 10102315);
        mUi.Button_Up.LocalPosition = new Vector3(-110, -210, mUi.Button_Up.LocalPosition.z);
        // Up and AutoUp share OnUp; the bool argument is false for one attempt and true for auto.
        mUi.Button_Up.AddEvent(FEventType.OnClick, OnUp, false);
        // The middle sprite sits left of the text and is only turned on in diamond mode to
        // accompany the price.
        mUi.Button_Up.MiddleSprite.LocalPosition = new Vector3(-60f, 0, mUi.Button_Up.MiddleSprite.LocalPosition.z);

        mUi.Button_AutoUp = new FUIButton(right.GameObj, 3072, 3023, "AutoUp", 10102315);
        mUi.Button_AutoUp.LocalPosition = new Vector3(115, -210, mUi.Button_AutoUp.LocalPosition.z);
        mUi.Button_AutoUp.AddEvent(FEventType.OnClick, OnUp, true);
        mUi.Button_AutoUp.MiddleSprite.LocalPosition = new Vector3(-60f, 0, mUi.Button_AutoUp.MiddleSprite.LocalPosition.z);

        // VIP row for the player's VIP level. Its privilege18 bounds the diamond attempts in level
        // mode.
        mCsvVip = LSingleton<MCsv>.Instance.Get<ECsvVip>(LSingleton<MVip>.Instance.mLv);
        mVipStr[0] = mVipStr[1] = mCsvVip.privilege18.ToString();
        mUi.Label_Vip = new FUILabel(right.GameObj, LSingleton<MCsv>.Instance.Str("Wing_Vip1", mVipStr), 15102015, new FVector2(0, -250), UIWidget.Pivot.TopLeft);
        
        // Fills the widgets now if wing data is already loaded. Otherwise it asks CWing for it and
        // leaves placeholder text.
        if (LSingleton<MWing>.Instance.TheEWing != null)
        {
            Refresh(true);
        }
        else
        {
            LSingleton<CWing>.Instance.ReqGet();
        }
        return mUi.Panel_Base.GameObj;
    }

    /// <summary>
    /// Rebuilds every value on the panel from MWing's current wing. Pass first=true on a fresh
    /// build, so the snapshot is reset and no level or stage change is animated.
    /// </summary>
    public void Refresh(bool first = false)
    {
        // Skips when the panel is not built or was destroyed.
        if (mUi == null || mUi.Panel_Base == null || mUi.Panel_Base.GameObj == null) return;

        if (first)
        {
            // Resets the shown state to the stored one, so the comparisons at the end find no
            // difference.
            mCurEWing = new EWing(LSingleton<MWing>.Instance.TheEWing);
        }
        // Browsing restarts from the real stage after each refresh.
        mPreviewOffset = 0;
        mTmpEWing = new EWing(LSingleton<MWing>.Instance.TheEWing);
        mCsvWingStage = LSingleton<MCsv>.Instance.Get<ECsvWingStage>(mTmpEWing.stage);
        if (mCsvWingStage == null)
        {
            LUtil.LogError("ECsvWingStage Error id:" + mTmpEWing.stage);
            return;
        }
        // Level mode while under the cap. For example, level 10 of a stage with lvMax 10 switches
        // to stage mode.
        mIsUpLevel = (mTmpEWing.level < mCsvWingStage.lvMax);

        // Combines stage and level into the level-table key.
        uint id = MWing.WingLevelID(mTmpEWing.stage, mTmpEWing.level);
        mCsvWingLevel = LSingleton<MCsv>.Instance.Get<ECsvWingLevel>(id);
        if (mCsvWingLevel == null)
        {
            LUtil.LogError("ECsvWingLevel Error id:" + mTmpEWing.level);
            return;
        }

        // Shows the combat and attribute text of the stored level.
        CalcCombat(mCsvWingLevel.attr, out mCombat, out mAttrStr);
        mUi.Font_RightCombat.Content = mCombat.ToString();
        mUi.Label_Attr.text = mAttrStr;

        mUi.Label_Level.text = LSingleton<MCsv>.Instance.Str("level_info", "LV." + mTmpEWing.level);
        mUi.Label_LevelMax.text = LSingleton<MCsv>.Instance.Str("level_max", mCsvWingStage.lvMax.ToString());
        // Stage 1 shows the Wing_CombatUp2 text with lvMax in the header instead of the stage
        // name.
        if (mTmpEWing.stage == 1)
        {
            mUi.Label_RightHeader.text = LSingleton<MCsv>.Instance.Str("Wing_CombatUp2", mCsvWingStage.lvMax.ToString());
        }
        else
        {
            mUi.Label_RightHeader.text = mCsvWingStage.name;
        }
        mUi.Label_RightStage.text = mCsvWingStage.stageName;

        mUi.Label_CombatUp.text = LSingleton<MCsv>.Instance.Str("Wing_CombatUp2", mCsvWingStage.lvMax.ToString());

        mUi.Label_LeftHeader.text = mCsvWingStage.name;
        mUi.Label_LeftStage.text = mCsvWingStage.stageName;

        // Defaults that apply when no branch below overrides them: white cost text and a full bar.
        Color color = Color.white;
        string upBtn;
        string autoUpBtn;
        string name;
        string cost = "";
        string voucher;
        float percent = 1f;
        if (mIsUpLevel)
        {
            upBtn = LSingleton<MCsv>.Instance.Str("up_level");
            autoUpBtn = LSingleton<MCsv>.Instance.Str("auto_up_level");
            voucher = LSingleton<MCsv>.Instance.Str("exp");
            cost = mTmpEWing.exp + " / " + mCsvWingLevel.exp;
            // Bar fill as exp over the level requirement. For example, 30 of 120 gives "30 / 120"
            // and 0.25.
            percent = (float)mTmpEWing.exp / mCsvWingLevel.exp;

            // Remaining VIP-backed attempts, privilege18 minus the times already used.
            mVipStr[0] = (mCsvVip.privilege18 - mTmpEWing.times).ToString();
            mUi.Label_Vip.text = LSingleton<MCsv>.Instance.Str("Wing_Vip1", mVipStr);

            mCsvItem = LSingleton<MCsv>.Instance.Get<ECsvItem>(mCsvWingStage.itemLvUp);
            mUi.Button_Cost.MiddleSprite.Active = true;
            mUi.Button_Cost.MiddleSprite.IconId = mCsvItem.icon;
            // Removes the old press handler before adding one for this item, so one press never
            // tracks two items.
            Object.Destroy(mUi.Event_Cost);
            mTrackArg.trackId = mCsvWingStage.itemLvUp;
            mUi.Event_Cost = mUi.Button_Cost.AddEvent(FEventType.OnPress, LSingleton<CTrackItem>.Instance.OnTrackIitemPress, mTrackArg);
            mCostNum = 1;
            // Level mode always needs one item, compared against what the package holds.
            mCostTotal = (uint)LSingleton<CPackage>.Instance.GetItemNum((int)mCsvItem.id);
            name = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";
            if (mCostTotal < mCostNum)
            {
                color = Color.red;
            }

            

            mUi.Button_Up.Enable = mUi.Button_AutoUp.Enable = true;
            mUi.Label_Bless1.Active = mUi.Label_Bless2.Active = false;
            // Without enough items, the buttons switch to diamond payment and show the price with
            // its icon.
            if (mCostNum > mCostTotal)
            {
                mKind = Kind.Diamond;
                mUi.Button_Up.MiddleSprite.Active = true;
                mUi.Button_AutoUp.MiddleSprite.Active = true;
                mCost = mCsvWingStage.costLvUp;
                mCostTimes = mCsvVip.privilege18 - mTmpEWing.times;
                // Auto count is the smallest of the remaining VIP count, 10 and the affordable
                // attempts. For example, privilege18 20, times 5, 250 diamonds and cost 50 give
                // min(15, 10, 5) = 5.
                mCostTimes = mCostTimes < 10 ? mCostTimes : 10;
                uint tmps = LSingleton<MRole>.Instance.eEconomy.diamond / mCost;
                mCostTimes = mCostTimes < tmps ? mCostTimes : tmps;
                upBtn = "    " + mCost;
                autoUpBtn = LSingleton<MCsv>.Instance.Str("up_level10", mCostTimes.ToString());
                // Both buttons are disabled once the VIP allowance is used up.
                if (mTmpEWing.times >= mCsvVip.privilege18)
                {
                    mUi.Button_Up.Enable
                            = mUi.Button_AutoUp.Enable = false;
                }
            }
            else
            {
                // Enough items: item payment, and the diamond icons are hidden.
                mKind = Kind.Item;
                mUi.Button_Up.MiddleSprite.Active
                    = mUi.Button_AutoUp.MiddleSprite.Active = false;
            }
        }
        else
        {
            upBtn = LSingleton<MCsv>.Instance.Str("up_stage");
            autoUpBtn = LSingleton<MCsv>.Instance.Str("auto_up_stage");
            voucher = LSingleton<MCsv>.Instance.Str("bless");
            // Stage mode shows the blessing on a scale of 10000 and caps the display there. For
            // example, 2500 gives "2500 / 10000" and a fill of 0.25.
            if (mTmpEWing.showPro < 10000)
            {
                cost = mTmpEWing.showPro + " / 10000";
                percent = mTmpEWing.showPro / 10000f;
            }
            else
            {
                cost = "10000 / 10000";
                percent = 1f;
            }

            mUi.Label_Vip.text = LSingleton<MCsv>.Instance.Str("Wing_Vip2");


            // A nonzero advance item means a further stage exists; zero is handled as the final
            // stage below.
            if (mCsvWingStage.itemStageUp != 0)
            {
                mCsvItem = LSingleton<MCsv>.Instance.Get<ECsvItem>(mCsvWingStage.itemStageUp);
                mUi.Button_Cost.MiddleSprite.Active = true;
                mUi.Button_Cost.MiddleSprite.IconId = mCsvItem.icon;
                Object.Destroy(mUi.Event_Cost);
                mTrackArg.trackId = mCsvWingStage.itemStageUp;
                mUi.Event_Cost = mUi.Button_Cost.AddEvent(FEventType.OnPress, LSingleton<CTrackItem>.Instance.OnTrackIitemPress, mTrackArg);
                // Stage mode needs the stage's num items per attempt.
                mCostNum = mCsvWingStage.num;
                mCostTotal = (uint)LSingleton<CPackage>.Instance.GetItemNum((int)mCsvItem.id);
                name = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";
                if (mCostTotal < mCostNum)
                {
                    color = Color.red;
                }

              

                if (mCostNum > mCostTotal)
                {
                    mKind = Kind.Diamond;
                    mUi.Button_Up.MiddleSprite.Active = true;
                    mUi.Button_AutoUp.MiddleSprite.Active = true;
                    mCost = mCsvWingStage.costStageUp;
                    // Auto stage attempts are capped at 10 and by the diamond balance only; the
                    // VIP count does not apply here.
                    mCostTimes = 10;
                    uint tmps = LSingleton<MRole>.Instance.eEconomy.diamond / mCost;
                    mCostTimes = mCostTimes < tmps ? mCostTimes : tmps;
                    upBtn = "    " + mCost;
                    autoUpBtn = LSingleton<MCsv>.Instance.Str("up_stage10", mCostTimes.ToString());
                }
                else
                {
                    mKind = Kind.Item;
                    mUi.Button_Up.MiddleSprite.Active
                        = mUi.Button_AutoUp.MiddleSprite.Active = false;
                }
                // Stage-up buttons are re-enabled here, after OnUp disabled them while a request
                // was pending.
                mUi.Button_Up.Enable = mUi.Button_AutoUp.Enable = true;
            }
            else
            {
                // Final stage: no cost icon, no track handler, an empty cost label and disabled
                // buttons.
                mUi.Button_Cost.MiddleSprite.Active = false;
                mUi.Button_AutoUp.MiddleSprite.Active = false;
                Object.Destroy(mUi.Event_Cost);
                mCostNum = 0;
                mCostTotal = 1;
                name = "";
                mUi.Button_Up.Enable = mUi.Button_AutoUp.Enable = false;
            }


            mUi.Label_Bless1.Active = true;
            // The second blessing line appears only for stages above the Cost_Clear value, showing
            // mBlessClear minus days.
            if (mTmpEWing.stage > LSingleton<MCsv>.Instance.Cost(MCsv.Cost_Clear))
            {
                mUi.Label_Bless2.Active = true;
                mUi.Label_Bless2.text = LSingleton<MCsv>.Instance.Str("Wing_Bless2", (mBlessClear - mTmpEWing.days).ToString());
            }
            else
            {
                mUi.Label_Bless2.Active = false;
            }
        }
        // Applies the values picked by whichever branch ran.
        mUi.Label_Cost.text = name;
        mUi.Label_Cost.color = color;
        mUi.Sprite_Exp.FillAmount = percent;
        mUi.Label_Exp.text = cost;
        mUi.Label_ExpType.text = voucher + " :";
        mUi.Button_Up.Label.text = upBtn;
        mUi.Button_AutoUp.Label.text = autoUpBtn;

        // Prev and Next states follow the real stage, since the preview offset was just reset.
        UpdatePreview(mCsvWingStage);
        if (first)
        {
            UpdateAvatar(mCsvWingStage);
        }
        else
        {
            // After a level change the animation restarts its attributes from the shown level's
            // row.
            if (mCurEWing.level != mTmpEWing.level)
            {
                id = MWing.WingLevelID(mCurEWing.stage, mCurEWing.level);
                ECsvWingLevel csv = LSingleton<MCsv>.Instance.Get<ECsvWingLevel>(id);
                mAttr = csv.attr != null ? new Dictionary<CsvKey, int>(csv.attr) : null;
            }
            // A stage change swaps the avatar wing, hides the combat preview and plays the
            // stage-up banner and effect.
            if (mCurEWing.stage != mTmpEWing.stage)
            {
                id = MWing.WingLevelID(mCurEWing.stage, mCurEWing.level);
                ECsvWingLevel csv = LSingleton<MCsv>.Instance.Get<ECsvWingLevel>(id);
                mAttr = csv.attr != null ? new Dictionary<CsvKey, int>(csv.attr) : null;
                // Updated before UpdateAvatar so that its unlock check sees the new stage.
                mCurEWing = new EWing(mTmpEWing);
                UpdateAvatar(mCsvWingStage);
                mUi.Label_CombatUp.Active = false;
                ShowResult(Result.UpStage);
                ShowFx();
            }
        }
        // Aligns the shown state with the stored one for the next comparison.
        mCurEWing = new EWing(mTmpEWing);
    }

    /// <summary>
    /// Receives the results of an upgrade request. A null or empty list just refreshes; otherwise
    /// the per-tick animation starts.
    /// </summary>
    public void Refresh(List<uint> list)
    {
        if (list == null || list.Count == 0)
        {
            Refresh(false);
        }
        else
        {
            mExpList = list;
            if (mIsUpLevel)
            {
                // Level mode splits each entry over 5 ticks and stage mode over 10.
                UpdateIndexMax = 5;
            }
            else
            {
                UpdateIndexMax = 10;
            }
            mShowUpdate = true;
            // Starting at the maximum makes the first tick consume entry 0 at once.
            mUpdateIndex = UpdateIndexMax;
            index = 0;
        }
    }

    /// <summary>
    /// Plays the stage-up effect under the base panel for the given time. The handle is kept in
    /// mStageUpFx.
    /// </summary>
    public void ShowFx(float time = 1)
    {
        // Stage Up Fx
        mStageUpFx = AssetHandler.Create((uint)AssetFx.Advance01, new Vector3(-245.0f, 0.0f, -317.0f), Vector3.zero, mUi.Panel_Base.transform, time);
        AssetManager<FxManager>.Instance.ReqSpawn(mStageUpFx);
    }

    enum Result
    {
        Crit,
        UpLevel,
        UpStage,
    }
    /// <summary>
    /// Pops a floating banner for a crit with its value, a level gain or a stage gain. Each call
    /// builds its own panel, which is removed when the tween ends.
    /// </summary>
    void ShowResult(Result res, int value = 0)
    {
        if (mUi == null) return;
        UIPanel panel = FUITool.GetAPanel(mUi.Panel_Base.GameObj, "ShowResult");
        panel.transform.localPosition = new Vector3(-200f, -100f, -550);
        GameObject go = FUITool.AddEmptyObject(panel.gameObject, "UIAnimation");
        FUISprite critSprite;
        switch (res)
        {
            case Result.Crit:
                critSprite = FUISprite.Create(go, 1121);
                critSprite.LocalPosition = new Vector3(-80, 0, critSprite.LocalPosition.z);
                new UIFontSprite(go, value.ToString(), EFontSpriteStyle.HPGood);
                break;
            case Result.UpLevel:
                FUISprite.Create(go, 1122);
                break;
            case Result.UpStage:
                FUISprite.Create(go, 1123);
                break;
        }
        // The panel is passed as the tween argument so OnTweenFinish destroys it along with the
        // banner.
        FUITool.UIAnimation(go.transform, UIAnimationGroup.OverFlow, OnTweenFinish, panel.gameObject);
    }

    void OnTweenFinish(UITweener tween, System.Object arg)
    {
        GameObject garbage = (GameObject)arg;
        if (garbage != null)
        {
            // Destroying the panel clears the banner and its children in one call.
            Object.DestroyImmediate(garbage);
        }
    }

    /// <summary>
    /// One animation tick. Every UpdateIndexMax ticks it consumes a result entry, then adds exp to
    /// the bar, raises shown attributes by small steps, and refreshes from real data when both are
    /// done.
    /// </summary>
    void OnShowAttrUpdate(System.Object obj, System.Object args, System.Object n)
    {
        if (mUi == null) return;
        if (!mShowUpdate) return;
        // Consumes the next entry. Past the end, the exp phase stops, but the attribute phase may
        // continue.
        if (mUpdateIndex == UpdateIndexMax)
        {
            if (index < mExpList.Count)
            {
                mIsShowExp = true;
                // Counts the used items down on the label, as long as enough remain to subtract.
                if (!(mCostTotal < mCostNum))
                {
                    mCostTotal -= mCostNum;
                }
                mUi.Label_Cost.text = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";
                exp = mExpList[index];
                if (mIsUpLevel)
                {
                    // An entry above 1 is a crit multiplier. It shows the total exp, the stage exp
                    // times the entry, e.g. 100 × 2 = 200.
                    if (exp > 1)
                    {
                        
                        ShowResult(Result.Crit, mCsvWingStage.exp * (int)exp);
                    }
                    // Spreads the gain over 5 ticks: 100 × 2 / 5 = 40 per tick, which gives 200
                    // after the five ticks this entry gets.
                    exp = mCsvWingStage.exp * exp / UpdateIndexMax;
                }
                else
                {
                    // mUpdateIndex still equals UpdateIndexMax here, so in stage mode this is the
                    // entry divided by 10.
                    exp = exp / mUpdateIndex;
                }
            }
            else
            {
                mIsShowExp = false;
            }
            // Counter restarts; together with the increment below, each entry gets exactly
            // UpdateIndexMax ticks.
            mUpdateIndex = 0;
            ++index;
        }
        ++mUpdateIndex;
        if (mIsShowExp)
        {
            string cost;
            float percent = 1f;
            if (mIsUpLevel)
            {
                // The per-tick float is truncated when added to the uint exp.
                mCurEWing.exp += (uint)exp;
                // Reaching the requirement starts the attribute climb from the finished level's
                // values.
                if (mCurEWing.exp >= mCsvWingLevel.exp)
                {
                    mAttr = mCsvWingLevel.attr != null ? new Dictionary<CsvKey, int>(mCsvWingLevel.attr) : null;
                    mIsShowAttr = true;

                    // Below the cap, the level is gained, exp restarts at 0 and the next level row
                    // is loaded. mUpdateIndex set to maximum drops the entry's remaining ticks and
                    // moves on to the next entry.
                    if (mCurEWing.level < mCsvWingStage.lvMax)
                    {
                        mUpdateIndex = UpdateIndexMax;
                        mCurEWing.exp = 0;
                        ++mCurEWing.level;
                        uint id = MWing.WingLevelID(mCurEWing.stage, mCurEWing.level);
                        mCsvWingLevel = LSingleton<MCsv>.Instance.Get<ECsvWingLevel>(id);
                        mUi.Label_Level.text = LSingleton<MCsv>.Instance.Str("level_info", mCurEWing.level.ToString());
                        ShowResult(Result.UpLevel);
                    }
                }
                // Progress against the level row now in use, which may be the newly loaded one.
                cost = mCurEWing.exp + " / " + mCsvWingLevel.exp;
                percent = (float)mCurEWing.exp / mCsvWingLevel.exp;
            }
            else
            {
                // Stage mode accumulates showPro and shows it capped at 10000.
                mCurEWing.showPro += (uint)exp;
                if (mCurEWing.showPro < 10000f)
                {
                    cost = mCurEWing.showPro + " / 10000";
                    percent = mCurEWing.showPro / 10000f;
                }
                else
                {
                    cost = "10000 / 10000";
                    percent = 1f;
                }
            }
            mUi.Sprite_Exp.FillAmount = percent;
            mUi.Label_Exp.text = cost;
        }
        // Raises each shown attribute toward the level row, by 5 for hpmax and by 1 for the
        // others. It stops once no value is below its target.
        if (mIsShowAttr)
        {
            bool down = true;
            if (mAttr == null)
            {
                mAttr = new Dictionary<CsvKey, int>();
            }

            if (mCsvWingLevel.attr != null)
            {
                int value;
                foreach (KeyValuePair<CsvKey, int> kvp in mCsvWingLevel.attr)
                {
                    if (!mAttr.TryGetValue(kvp.Key, out value))
                    {
                        // Attributes missing from the shown set start from 0.
                        mAttr[kvp.Key] = value = 0;
                    }

                    if (value < kvp.Value)
                    {
                        if (kvp.Key == CsvKey.hpmax)
                        {
                            mAttr[kvp.Key] += 5;
                        }
                        else
                        {
                            mAttr[kvp.Key] += 1;
                        }
                        down = false;
                    }
                }
            }
            // Combat and text are recomputed from the partly raised values, so they count up on
            // screen.
            CalcCombat(mAttr, out mCombat, out mAttrStr);
            mUi.Font_RightCombat.Content = mCombat.ToString();
            mUi.Label_Attr.text = mAttrStr;

            if (down == true)
            {
                mIsShowAttr = false;
            }
        }

        // With both phases finished, the animation ends and the panel resyncs from stored data,
        // which also handles any stage change.
        if (!mIsShowExp && !mIsShowAttr)
        {
            mShowUpdate = false;
            Refresh(false);
        }
    }

    #region UpdatePreview
    /// <summary>
    /// Prev is off at stage 1, and Next is off when the stage has no advance item, i.e. the final
    /// stage.
    /// </summary>
    private void UpdatePreview(ECsvWingStage csvWingStage)
    {
        mUi.Button_Prev.Enable = csvWingStage.id != 1;
        mUi.Button_Next.Enable = csvWingStage.itemStageUp != 0;
    }

    /// <summary>
    /// Shows the given stage's wing for the player's job on the preview actor and records it in
    /// mCurStage for selection. It also sets the select checkbox.
    /// </summary>
    private void UpdateAvatar(ECsvWingStage csvWingStage)
    {
        mCurStage = csvWingStage.id;
        int job = LSingleton<MRole>.Instance.eActor.job;
        mEActor.avatar.Pendant.id = csvWingStage.wing[job];
        mEActor.mount.Main.id = 0;
        AssetManager<ActorManager>.Instance.UpdateAvatar(mEActor);
        // The wing already worn shows as checked, and its collider is off so it cannot be
        // reselected.
        if (LSingleton<MRole>.Instance.eActor.avatar.Pendant.id == mEActor.avatar.Pendant.id)
        {
            mUi.Button_Select.BoxCollider.enabled = false;
            mUi.Button_Select.MiddleSprite.Active = true;
            mUi.Button_Select.Enable = true;
        }
        else
        {
            mUi.Button_Select.BoxCollider.enabled = true;
            mUi.Button_Select.MiddleSprite.Active = false;
            // Other wings are selectable only for stages already reached.
            mUi.Button_Select.Enable = csvWingStage.id <= mCurEWing.stage;
        }
    }

    /// <summary>
    /// Re-syncs the preview wing and checkbox with the stored stage, then runs a plain Refresh. It
    /// does nothing when no wing data exists.
    /// </summary>
    public void RefreshAvatar()
    {
        int job = LSingleton<MRole>.Instance.eActor.job;
        ECsvWingStage csvWingStage;
        if (null == LSingleton<MWing>.Instance.TheEWing) return;
        uint id = LSingleton<MWing>.Instance.TheEWing.stage;
        csvWingStage = LSingleton<MCsv>.Instance.Get<ECsvWingStage>(id);
        // Compares the worn pendant with the stored stage's wing for this job.
        if (LSingleton<MRole>.Instance.eActor.avatar.Pendant.id == csvWingStage.wing[job])
        {
            mUi.Button_Select.BoxCollider.enabled = false;
            mUi.Button_Select.MiddleSprite.Active = true;
        }
        else
        {
            mUi.Button_Select.BoxCollider.enabled = true;
            mUi.Button_Select.MiddleSprite.Active = false;
        }
        mUi.Button_Select.Enable = true;
        mEActor.avatar.Pendant.id = csvWingStage.wing[job];
        AssetManager<ActorManager>.Instance.UpdateAvatar(mEActor);
        Refresh();
    }
    #endregion

    #region Utility
    /// <summary>
    /// Turns an attribute set into a combat value and a colored attribute text. A null set gives 0
    /// and an empty string. Combat comes from SCommon.CalcCombat for the role's career.
    /// </summary>
    public static void CalcCombat(Dictionary<CsvKey, int> attr, out uint combat, out string attrStr)
    {
        combat = 0;
        attrStr = string.Empty;
        if (attr != null)
        {
            int start = 0;
            // One slot per CsvKey value up to chmp. Each attribute goes into the slot at its key
            // value minus one.
            float[] tmpFloats = new float[(int)CsvKey.chmp + 1];
            foreach (KeyValuePair<CsvKey, int> kvp in attr)
            {
                tmpFloats[(int)kvp.Key - 1] = kvp.Value;
                // Line breaks before the 2nd and 4th entries give one entry on the first line, two
                // on the second, and the rest after.
                if (start == 1 || start == 3)
                    attrStr += "\n\t";
                // Each value is right-aligned to width 8 after the localized attribute name.
                attrStr += "[10101815]" + LSingleton<MCsv>.Instance.Str(kvp.Key.ToString()) + " : [-]" + string.Format("{0,8}", kvp.Value) + "            ";
                ++start;
            }
            combat += (uint)SCommon.CalcCombat((SCommon.Career)LSingleton<MRole>.Instance.eRole.career, tmpFloats);
        }
    }

    #endregion

    #region event
    /// <summary>
    /// Upgrade click. Diamond payment first asks for confirmation; item payment sends at once, or
    /// opens item tracking when items are short.
    /// </summary>
    private void OnUp(System.Object obj, System.Object args, System.Object backargs)
    {
        bool isAuto = (bool)args;
        uint upOnce;
        if (mKind == Kind.Diamond)
        {
            // Stops early unless at least one attempt's price is affordable.
            if (!SCommon.MoneyCostEnough(SCommon.Money.diamond, (int)mCost)) return;
            // Auto uses the precomputed mCostTimes, and a single click uses 1.
            upOnce = isAuto ? mCostTimes : (uint)1;
            string str;
            if (mIsUpLevel)
            {
                str = LSingleton<MCsv>.Instance.Str("Wing_Sure1", (mCost * upOnce).ToString(), upOnce.ToString());
            }
            else
            {
                str = LSingleton<MCsv>.Instance.Str("Wing_Sure2", (mCost * upOnce).ToString(), upOnce.ToString());
            }

            // The confirmation text shows the total price, price × count, and the count. OnSureUp
            // later receives the count as its argument.
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(str, OnSureUp, upOnce,
                        null, "", "", "", NoMoreTipType.Wing);
        }
        else
        {
            // Auto spends every held item; a single click spends one attempt's worth.
            upOnce = isAuto ? mCostTotal : mCostNum;
            if (mCostTotal < upOnce)
            {
                // Not enough items: the item-tracking flow opens for the needed item instead.
                LSingleton<CTrackItem>.Instance.Track(mTrackArg.trackId);
                return;
            }
            if (mIsUpLevel)
            {
                LSingleton<CWing>.Instance.ReqUpLevel(upOnce, (int)mKind);
            }else
            {
                LSingleton<CWing>.Instance.ReqUpStage(upOnce, (int)mKind);
            }
            // Buttons stay disabled until a later Refresh turns them back on.
            mUi.Button_Up.Enable = mUi.Button_AutoUp.Enable = false;
        }
    }

    /// <summary>
    /// Callback from the confirmation window that sends the diamond upgrade with the count stored
    /// by OnUp.
    /// </summary>
    private void OnSureUp(System.Object obj, System.Object arg, System.Object isPress)
    {
        // The third argument is cast to bool, and the request goes out only when it is false.
        if ((bool)isPress) return;
        uint upOnce = (uint)arg;
        if (mIsUpLevel)
        {
            LSingleton<CWing>.Instance.ReqUpLevel(upOnce, (int)mKind);
        }
        else
        {
            LSingleton<CWing>.Instance.ReqUpStage(upOnce, (int)mKind);
        }
        mUi.Button_Up.Enable = mUi.Button_AutoUp.Enable = false;
    }

    /// <summary>
    /// Browses stages relative to the real one. For example, at stage 3 with offset 0, Next looks
    /// up stage 4 and sets the offset to 1. A missing stage row leaves everything unchanged.
    /// </summary>
    private void OnPreview(System.Object obj, System.Object args, System.Object backargs)
    {
        if (mUi == null || mUi.Panel_Base == null || mUi.Panel_Base.GameObj == null) return;
        bool isNext = (bool)args;
        uint id;
        ECsvWingStage csvWingStage;
        if (isNext)
        {
            id = (uint)(mTmpEWing.stage + mPreviewOffset + 1);
            if (!LSingleton<MCsv>.Instance.TryGetValue(id, out csvWingStage))
                return;
            ++mPreviewOffset;
        }
        else
        {
            id = (uint)(mTmpEWing.stage + mPreviewOffset - 1);
            if (!LSingleton<MCsv>.Instance.TryGetValue(id, out csvWingStage))
                return;
            --mPreviewOffset;
        }

        UpdatePreview(csvWingStage);
        UpdateAvatar(csvWingStage);
        mUi.Label_LeftHeader.text = csvWingStage.name;
        mUi.Label_LeftStage.text = csvWingStage.stageName;

        // For a stage above the current one, the label shows how much combat its level 0 would add
        // over the current combat.
        if (csvWingStage.id > mCurEWing.stage)
        {
            id = MWing.WingLevelID(csvWingStage.id, 0);
            ECsvWingLevel csvWingLevel = LSingleton<MCsv>.Instance.Get<ECsvWingLevel>(id);
            uint combat;
            string attrstr;
            CalcCombat(csvWingLevel.attr, out combat, out attrstr);
            mUi.Label_CombatUp.Active = true;
            mUi.Label_CombatUp.text = LSingleton<MCsv>.Instance.Str("Wing_CombatUp", (combat - mCombat).ToString());
        }
        else
        {
            mUi.Label_CombatUp.Active = false;
        }
    }

    public void OnTips(System.Object obj, System.Object args, System.Object backargs)
    {
        TipsSingleton<UIWingTips>.Instance.CreateUI();
    }

    /// <summary>
    /// Drag handler that spins the preview actor around its vertical axis by the horizontal drag
    /// amount.
    /// </summary>
    void OnDarg(System.Object obj, System.Object arg, System.Object d)
    {
        Vector2 delta = (Vector2)d;
        if (mEActor != null && mEActor.xform != null)
        {
            mEActor.xform.Rotate(Vector3.up, -delta.x);
        }
    }

    /// <summary>
    /// Marks the checkbox at once, clears the fashion pendant slot, then asks the server to wear
    /// the wing of the stage last shown by UpdateAvatar.
    /// </summary>
    void OnCheckBoxSelect(System.Object obj, System.Object arg, System.Object d)
    {
        mUi.Button_Select.BoxCollider.enabled = false;
        mUi.Button_Select.MiddleSprite.Active = true;
        LSingleton<CEquipment>.Instance.FashionReset((uint)EEquipPos.fashion_pendant);
        LSingleton<CWing>.Instance.ReqSelect(mCurStage);
    }
    #endregion
}
