/*
 * Builds and drives a mount upgrade panel: the left half previews mount models one by one with
 * prev/next buttons and a select checkbox, and the right half shows level, combat, attributes,
 * item or diamond cost and up/auto-up buttons. CreateUI must run first, since every refresh
 * returns while mUi is null. Refresh(true) copies the model's mount state into mCurEMount, the
 * state on screen, and later refreshes diff it against mTmpEMount, the fresh model copy, to spot
 * level and stage changes. Refresh(List<uint>) starts a gain animation that OnShowAttrUpdate plays
 * tick by tick. When that animation ends, it calls Refresh() to realign with the model.
 */
using UnityEngine;
using System.Collections.Generic;
using IFUI;
using System.Linq;
using System;

public class UIMount : LSingleton<UIMount>
{
    /// <summary>
    /// Whether the next upgrade attempt pays with items or diamonds. RefreshUpLevel and
    /// RefreshUpStage set it, and its int value is sent with the upgrade requests.
    /// </summary>
    public enum Kind
    {
        Item = 0,
        Diamond = 1,
    }
    /// <summary>
    /// Selects which popup ShowResult builds.
    /// </summary>
    private enum Result
    {
        Crit = 0,
        UpLevel = 1,
        UpStage = 2,
    }

    /// <summary>
    /// Holds the widget references for one built panel. Most right-side widgets and the exp and
    /// bless widgets exist only when EFunction.MountStage is open; otherwise those fields stay
    /// null.
    /// </summary>
    class UISet
    {
        public FUIPanel Panel_Base;

        public FUIPanel Panel_Main;

        public FUIButton Button_Up;
        public FUIButton Button_AutoUp;
        public FUIButton Button_Cost;
        public FUIButton Button_Prev;
        public FUIButton Button_Next;

        public FUILabel Label_Cost;
        public IFOnEvent Event_Cost;
        public FUILabel Label_Attr;
        public FUILabel Label_LevelMax;
        public FUILabel Label_Level;

        public FUILabel Label_RightHeader;
        public FUILabel Label_RightStage;

        public UIFontSprite Font_RightCombat;

        public FUILabel Label_LeftHeader;
        public FUILabel Label_LeftStage;
        public FUIPanel Panel_Left;
        public FUIButton Button_Select;

        public FUISprite Sprite_Exp;
        public FUILabel Label_Exp;
        public FUILabel Label_ExpType;
        public FUILabel Label_Bless1;
        public FUILabel Label_Bless2;
        public FUILabel Label_Bless3;
        public FUILabel Label_Vip;
        public FUILabel Label_CombatUp;
        public FUILabel Label_Speed;

        public FUILabel Label_StageFunctionOPTip;
    }

    private UISet mUi;
    private EActor mEActor;

    private bool mIsUpLevel = false;

    /// <summary>
    /// Item count shown in the cost label, read from the package on each refresh and lowered by
    /// mCostNum per entry while the gain animation plays.
    /// </summary>
    private uint mCostTotal = 0;
    /// <summary>
    /// Items spent per attempt: 1 while levelling, the stage's num while stage-upping, 0 when no
    /// further stage exists.
    /// </summary>
    private uint mCostNum = 1;
    private uint mCostTimes = 0; //当前可购买消耗的元宝数量
    /// <summary>
    /// Diamonds per attempt, taken from costLvUp or costStageUp.
    /// </summary>
    private uint mCost = 0;

    /// <summary>
    /// Combat value shown on the right, and the base that GetCombatUpText subtracts from.
    /// </summary>
    private uint mCombat = 0;
    private string mAttrStr = "+";

    /// <summary>
    /// Defaults to 3 but is replaced from the cost table when the stage widgets are built.
    /// </summary>
    private int mBlessClear = 3; //祝福值清除额度

    private EMount mCurEMount; //当前数据
    private EMount mTmpEMount; //预先显示的数据

    /// <summary>
    /// One entry per attempt from the server. In level mode an entry multiplies the stage's exp
    /// gain, and any value above 1 counts as a crit. In stage mode an entry is the raw bless gain.
    /// </summary>
    private List<uint> mExpList; //下发的经验列表

    /// <summary>
    /// Format arguments for "Wing_Vip1": slot 0 holds the attempts left, slot 1 the VIP total
    /// privilege18.
    /// </summary>
    private string[] mVipStr = new string[2];

    private Kind mKind = Kind.Item;

    private bool mShowUpdate = false;
    private bool mIsShowExp = false;
    private bool mIsShowAttr = false;

    /// <summary>
    /// Tick counter within the current exp entry. When it equals UpdateIndexMax, the next entry in
    /// mExpList is consumed.
    /// </summary>
    private int mUpdateIndex = 0;
    /// <summary>
    /// Position of the next entry to read from mExpList.
    /// </summary>
    private int index = 0;
    private int UpdateIndexMax = 10;

    /// <summary>
    /// Id of the mount the preview starts from. Prev/next move relative to it through
    /// mPreviewOffset.
    /// </summary>
    private uint mCurSelect;

    /// <summary>
    /// Attribute values while they animate up toward the current level's attributes.
    /// </summary>
    private Dictionary<CsvKey, int> mAttr = new Dictionary<CsvKey, int>();

    private AssetHandler mStageUpFx;

    private ECsvVip mCsvVip; //vip效果
    private ECsvItem mCsvItem;
    private ECsvMountLevel mCsvMountLevel; //界等级效果
    private ECsvMountStage mCsvMountStage; //界阶级效果
    private ECsvMount mCsvMount; //当前翅膀
    private ECsvMount mCsvCurMount; //当前最高阶翅膀

    /// <summary>
    /// Steps taken by the prev/next buttons away from mCurSelect; Refresh(true) resets it to 0.
    /// </summary>
    private int mPreviewOffset = 0;

    private CTrackItem.TrackArg mTrackArg;

    /*******************************************************************************/

    public void OnDestory()
    {
        // Only drops references and leaves the spawned actor alone, unlike DestoryUI.
        mUi = null;
        mEActor = null;
    }

    public void DestoryUI()
    {
        // Despawns the preview actor and clears the UI. Every other field keeps its value for the
        // next CreateUI.
        AssetManager<ActorManager>.Instance.ReqDespawn(mEActor);
        mEActor = null;
 
        mUi = null;
        mShowUpdate = false;
    }

    /*******************************************************************************/

    float exp;

    /// <summary>
    /// 创建界面
    /// </summary>
    /// <param name="parent"></param>
    public GameObject CreateUI(GameObject parent)
    {
        // The UISet is reused across calls, and any earlier root panel is destroyed right away so
        // that a second call leaves only one copy.
        if (mUi == null)
        {
            mUi = new UISet();
        }
        if(mUi.Panel_Base != null && mUi.Panel_Base.GameObj != null) GameObject.DestroyImmediate(mUi.Panel_Base.GameObj);
        mUi.Panel_Base = FUI.NoSpritePanel(parent, "Panel_Wing", new FVector4(1280, 720, 640, -788 + 432));

        // Shared argument for item tracking; the refresh methods change its trackId to the item
        // currently needed.
        mTrackArg = new CTrackItem.TrackArg(0, UIBaseSystem.Instance, BaseSystemTabType.MountTab);

        #region 左翅膀

        mUi.Panel_Main = new FUIPanel(mUi.Panel_Base.GetAnchor(UIWidget.Pivot.TopLeft), "Panel_Main", 5003);
        mUi.Panel_Main.LocalScal = new Vector3(1250, 602, 0);
        mUi.Panel_Main.LocalPosition = new Vector3(0, -50);

        FUISprite textureTitle = FUISprite.Create(mUi.Panel_Main.GetAnchor(UIWidget.Pivot.TopRight), 5005);
        textureTitle.LocalScal = new Vector3(mUi.Panel_Main.LocalScal.x - 20, 46); 
        textureTitle.LocalPosition = new Vector3(0, -22, textureTitle.LocalPosition.z);

        FUIPanel leftPanel = new FUIPanel(mUi.Panel_Main.GameObj, "Panel_Left", 5004);
        leftPanel.LocalScal = new Vector3(750, 550);
        leftPanel.LocalPosition = new Vector3(-230, 6);
        // The collider lets the left panel take input over the model area.
        leftPanel.AddCollider();
        mUi.Panel_Left = leftPanel;

        UIPanel lHeader = FUITool.GetAPanel(leftPanel.GameObj, "Panel_Header");
        lHeader.transform.localPosition = new Vector3(40, 230, -250);

        FUISprite textureName = FUISprite.Create(lHeader.gameObject, 3059, new FVector2(-35, 0), UIWidget.Pivot.TopLeft);
        textureName.LocalScal = new Vector3(300, 60);
        mUi.Label_LeftHeader = new FUILabel(lHeader.gameObject, "Name", 11101415, new FVector2(-54, 0), UIWidget.Pivot.TopLeft);

        FUISprite textureStageLeft = FUISprite.Create(lHeader.gameObject, 2091, new FVector2(50, 0), UIWidget.Pivot.TopLeft);
        textureStageLeft.LocalScal = new Vector3(62, 115, 1);
        mUi.Label_LeftStage = new FUILabel(lHeader.gameObject, "Stage", 11111415, new FVector2(50, 14), UIWidget.Pivot.TopRight);

        // The exp bar, bless labels and the whole right-side upgrade block exist only while
        // EFunction.MountStage is open, and every later access to them is behind the same check or
        // a handler registered inside it.
        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.MountStage))
        {
            mUi.Label_ExpType = new FUILabel(leftPanel.GameObj, LSingleton<MCsv>.Instance.Str("exp") + " :", 11101815, new FVector2(-235, -208), UIWidget.Pivot.TopLeft);

            FUI.SpriteWithId(leftPanel.GameObj, 2073, UIWidget.Pivot.Center, new FVector4(420, 42, -190, -210));

            // A filled horizontal sprite, so FillAmount from 0 to 1 sets the bar length.
            mUi.Sprite_Exp = FUI.SpriteWithId(leftPanel.GameObj, 1014, UIWidget.Pivot.Center, new FVector4(410, 24, -186, -210));
            mUi.Sprite_Exp.Type = UISprite.Type.Filled;
            mUi.Sprite_Exp.FillDirection = UISprite.FillDirection.Horizontal;

            mUi.Label_Exp = new FUILabel(leftPanel.GameObj, "1 / 1", 12102315, new FVector2(0, -211), UIWidget.Pivot.TopLeft);

            mBlessClear = LSingleton<MCsv>.Instance.Cost(MCsv.Cost_Bless);
            mUi.Label_Bless1 = new FUILabel(leftPanel.GameObj, LSingleton<MCsv>.Instance.Str("Wing_Bless1"), 10102015, new FVector2(0, -175), UIWidget.Pivot.TopLeft);
            mUi.Label_Bless2 = new FUILabel(leftPanel.GameObj, LSingleton<MCsv>.Instance.Str("mount_tip8"), 10101815, new FVector2(0, -150), UIWidget.Pivot.TopLeft);
        }

        // Both arrows call OnPreview; the bool argument picks the direction, false for prev and
        // true for next.
        mUi.Button_Prev = new FUIButton(leftPanel.GameObj, 3062, "", -1);
        mUi.Button_Prev.LocalScal = new Vector3(63, 74, 1);
        mUi.Button_Prev.LocalPosition = new Vector3(-340, 0, mUi.Button_Prev.LocalPosition.z);
        mUi.Button_Prev.AddEvent(FEventType.OnClick, OnPreview, false);

        mUi.Button_Next = new FUIButton(leftPanel.GameObj, 3063, "", -1);
        mUi.Button_Next.LocalScal = new Vector3(63, 74, 1);
        mUi.Button_Next.LocalPosition = new Vector3(340, 0, mUi.Button_Next.LocalPosition.z);
        mUi.Button_Next.AddEvent(FEventType.OnClick, OnPreview, true);

        FUIButton textureTips = new FUIButton(leftPanel.GameObj, 3060, "", -1);
        textureTips.LocalPosition = new Vector3(-330, 230, textureTips.LocalPosition.z);
        textureTips.AddEvent(FEventType.OnClick, OnTips, true);

        // Checkbox for the riding choice. Its MiddleSprite being active shows it as checked.
        mUi.Button_Select = new FUIButton(leftPanel.GameObj, 3141, 3138, LSingleton<MCsv>.Instance.Str("mount_tip10"), 10102315);
        mUi.Button_Select.Label.LocalPosition = new Vector3(80, 0, 0);
        mUi.Button_Select.BoxCollider.size = new Vector3(80, 80, 0);
        mUi.Button_Select.LocalPosition = new Vector3(140, 230, 0);
        mUi.Button_Select.AddEvent(FEventType.OnClick, OnCheckBoxSelect, true);

        mUi.Label_Speed = FUI.Label(leftPanel.GameObj, LSingleton<MCsv>.Instance.Str("mount_tip4"),
            10102315, UIWidget.Pivot.TopLeft, new FVector2(0, -250));

        #endregion

        #region 右翅膀

        FUIPanel rightPanel = new FUIPanel(mUi.Panel_Main.GameObj, "Panel_Right", 5004);
        rightPanel.LocalScal = new Vector3(450, 550);
        rightPanel.LocalPosition = new Vector3(380, 6);

        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.MountStage))
        {
            mUi.Label_LevelMax = new FUILabel(rightPanel.GameObj, "LvMax", 10102015, new FVector2(111, 246), UIWidget.Pivot.Right);

            FUISprite textureBg = FUISprite.Create(rightPanel.GameObj, 6036);
            textureBg.LocalPosition = new Vector3(0, 180, textureBg.LocalPosition.z);

            //背景
            mUi.Label_Level = new FUILabel(rightPanel.GameObj, "Lv", 11102315, new FVector2(-11, 246), UIWidget.Pivot.Right);

            mUi.Label_RightHeader = new FUILabel(rightPanel.GameObj, "Name", 11101415, new FVector2(-92, 180), UIWidget.Pivot.Center);

            mUi.Label_RightStage = new FUILabel(rightPanel.GameObj, "Stage", 11111415, new FVector2(145, 198), UIWidget.Pivot.TopRight);
            FUISprite textureStage = FUISprite.Create(rightPanel.GameObj, 2091);
            textureStage.LocalScal = new Vector3(62, 115, 1);
            textureStage.LocalPosition = new Vector3(144, 185, textureStage.LocalPosition.z);

            //角色
            FUISprite textureCombat = FUISprite.Create(rightPanel.GameObj, 1052);
            textureCombat.LocalPosition = new Vector3(-60, 145, textureCombat.LocalPosition.z);

            // Starts at the current mCombat and is updated by RefreshStage and the attribute
            // animation.
            mUi.Font_RightCombat = new UIFontSprite(rightPanel.GameObj, mCombat.ToString(), EFontSpriteStyle.Hurt);
            mUi.Font_RightCombat.LocalPosition = new Vector3(-10, 145, mUi.Font_RightCombat.LocalPosition.z);

            mUi.Label_CombatUp = new FUILabel(rightPanel.GameObj, "CombatUp", 10102015, new FVector2(0, 100), UIWidget.Pivot.TopLeft);

            FUISprite textureHsa = FUISprite.Create(rightPanel.GameObj, 5008, new FVector2(0, 60), UIWidget.Pivot.TopLeft);
            textureHsa.LocalScal = new Vector3(445, 7);
            // Label_Attr also carries the update event that drives OnShowAttrUpdate at the 0.05
            // Times interval. That handler plays the gain animation and also updates the bless
            // decay countdown.
            mUi.Label_Attr = new FUILabel(rightPanel.GameObj, mAttrStr, 10102315, new FVector2(-180, 50), UIWidget.Pivot.Top);

            (mUi.Label_Attr.AddEvent(FEventType.OnUpdate, OnShowAttrUpdate) as IFOnUpdate).Times = 0.05f;

            FUISprite textureXihx = FUISprite.Create(rightPanel.GameObj, 5008, new FVector2(0, -50), UIWidget.Pivot.TopLeft);
            textureXihx.LocalScal = new Vector3(445, 7);

            mUi.Button_Cost = new FUIButton(rightPanel.GameObj, 6031, 1301001, LSingleton<MCsv>.Instance.Str("Cost"), 10101815);
            mUi.Button_Cost.LocalScal = new Vector3(90, 90, 1);
            mUi.Button_Cost.LocalPosition = new Vector3(-70, -110, mUi.Button_Cost.LocalPosition.z);
            mUi.Button_Cost.Label.LocalPosition = new Vector3(-90, 0, mUi.Button_Cost.Label.LocalPosition.z);

            mUi.Label_Cost = new FUILabel(rightPanel.GameObj, "Cost", 10102315, new FVector2(-10, -110), UIWidget.Pivot.Center);

            FUISprite textureXihxia = FUISprite.Create(rightPanel.GameObj, 5008, new FVector2(0, -165), UIWidget.Pivot.TopLeft);
            textureXihxia.LocalScal = new Vector3(445, 7);

            mUi.Button_Up = new FUIButton(rightPanel.GameObj, 3072, 3023, "Up", 10102315);
            mUi.Button_Up.LocalPosition = new Vector3(-110, -210, mUi.Button_Up.LocalPosition.z);
            mUi.Button_Up.AddEvent(FEventType.OnClick, OnUp, false);
            mUi.Button_Up.MiddleSprite.LocalPosition = new Vector3(-60, 0, mUi.Button_Up.MiddleSprite.LocalPosition.z);

            mUi.Button_AutoUp = new FUIButton(rightPanel.GameObj, 3072, 3023, "AutoUp", 10102315);
            mUi.Button_AutoUp.LocalPosition = new Vector3(115, -210, mUi.Button_AutoUp.LocalPosition.z);
            mUi.Button_AutoUp.AddEvent(FEventType.OnClick, OnUp, true);
            mUi.Button_AutoUp.MiddleSprite.LocalPosition = new Vector3(-60, 0, mUi.Button_AutoUp.MiddleSprite.LocalPosition.z);

            // VIP row for the player's level. privilege18 fills both format slots until
            // RefreshUpLevel swaps slot 0 for the attempts left.
            mCsvVip = LSingleton<MCsv>.Instance.Get<ECsvVip>(LSingleton<MVip>.Instance.mLv, true);
            mVipStr[0] = mVipStr[1] = mCsvVip.privilege18.ToString();

            mUi.Label_Vip = new FUILabel(rightPanel.GameObj, LSingleton<MCsv>.Instance.Str("Wing_Vip1", mVipStr), 15102015, new FVector2(0, -250), UIWidget.Pivot.TopLeft);
        }
        else
        {
            // When the stage function is closed, this hint label stands in for the whole upgrade
            // block.
            mUi.Label_StageFunctionOPTip = new FUILabel(rightPanel.GameObj, LSingleton<MCsv>.Instance.Str("mount_tip5"), 10102015, new FVector2(0, 0), UIWidget.Pivot.TopLeft);
        }
        #endregion

        // Asks CMount for the mount data. Until Refresh runs, the labels keep the placeholder text
        // set above.
        LSingleton<CMount>.Instance.ReqGet();

        return mUi.Panel_Base.GameObj;
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh(bool first = false)
    {
        // Refresh is a no-op before CreateUI or after DestoryUI.
        if (null == mUi)
        {
            return;
        }

        if (first)
        {
            // Only a first refresh rebases the displayed state. In later refreshes mCurEMount
            // still holds the older values, so RefreshStage can compare it with the new data.
            mCurEMount = new EMount(LSingleton<MMount>.Instance.TheEMount);

            // mCsvCurMount is the mount of the owned stage and feeds the right header, the
            // next-button limit and GetCombatUpText.
            mCsvCurMount = MMount.GetMountByStage(mCurEMount.stage);


			// A nonzero curSelected names the mount being ridden and is previewed first. At 0, the
			// mount of the owned stage is used. If either lookup fails, the method returns before
			// any label changes.
			if( mCurEMount.curSelected != 0 )
			{
				if( !LSingleton<MCsv>.Instance.TryGetValue(mCurEMount.curSelected, out mCsvMount) )
				{
					LUtil.LogWarning ("(uimount.refresh)not find mount csv , id = " + mCurEMount.curSelected);
					return;
				}
			}
			else
			{
	            mCsvMount = MMount.GetMountByStage(mCurEMount.stage);
	
	            if (null == mCsvMount)
	            {
					LUtil.LogWarning("(uimount.refresh)not find cur Mount, stage = " + mCurEMount.stage);
	                return;
	            }
			}

            // The chosen mount becomes the anchor for prev/next, with no offset.
            mCurSelect = mCsvMount.id;
            mPreviewOffset = 0;

            if (null != mCsvMount)
            {
                mUi.Label_LeftHeader.text = mCsvMount.name;
                mUi.Label_LeftStage.text = mCsvMount.stageName;
            }
        }

        // A fresh copy of the model state that RefreshStage reads.
        mTmpEMount = new EMount(LSingleton<MMount>.Instance.TheEMount);

        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.MountStage))
        {
            RefreshStage(first);
        }

        if (first)
        {
            UpdatePreview(mCsvMount);
            UpdateAvatar(mCsvMount);
        }

        // Makes the displayed state match the model so the next diff starts from here.
        mCurEMount = new EMount(mTmpEMount);
    }

    /// <summary>
    /// 显示界等级信息
    /// </summary>
    private void RefreshStage(bool first = false)
    {
        // Stage table row for the owned stage. If it is missing, nothing on the right is updated.
        mCsvMountStage = LSingleton<MCsv>.Instance.Get<ECsvMountStage>(mTmpEMount.stage);
        if (null == mCsvMountStage)
        {
            LUtil.LogError("ECsvMountStage Error id:" + mTmpEMount.stage);
            return;
        }

        // Below the stage's lvMax the panel is in level mode; at lvMax it switches to stage mode.
        // For example, with lvMax 10, level 9 levels up and level 10 stage-ups.
        mIsUpLevel = mTmpEMount.level < mCsvMountStage.lvMax;

        // The level row is found by stage and level together through MMount.MountLevelID.
        uint levelID = MMount.MountLevelID(mTmpEMount.stage, mTmpEMount.level);

        mCsvMountLevel = LSingleton<MCsv>.Instance.Get<ECsvMountLevel>(levelID);

        if (null == mCsvMountLevel)
        {
            LUtil.LogError("ECsvMountLevel Error id:" + mTmpEMount.level);
            return;
        }

        // Combat and attribute text reflect the model's level even while an animation is still
        // filling the bar.
        CalcCombat(mCsvMountLevel.attr, out mCombat, out mAttrStr);
        mUi.Font_RightCombat.Content = mCombat.ToString();
        mUi.Label_Attr.text = mAttrStr;

        mUi.Label_Level.text = LSingleton<MCsv>.Instance.Str("level_info", "LV." + mTmpEMount.level.ToString());
        mUi.Label_LevelMax.text = LSingleton<MCsv>.Instance.Str("level_max", mCsvMountStage.lvMax.ToString());

		string combatUpStr = "";
		// Uses the previewed mount's stage, so the hint follows the left side rather than the
		// owned stage.
		mUi.Label_CombatUp.Active = GetCombatUpText (mCsvMount.stage, out combatUpStr);
		mUi.Label_CombatUp.text = combatUpStr;

        mUi.Label_RightHeader.text = mCsvCurMount.name;
        mUi.Label_RightStage.text = mCsvCurMount.stageName;


        string upStr;
        string autoUpStr;
        string expStr;
        string expTypeStr;
        string costStr;
        Color color = Color.white;
        float expPer;

        // Both branches fill the same outputs, so the code below writes the widgets the same way
        // in either mode.
        if (mIsUpLevel)
        {
            RefreshUpLevel(out upStr, out autoUpStr, out expStr, out expTypeStr, out costStr, out color, out expPer);
        }
        else
        {
            RefreshUpStage(out upStr, out autoUpStr, out expStr, out expTypeStr, out costStr, out color, out expPer);
        }

        mUi.Label_Cost.text = costStr;
        mUi.Label_Cost.color = color;

        mUi.Sprite_Exp.FillAmount = expPer;
        mUi.Label_Exp.text = expStr;
        mUi.Label_ExpType.text = expTypeStr + " :";

        mUi.Button_Up.Label.text = upStr;
        mUi.Button_AutoUp.Label.text = autoUpStr;

        // On a later refresh, mCurEMount still holds what was on screen, so a gap against
        // mTmpEMount means the server applied a change.
        if (!first)
        {
            // Resets mAttr to the attributes of the level on screen, which serves as the baseline
            // for any attribute animation.
            if (mCurEMount.level != mTmpEMount.level)
            {
                levelID = MMount.MountLevelID(mCurEMount.stage, mCurEMount.level);

                ECsvMountLevel csvMountLevel = LSingleton<MCsv>.Instance.Get<ECsvMountLevel>(levelID);

                mAttr = csvMountLevel.attr != null ? new Dictionary<CsvKey, int>(csvMountLevel.attr) : null;
            }

            // A stage change plays the stage-up popup and effect, then rebuilds everything through
            // Refresh(true) for the new stage.
            if (mCurEMount.stage != mTmpEMount.stage)
            {
                ShowResult(Result.UpStage); //只显示特效

                ShowFx(1);

                Refresh(true);
            }
        }
    }

    /// <summary>
    /// 刷新升级显示
    /// </summary>
    private void RefreshUpLevel(out string upStr, out string autoUpStr, out string expStr, out string expTypeStr, out string costStr, out Color color, out float expPer)
    {
        // Level mode: one item per attempt, or diamonds when none are owned, capped by VIP
        // attempts.
        color = Color.white;

        upStr = LSingleton<MCsv>.Instance.Str("up_level");
        autoUpStr = LSingleton<MCsv>.Instance.Str("auto_up_level");
        expTypeStr = LSingleton<MCsv>.Instance.Str("exp");

        // For example, 30 exp out of a 120 requirement shows "30 / 120" and fills a quarter of the
        // bar.
        expStr = mTmpEMount.exp + " / " + mCsvMountLevel.exp;
        expPer = (float)mTmpEMount.exp / mCsvMountLevel.exp;

        // Attempts left in slot 0, for example privilege18 20 with times 15 shows 5.
        mVipStr[0] = (mCsvVip.privilege18 - mTmpEMount.times).ToString();
        mUi.Label_Vip.text = LSingleton<MCsv>.Instance.Str("Wing_Vip1", mVipStr);

        mCsvItem = LSingleton<MCsv>.Instance.Get<ECsvItem>(mCsvMountStage.itemLvUp);

        mUi.Button_Cost.MiddleSprite.Active = true;
        mUi.Button_Cost.MiddleSprite.IconId = mCsvItem.icon;
		// Each refresh swaps the cost button's press handler so only one handler tracks the
		// current item.
		GameObject.Destroy(mUi.Event_Cost);
		mTrackArg.trackId = mCsvMountStage.itemLvUp;
        mUi.Event_Cost = mUi.Button_Cost.AddEvent(FEventType.OnPress, LSingleton<CTrackItem>.Instance.OnTrackIitemPress, mTrackArg);

        mCostNum = 1;
        // Read from the package on every refresh, so it matches real holdings again after an
        // animation has counted it down.
        mCostTotal = (uint)LSingleton<CPackage>.Instance.GetItemNum((int)mCsvItem.id);

        costStr = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";

        if (mCostTotal < mCostNum)
        {
            color = Color.red;
        }

        mUi.Button_Up.Enable = true;
        mUi.Button_AutoUp.Enable = true;

        mUi.Label_Bless1.Active = false;
        mUi.Label_Bless2.Active = false;

        // Only an item count of 0 reaches this branch, because mCostNum is 1.
        if (mCostNum > mCostTotal) //物品数量不可用，判断元宝
        {
            mKind = Kind.Diamond;

            mUi.Button_Up.MiddleSprite.Active = true;
            mUi.Button_AutoUp.MiddleSprite.Active = true;

            mCost = mCsvMountStage.costLvUp; //当前升级消耗元宝

            // Capped by attempts left, by 10, and by how many mCost payments the diamonds cover.
            // For example, 5 left with 300 diamonds at 100 each gives min(5, 10, 3) = 3.
            mCostTimes = mCsvVip.privilege18 - mTmpEMount.times; 
            mCostTimes = mCostTimes < 10 ? mCostTimes : 10;

            uint max = LSingleton<MRole>.Instance.eEconomy.diamond / mCost;
            mCostTimes = mCostTimes < max ? mCostTimes : max;

            upStr = "    " + mCost;
            autoUpStr = LSingleton<MCsv>.Instance.Str("up_level10", mCostTimes.ToString());

            // Once times reaches privilege18, diamond upgrades are blocked entirely.
            if (mTmpEMount.times >= mCsvVip.privilege18) //阶不能继续升级
            {
                mUi.Button_Up.Enable = false;
                mUi.Button_AutoUp.Enable = false;
            }
        }
        else
        {
            mKind = Kind.Item;

            mUi.Button_Up.MiddleSprite.Active = false;
            mUi.Button_AutoUp.MiddleSprite.Active = false;
        }
    }

    /// <summary>
    /// 刷新界显示
    /// </summary>
    private void RefreshUpStage(out string upStr, out string autoUpStr, out string expStr, out string expTypeStr, out string costStr, out Color color, out float expPer)
    {
        color = Color.white;

        upStr = LSingleton<MCsv>.Instance.Str("up_stage");
        autoUpStr = LSingleton<MCsv>.Instance.Str("auto_up_stage");
        expTypeStr = LSingleton<MCsv>.Instance.Str("bless");

        // Stage mode shows the bless value on a fixed scale of 10000 instead of level exp.
        MakeShowPro(mTmpEMount.showPro, out expStr, out expPer);

        mUi.Label_Vip.text = LSingleton<MCsv>.Instance.Str("Wing_Vip2");


        // An itemStageUp of 0 means the stage has no successor, so both buttons are disabled.
        if (mCsvMountStage.itemStageUp != 0)
        {
            mCsvItem = LSingleton<MCsv>.Instance.Get<ECsvItem>(mCsvMountStage.itemStageUp);
            mUi.Button_Cost.MiddleSprite.Active = true;
            mUi.Button_Cost.MiddleSprite.IconId = mCsvItem.icon;
            GameObject.Destroy(mUi.Event_Cost);
            mTrackArg.trackId = mCsvMountStage.itemStageUp;
            mUi.Event_Cost = mUi.Button_Cost.AddEvent(FEventType.OnPress, LSingleton<CTrackItem>.Instance.OnTrackIitemPress, mTrackArg);

            // One stage attempt costs num of the stage item.
            mCostNum = mCsvMountStage.num;
            mCostTotal = (uint)LSingleton<CPackage>.Instance.GetItemNum((int)mCsvItem.id);

            costStr = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";

            if (mCostTotal < mCostNum)
            {
                color = Color.red;
            }

            if (mCostNum > mCostTotal) //物品数量不可用，判断元宝
            {
                mKind = Kind.Diamond;

                mUi.Button_Up.MiddleSprite.Active = true;
                mUi.Button_AutoUp.MiddleSprite.Active = true;

                mCost = mCsvMountStage.costStageUp; //当前升级消耗元宝

                // Diamond stage-ups are capped at 10 and by the diamonds held, with no VIP attempt
                // limit.
                mCostTimes = 10;

                uint max = LSingleton<MRole>.Instance.eEconomy.diamond / mCost;
                mCostTimes = mCostTimes < max ? mCostTimes : max;

                upStr = "    " + mCost;
                autoUpStr = LSingleton<MCsv>.Instance.Str("up_stage10",  mCostTimes.ToString());
            }
            else
            {
                mKind = Kind.Item;

                mUi.Button_Up.MiddleSprite.Active = false;
                mUi.Button_AutoUp.MiddleSprite.Active = false;
            }

            mUi.Button_Up.Enable = true;
            mUi.Button_AutoUp.Enable = true;
        }
        else //没有可升阶
        {
            // With no successor, the cost row is emptied and its tracking handler is removed.
            mUi.Button_Cost.MiddleSprite.Active = false;
            mUi.Button_AutoUp.MiddleSprite.Active = false;

            GameObject.Destroy(mUi.Event_Cost);

            // 0 of 1 keeps mCostTotal >= mCostNum, so the animation never takes anything off the
            // count.
            mCostNum = 0;
            mCostTotal = 1;
            costStr = string.Empty;

            mUi.Button_Up.Enable = false;
            mUi.Button_AutoUp.Enable = false;
        }


        // Bless1 shows only in stage mode; RefreshUpLevel hides it.
        mUi.Label_Bless1.Active = true;
    }

    /// <summary>
    /// Entry point for upgrade results. An empty or null list is just a refresh; otherwise it arms
    /// the animation that OnShowAttrUpdate plays.
    /// </summary>
    public void Refresh(List<uint> list)
    {
        if (null == list || list.Count == 0)
        {
            Refresh(false);

            return;
        }

        mExpList = list;

        // Each entry is spread over 5 ticks in level mode and 10 in stage mode.
        if (mIsUpLevel)
        {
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

    public void ShowFx(float time = 1)
    {
        // Spawns an effect under the root panel and passes time to AssetHandler.Create.
        mStageUpFx = AssetHandler.Create(85, new Vector3(-245, 0, -317), Vector3.zero, mUi.Panel_Base.transform, time);

		AssetManager<FxManager>.Instance.ReqSpawn(mStageUpFx);
    }

    /// <summary>
    /// Builds a popup under the root panel that animates and then removes itself through
    /// OnTweenFinish.
    /// </summary>
    private void ShowResult(Result res, int value = 0)
    {
        if (null == mUi) return;

        UIPanel resultPanel = FUITool.GetAPanel(mUi.Panel_Base.GameObj, "ShowResult");

        resultPanel.transform.localPosition = new Vector3(-200, -100, -550);

        GameObject resGo = FUITool.AddEmptyObject(resultPanel.gameObject, "UIAnimation");

        switch (res)
        {
            case Result.Crit: //暴击
                FUISprite textureCrit = FUISprite.Create(resGo, 1121);
                textureCrit.LocalPosition = new Vector3(-80, 0, textureCrit.LocalPosition.z);
                
                new UIFontSprite(resGo, value.ToString(), EFontSpriteStyle.HPGood);
                break;
            case Result.UpLevel: //升级
                FUISprite.Create(resGo, 1122);
                break;
            case Result.UpStage: //升阶
                FUISprite.Create(resGo, 1123);
                break;
        }

        // The result panel is handed to the tween as its argument, so OnTweenFinish destroys the
        // whole panel, not just resGo.
        FUITool.UIAnimation(resGo.transform, 8, OnTweenFinish, resultPanel.gameObject);
    }

    /// <summary>
    /// Tween callback that destroys the GameObject passed as its argument.
    /// </summary>
    private void OnTweenFinish(UITweener tween, object arg)
    {
        GameObject go = (GameObject)arg;
        if (go != null)
        {
            GameObject.DestroyImmediate(go);
        }
    }

    /// <summary>
    /// 升级升阶数据显示
    /// </summary>
    void OnShowAttrUpdate(object obj, object args, object n)
    {
        if (null == mUi)
        {
            return;
        }

        // Shows the days, hours and minutes until nextDecayT while it lies in the future, and
        // hides the label otherwise. This runs on every tick, even with no animation playing.
        if (LSingleton<MMount>.Instance.TheEMount.nextDecayT != 0 &&
            LSingleton<MMount>.Instance.TheEMount.nextDecayT > LUtil.GetTime())
        {
            if (!mUi.Label_Bless2.Active) mUi.Label_Bless2.Active = true;

            TimeSpan time = TimeSpan.FromSeconds(LSingleton<MMount>.Instance.TheEMount.nextDecayT - LUtil.GetTime());

            mUi.Label_Bless2.text = LSingleton<MCsv>.Instance.Str("mount_tip8", time.Days.ToString(), time.Hours.ToString(), time.Minutes.ToString());
        }
        else
        {
            if (mUi.Label_Bless2.Active) mUi.Label_Bless2.Active = false;
        }

        // The rest of the handler works only between Refresh(List<uint>) and the end of the
        // animation.
        if (!mShowUpdate)
        {
            return;
        }

        // Every UpdateIndexMax ticks, this reads the next entry and turns it into a per-tick
        // amount. Once the list runs out, it stops the exp part.
        if (mUpdateIndex == UpdateIndexMax)
        {
            if (index < mExpList.Count)
            {
                mIsShowExp = true;

                // The on-screen item count drops once per attempt but never below zero.
                if (mCostTotal >= mCostNum)
                {
                    mCostTotal -= mCostNum;
                }

                mUi.Label_Cost.text = mCsvItem.name + " ( " + mCostTotal + " / " + mCostNum + " )";

                exp = mExpList[index];
                
                if (mIsUpLevel)
                {
                    // Example in level mode: stage exp 10, entry 2 and 5 ticks show a crit of 20
                    // and add 4 exp on each of the next 5 ticks.
                    if (exp > 1) ShowResult(Result.Crit, mCsvMountStage.exp * (int)exp);

                    exp = mCsvMountStage.exp * exp / UpdateIndexMax; 
                }
                else
                {
                    // Stage mode: an entry of 500 over 10 ticks adds 50 bless per tick.
                    exp = exp / UpdateIndexMax; 
                }
            }
            else
            {
                mIsShowExp = false;
            }

            // Counting restarts at 1 after the increment below, so each entry runs exactly
            // UpdateIndexMax ticks before the next is read.
            mUpdateIndex = 0;
            index++;

        }

        mUpdateIndex++;

        if (mIsShowExp)
        {

            float per = 1;
            if (mIsUpLevel)
            {
                // The per-tick share is truncated to uint, so fractional gains are lost on screen;
                // the closing Refresh() restores the model's values.
                mCurEMount.exp += (uint)exp;

                // On reaching the level requirement, the attributes of the level just finished
                // become the baseline for the attribute animation.
                if (mCurEMount.exp >= mCsvMountLevel.exp)
                {
                    mAttr = mCsvMountLevel.attr != null ? new Dictionary<CsvKey, int>(mCsvMountLevel.attr) : null;
                    mIsShowAttr = true;

                    // At lvMax the bar stays full. Below it, the level goes up, exp resets to 0,
                    // and the next entry is read on the next tick.
                    if (mCurEMount.level < mCsvMountStage.lvMax)
                    {
                        mUpdateIndex = UpdateIndexMax;

                        mCurEMount.exp = 0;
                        mCurEMount.level++;

                        uint levelID = MMount.MountLevelID(mCurEMount.stage, mCurEMount.level);

                        mCsvMountLevel = LSingleton<MCsv>.Instance.Get<ECsvMountLevel>(levelID);

                        mUi.Label_Level.text = LSingleton<MCsv>.Instance.Str("level_info", "LV." + mCurEMount.level.ToString());

                        ShowResult(Result.UpLevel);
                    }

                }

                // mCsvMountLevel may be the new level's row here, so the bar starts over against
                // the new requirement.
                string expStr = mCurEMount.exp + " / " + mCsvMountLevel.exp;
                per = (float)mCurEMount.exp / mCsvMountLevel.exp;

                mUi.Sprite_Exp.FillAmount = per;
                mUi.Label_Exp.text = expStr;
            }
            else
            {
                // Bless has no level-up step; MakeShowPro caps the display at 10000.
                mCurEMount.showPro += (uint)exp;

                string forStr;
                MakeShowPro(mCurEMount.showPro, out forStr, out per);

                mUi.Sprite_Exp.FillAmount = per;
                mUi.Label_Exp.text = forStr;
            }
        }

        // Each tick raises every attribute below its target in mCsvMountLevel by 1, or by 5 for
        // hpmax. It keeps going until none is below, and keys missing from mAttr start at 0.
        if (mIsShowAttr)
        {
            bool flag = true;

            if (null == mAttr)
            {
                mAttr = new Dictionary<CsvKey, int>();
            }

            if (null != mCsvMountLevel.attr)
            {
                foreach (var at in mCsvMountLevel.attr)
                {
                    int value;

                    // A key that is new at this level is added at 0 and counts up from there.
                    if (!mAttr.TryGetValue(at.Key, out value))
                    {
                        mAttr[at.Key] = value = 0;
                    }

                    // Values are never lowered. An attribute already at or above its target stays
                    // as it is and doesn't hold the animation open.
                    if (value < at.Value)
                    {
                        if (at.Key == CsvKey.hpmax)
                        {
                            mAttr[at.Key] += 5;
                        }
                        else
                        {
                            mAttr[at.Key] += 1;
                        }
                        flag = false;
                    }
                }
            }

            // Combat and attribute text are recomputed from the partial values on each tick, so
            // both count up visibly.
            CalcCombat(mAttr, out mCombat, out mAttrStr);
            mUi.Font_RightCombat.Content = mCombat.ToString();

            mUi.Label_Attr.text = mAttrStr;


            if (flag)
            {
                mIsShowAttr = false;
            }

        }

        // When both exp and attributes have finished, the animation stops and a plain refresh
        // realigns every widget with the model.
        if (!mIsShowExp && !mIsShowAttr)
        {
            mShowUpdate = false;
            Refresh();
        }
    }

    /// <summary>
    /// Formats a bless value on a 10000 scale. For example, 2500 gives "2500 / 10000" and 0.25;
    /// 10000 or more shows full.
    /// </summary>
    void MakeShowPro(uint pro, out string txt, out float per)
    {
        if (pro < 10000)
        {
            txt = pro + " / " + "10000";
            per = (float)pro / 10000;
        }
        else
        {
            txt = "10000 / 10000";
            per = 1;
        }
    }


    /// <summary>
    /// 更新预览翅膀
    /// </summary>
    private void UpdatePreview(ECsvMount csvMount)
    {

        // Prev is off only for id 1. Next depends on whether id + 1 exists and what stage it has.
        mUi.Button_Prev.Enable = csvMount.id != 1;
        if (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.MountStage))
        {
            uint newid = csvMount.id + 1;

            ECsvMount nextCsvMount = null;
            if (LSingleton<MCsv>.Instance.TryGetValue(newid, out nextCsvMount))
            {
                // With stage upgrades open, next may look up to 2 stages above the owned stage.
                // With owned stage 3, a stage 5 mount stays reachable but stage 6 disables the
                // button.
                if (nextCsvMount.stage > mCsvCurMount.stage && nextCsvMount.stage - mCsvCurMount.stage > 2)
					mUi.Button_Next.Enable = false;
				else
					mUi.Button_Next.Enable = true;
            }
            else
            {
                mUi.Button_Next.Enable = false;
            }
        }
        else
        {
            uint newid = csvMount.id + 1;

            ECsvMount nextCsvMount = null;
            if (LSingleton<MCsv>.Instance.TryGetValue(newid, out nextCsvMount))
            {
                // With stage upgrades closed, next only moves within the previewed mount's own
                // stage.
                mUi.Button_Next.Enable = (nextCsvMount.stage == csvMount.stage);
            }
            else
            {
                mUi.Button_Next.Enable = false;
            }
        }
    }

    /// <summary>
    /// 更新翅膀模型
    /// </summary>
    private void UpdateAvatar(ECsvMount csvMount)
    {
        // Records the previewed id that OnCheckBoxSelect acts on.
        mCurSelectMountID = csvMount.id;

        int job = LSingleton<MRole>.Instance.eActor.job;

        // The previous preview actor is despawned first, so only one model is shown.
        if (mEActor != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(mEActor);
            mEActor = null;
        }

        // The model id comes from the mount's wing list, indexed by the player's job.
        mEActor = new EActor(csvMount.wing[LSingleton<MRole>.Instance.eRole.job]);


        // Position and rotation come from the mount row's uiPos and uiRotate; the position is cast
        // to Vector2 before it is passed.
        AssetManager<ActorManager>.Instance.UISpawn(mEActor, mUi.Panel_Left.transform,
            (Vector2)new Vector3(csvMount.uiPos[0], csvMount.uiPos[1], csvMount.uiPos[2]),
            new Vector3(csvMount.uiRotate[0], csvMount.uiRotate[1], csvMount.uiRotate[2]));

        //update button state
        if (LSingleton<MMount>.Instance.TheEMount.curSelected == csvMount.id)
        {
            mUi.Button_Select.MiddleSprite.Active = true;
            mUi.Button_Select.Enable = true;
        }
        else
        {
            mUi.Button_Select.MiddleSprite.Active = false;
            mUi.Button_Select.Enable = csvMount.stage <= mCurEMount.stage;
        }

		//显示移动加成x%


		float speedAdd = MMount.SpeedAdd (csvMount.id);
		// SpeedAdd is a multiplier; for example 1.15 shows "+15.00%".
		string speedAddStr = ((speedAdd - 1f) * 100).ToString ("0.00");

		mUi.Label_Speed.text = 
				"[10102015]" +
				(LSingleton<MCsv>.Instance.Str("mount_tip4")) +
				" : [-] +" + 
				speedAddStr + "%";
    }

    /// <summary>
    /// Public hook to preview a mount by id. It updates the arrows and model but not the header
    /// labels or mPreviewOffset, and unknown ids do nothing.
    /// </summary>
    public void ChoiseMount(uint id)
    {
        ECsvMount nextCsvMount = null;
        if (!LSingleton<MCsv>.Instance.TryGetValue(id, out nextCsvMount)) return;

        UpdatePreview(nextCsvMount);
        UpdateAvatar(nextCsvMount);
    }

    /// <summary>
    /// Static helper that turns an attribute map into a combat value and display text. A null map
    /// gives 0 and an empty string.
    /// </summary>
    public static void CalcCombat(Dictionary<CsvKey, int> attr, out uint combat, out string attrStr)
    {
        combat = 0;
        attrStr = string.Empty;

        if (null != attr)
        {
            int i = 0;
            float[] arry = new float[17];
            foreach (var at in attr)
            {
                // Each key's int value minus one is its slot in the 17-wide array passed to
                // SCommon.CalcCombat, so keys must lie in 1..17; keys not in the map stay 0.
                arry[((int)at.Key) -1] = at.Value;

                // Breaks before the 2nd and 4th entries, so the first line holds one attribute,
                // the second holds two, and the rest share the third.
                if (i == 1 || i == 3)
                {
                    attrStr+= "\n\t";
                }

                attrStr += "[10101815]" + LSingleton<MCsv>.Instance.Str(at.Key.ToString()) + " : [-]" + 
                    (at.Value.ToString().PadLeft(8)) + "            ";

                i++;
            }

            // Combat depends on the player's career as well as the attributes.
            combat += (uint)(SCommon.CalcCombat((SCommon.Career)LSingleton<MRole>.Instance.eRole.career, arry));
        }
    }

    #region 操作

    /// <summary>
    /// Handler for both upgrade buttons; args is true for auto-up.
    /// </summary>
    void OnUp(object obj, object args, object backargs)
    {
        bool isAuto = (bool)args;

        // Diamond attempts go through a confirmation window that carries the attempt count to
        // OnSureUp. The money check covers only one attempt's cost.
        if (mKind == Kind.Diamond)
        {
            if (!SCommon.MoneyCostEnough(SCommon.Money.diamond, (int)mCost))
            {
                return;
            }

            // Auto-up asks for mCostTimes attempts, and the confirmation shows mCost times that
            // count.
            uint num = isAuto ? mCostTimes : 1;

            if (mIsUpLevel)
            {
                IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LSingleton<MCsv>.Instance.Str("Wing_Sure1", (mCost * num).ToString(), num.ToString()), OnSureUp, num, null, "", "", "", NoMoreTipType.Mount, false);
            }
            else
            {
                IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LSingleton<MCsv>.Instance.Str("Wing_Sure2", (mCost * num).ToString(), num.ToString()), OnSureUp, num, null, "", "", "", NoMoreTipType.Mount, false);
            }
        }
        else
        {
            // Item auto-up spends every held item in one request; a single up spends mCostNum.
            uint num = isAuto ? mCostTotal : mCostNum;

            // With too few items, the player is sent to the item's source through mTrackArg
            // instead of sending a request.
            if (mCostTotal < num)
            {
				LSingleton<CTrackItem>.Instance.Track(mTrackArg.trackId);
            }
            else
            {
                if (mIsUpLevel) LSingleton<CMount>.Instance.ReqUpLevel(num, (int)mKind);
                else LSingleton<CMount>.Instance.ReqUpStage(num, (int)mKind);

                // Buttons stay disabled until the next refresh re-enables them.
                mUi.Button_Up.Enable = false;
                mUi.Button_AutoUp.Enable = false;
            }
        }
    }

    /// <summary>
    /// Callback for the diamond confirmation window. It proceeds only when isPress is false, then
    /// sends the request with the count stored in arg.
    /// </summary>
    void OnSureUp(object obj, object arg, object isPress)
    {
        if ((bool)isPress) return;

        uint num = (uint)arg; 

        if (mIsUpLevel) LSingleton<CMount>.Instance.ReqUpLevel(num, (int)mKind);
        else LSingleton<CMount>.Instance.ReqUpStage(num, (int)mKind);

        mUi.Button_Up.Enable = false;
        mUi.Button_AutoUp.Enable = false;
    }

    /// <summary>
    /// Steps the preview one mount id from mCurSelect plus the current offset. When the target id
    /// has no row, the offset is left as it was.
    /// </summary>
    void OnPreview(object obj, object args, object backargs)
    {
        if (null == mUi) return;

        bool isNext = (bool)args;

        uint newid;

        if (isNext)
        {
            // A negative offset cast to uint wraps, and the default unchecked addition wraps back.
            // For example, mCurSelect 5 with offset -2 going back gives id 2.
            newid = mCurSelect + (uint)mPreviewOffset + 1;
			if( !LSingleton<MCsv>.Instance.TryGetValue(newid, out mCsvMount) )
			{
				return;
			}

			mPreviewOffset++;
        }
        else
        {
            newid = mCurSelect + (uint)mPreviewOffset - 1;
			if( !LSingleton<MCsv>.Instance.TryGetValue(newid, out mCsvMount) )
			{
				return;
			}

			mPreviewOffset--;
        }

        UpdatePreview(mCsvMount);
        UpdateAvatar(mCsvMount);

        mUi.Label_LeftHeader.text = mCsvMount.name;
        mUi.Label_LeftStage.text = mCsvMount.stageName;

		// The combat hint label exists only with stage upgrades open.
		if( LSingleton<MTask>.Instance.FuncIsOpen(EFunction.MountStage) )
		{
			string combatUpStr = "";
			mUi.Label_CombatUp.Active = GetCombatUpText (mCsvMount.stage, out combatUpStr);
			mUi.Label_CombatUp.text = combatUpStr;
		}
    }

	//当前阶战斗力数值增加

	bool GetCombatUpText(uint stage, out string txt)
	{
		// Returns whether the hint should show. Above the owned stage, it shows the combat gain at
		// level 0 of that stage; at the owned stage, it shows what unlocks the next stage; below
		// it, nothing.
		if( stage > mCsvCurMount.stage )
		{
			// The gain is that stage's level-0 combat minus the combat now shown, mCombat.
			uint levelId = MMount.MountLevelID( stage,0 ) ;
			ECsvMountLevel csvMountLevel = null;
			if( LSingleton<MCsv>.Instance.TryGetValue<ECsvMountLevel>(levelId, out csvMountLevel) )
			{
				uint combatNext;
				string dummyAttrStr = "";
				CalcCombat(csvMountLevel.attr, out combatNext, out dummyAttrStr);
				txt = LSingleton<MCsv>.Instance.Str("Wing_CombatUp",
					(combatNext - mCombat).ToString ());
			}
			else
			{
				Debug.LogWarning ("(UIMount.GetCombatUpText)Not find mount level, id =" + levelId);
				txt = "";
			}
			return true;
		}
		else if( stage == mCsvCurMount.stage )
		{
			// At the owned stage, the hint names lvMax and the free mount of the next stage, but
			// only if a stage-up item is set.
			ECsvMountStage csvMountStage = LSingleton<MCsv>.Instance.Get<ECsvMountStage>(stage);
			if( csvMountStage.itemStageUp != 0 )
			{

				ECsvMount nextMountStageTop = MMount.GetFreeMountByStage( stage+1 );
				txt = LSingleton<MCsv>.Instance.Str("mount_tip7", 
					csvMountStage.lvMax.ToString (),
					nextMountStageTop.name);
			}
			else
				txt = "";
			return true;
		} 
		else
		{
			txt = "";
			return false;
		}
	}

    /// <summary>
    /// Opens a read-me window with the mount help title and text.
    /// </summary>
    public void OnTips(object obj, object args, object backargs)
    {
        TipsSingleton<UIReadMe>.Instance.CreateReadMe(LSingleton<MCsv>.Instance.Str("mount_tip2"), LSingleton<MCsv>.Instance.Str("mount_tip3"));
    }

    /// <summary>
    /// Turns the preview model around its up axis by the drag's horizontal movement.
    /// </summary>
    void OnDarg(object obj, object arg, object d)
    {
        Vector2 move = (Vector2)d;

        if (mEActor != null && mEActor.xform != null)
        {
            mEActor.xform.Rotate(Vector3.up, -move.x);
        }
    }

    /// <summary>
    /// Id of the mount last shown by UpdateAvatar.
    /// </summary>
    uint mCurSelectMountID;

    /// <summary>
    /// If the previewed mount is already ridden, this clears the choice with id 0. Otherwise it
    /// selects the mount if IsHaveDiaMount passes, or offers a purchase.
    /// </summary>
    void OnCheckBoxSelect(object obj, object arg, object d)
    {
        // Id 0 means no choice, matching Refresh falling back to the owned stage's mount when
        // curSelected is 0.
        if (mCurSelectMountID == LSingleton<MMount>.Instance.TheEMount.curSelected)
        {
            mUi.Button_Select.MiddleSprite.Active = false;
            LSingleton<CMount>.Instance.ReqSelect(0);
        }
        else
        {
            if (!LSingleton<MMount>.Instance.IsHaveDiaMount(mCurSelectMountID))
            {
                IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LSingleton<MCsv>.Instance.Str("mount_tip1"), OnSureToBuy, null);
            }
            else
            {
                mUi.Button_Select.MiddleSprite.Active = true;
                LSingleton<CMount>.Instance.ReqSelect(mCurSelectMountID);
            }
        }
    }

    /// <summary>
    /// Opens the buy page only when the window's third argument is false.
    /// </summary>
    void OnSureToBuy(object obj, object arg, object d)
    {
        if ((bool)d) return;

        LSingleton<CMount>.Instance.ReqToShowBuyPage();
    }
    #endregion

    /// <summary>
    /// Static helper that dresses any actor with a mount. It goes from mount id to the wing actor
    /// for the player's job, then to that actor's avatar row, and sets the main model and body.
    /// Each failed lookup returns without changes.
    /// </summary>
    public static void UpdateMount(uint mountID, EActor eActor)
    {
        ECsvMount csvMount = null;

        if (!LSingleton<MCsv>.Instance.TryGetValue(mountID, out csvMount))
        {
            return;
        }

        uint actorId = csvMount.wing[LSingleton<MRole>.Instance.eActor.job];

        ECsvActor csvActor = null;
        if (!LSingleton<MCsv>.Instance.TryGetValue(actorId, out csvActor))
        {
            LUtil.LogWarning("(Mount.UpdateAvatar)Not find actor, id =" + actorId);
            return;
        }

        ECsvActorAvatar csvActoraAvatar = null;
        if (!LSingleton<MCsv>.Instance.TryGetValue(csvActor.avatar, out csvActoraAvatar))
        {
            LUtil.LogWarning("(Mount.UpdateAvatar)Not find avatar, id = " + csvActor.avatar);
            return;
        }

        eActor.mount.Main.id = csvActoraAvatar.model;
        eActor.mount.Body.id = csvActoraAvatar.body;

        // The avatar is rebuilt before the position is set, so the transform set next applies to
        // the updated model.
        AssetManager<ActorManager>.Instance.UpdateAvatar(eActor);

        UpdateMountPos(mountID, eActor);
    }

    /// <summary>
    /// Applies the mount's uiPos and uiRotate, as Euler angles, to the actor's transform. Each one
    /// is skipped when null, and unknown mount ids change nothing.
    /// </summary>
    public static void UpdateMountPos(uint mountID, EActor eActor)
    {
        ECsvMount csvMount = null;

        if (!LSingleton<MCsv>.Instance.TryGetValue(mountID, out csvMount))
        {
            return;
        }

		if (csvMount.uiPos != null)
			eActor.xform.localPosition = new Vector3(csvMount.uiPos[0], csvMount.uiPos[1], csvMount.uiPos[2]);

		if (csvMount.uiRotate != null)
			eActor.xform.localRotation = Quaternion.Euler(csvMount.uiRotate[0], csvMount.uiRotate[1], csvMount.uiRotate[2]);
    }
}
