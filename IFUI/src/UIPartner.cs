/*
 * Builds and runs the partner window: a singleton screen with two tabs, one for the partner
 * warship and one for timed training. Show checks that the feature is unlocked and stores the
 * start tab. CreateUI then leads to OnCreateUI, which builds the frame and selects that tab.
 * OnPageChange destroys whichever tab root exists and rebuilds through WeaponShow or TrainShow.
 * The training code shares mTrainExp, which TrainShow sets from the VIP limit and which
 * GetTimelapse, GetTrainExp and ReText all divide by 1000 to get hours, so TrainShow must run
 * before them. Spawned models and effects are kept in fields and lists so BeforeDestoryUI can
 * despawn them, and OnDestoryUI then resets the fields for the next opening.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IFUI;

public class UIPartner : UISingleton<UIPartner>
{
	public delegate bool CanShow(int index);

	/// <summary>
	/// Values double as label-page indices, matching the order of the tab labels and buttons[1] in
	/// OnCreateUI: PARTNER is 0 and TRAIN is 1.
	/// </summary>
	public enum Page
	{
		PARTNER,
		TRAIN
	}

	private FUIPanel mMainPanel = null;			//主面板
	private UILabelPage mLabelPage = null;		//标签页

	/// <summary>
	/// Tab selected when the window is built; OnDestoryUI resets it to PARTNER.
	/// </summary>
	private Page mStartPage = Page.PARTNER;
	/// <summary>
	/// Set true in OnCreateUI and false in OnDestoryUI.
	/// </summary>
	public bool mOpening = false;			//界面是否已经打开
	/// <summary>
	/// Partner model shown on the warship tab; it is despawned before a replacement is spawned and
	/// again in BeforeDestoryUI.
	/// </summary>
	private EActor mActor = null;   //战舰演员预缓存

	/// <summary>
	/// Maps a model id to the smallest exp-level row id that uses it; InitData builds it on first
	/// use by TrainShow, and OnDestoryUI does not clear it.
	/// </summary>
	public Dictionary<int, int> mModelLv = null;


	//战舰强化界面
	public List<AssetHandler> mEquipmentFx = new List<AssetHandler>();
	//副将培训界面
	public GameObject mTrainRoot = null;
	/// <summary>
	/// Full pixel width of the training time bar, set to 625 in TrainShow; ReText scales the bar
	/// against it.
	/// </summary>
	private float mMaxRate = 0;
	/// <summary>
	/// Holds the VIP training limit; dividing by 1000 gives the hour cap used by the timer and the
	/// exp formula.
	/// </summary>
	private int mTrainExp = 0;
	private FUISprite mExpSlot = null;
	private FUIButton mAcceleButton = null;
	/// <summary>
	/// Rewritten by ReText on every update; OnAccele ignores presses while it is false.
	/// </summary>
	private bool mAcceleEnable = false;
	private GameObject mTrainObj = null;
	/// <summary>
	/// Models spawned by TrainShow; they are despawned at the start of each rebuild and in
	/// BeforeDestoryUI so the models don't pile up.
	/// </summary>
	private List<EActor> mPartnerActors = new List<EActor>();

	protected override uint OnActiveTween()
	{
		return 12;
	}

	/// <summary>
	/// Groups exp-level rows by model, skipping model 0, and keeps the smallest row id for each
	/// model. Example: rows 5, 3 and 8 all with model 2 give mModelLv[2] = 3.
	/// </summary>
	public void InitData()
	{
		mModelLv = new Dictionary<int, int>();

		Dictionary<int, List<int>> partnerLvByModel = new Dictionary<int, List<int>>();
		foreach (var cell in MCsv.Instance.GetDict<ECsvExpLvl>().Values)
		{
			ECsvExpLvl equipCell = cell as ECsvExpLvl;
			int partnerModel = equipCell.model;
			if (partnerModel == 0)
				continue;
			List<int> lvList = null;
			if (!partnerLvByModel.TryGetValue(partnerModel, out lvList))
			{
				lvList = new List<int>();
				partnerLvByModel[partnerModel] = lvList;
			}

			lvList.Add((int)equipCell.id);
		}

		foreach (int partnerModel in partnerLvByModel.Keys)
		{
			List<int> lvList = partnerLvByModel[partnerModel];
			// Ascending sort puts the minimum at index 0; each list has at least one entry because
			// a list is created only just before an add.
			lvList.Sort(delegate(int m1, int m2) { return m1.CompareTo(m2); });
			mModelLv[partnerModel] = lvList[0];
		}
	}

	/// <summary>
	/// 跳转打开U界面
	/// </summary>		
	public override void DoJumpUi(System.Object arg)
	{
		// arg is unboxed to Page, so a caller must pass a boxed Page or a boxed value of its
		// underlying type, or the cast throws.
		Show((Page)arg);
	}

	#region 公开接口
	/// <summary>
	/// When the feature is locked it only shows a tip and builds nothing; otherwise it records the
	/// tab and creates the UI, which runs OnCreateUI.
	/// </summary>
	public void Show(Page page, FUIManage backUi = null, System.Object backArg = null)
	{
		//功能未开启
		if (!MTask.Instance.FuncIsOpen(EFunction.Partner))
		{
			UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("FuncNotOpen"), true);
			return;
		}

		mStartPage = page;
		CreateUI(backUi, backArg);
	}

	/// <summary>
	/// 创建UI
	/// </summary>
	protected override void OnCreateUI()
	{
		mOpening = true;

		mMainPanel = FUI.NoSpritePanel(Center, "base obj", new FVector4(1280, 720, 0, 0));
		CreateUiFrame();

		//标题页
		string[] labels = new string[]     //竖状标签页
        {
			MCsv.Instance.Str("partner_table_1"),
			MCsv.Instance.Str("partner_table_3"),
		};

		mLabelPage = new UILabelPage();
		// Tab button indices follow the labels array, so buttons[1] is the training tab; page
		// changes go to OnPageChange and the close button goes to OnClose.
		var buttons = mLabelPage.Create(mMainPanel.GameObj, labels, OnPageChange, OnClose);
		if (!MTask.Instance.FuncIsOpen(EFunction.PartnerPeiXun))  //副将培训
		{
			// The training tab is only hidden, not removed, so the button indices still line up
			// with Page.
			buttons[1].Active = false;
		}
		CTip.Instance.Map(EN_TIP_TYPE.partner_train, buttons[1], 66, 18, 3060);

		{
			// Background frame; the top and bottom strips are 20 narrower than the panel, 1200 -
			// 20 = 1180.
			FUIPanel panel = new FUIPanel(mMainPanel.GameObj, "common", 5003);
			panel.LocalScal = new Vector3(1200, 602, 0);
			panel.LocalPosition = new Vector3(0, -43);

			//panel 正上方
			FUISprite sp = FUISprite.Create(panel.GetAnchor(UIWidget.Pivot.Top), 5005);
			sp.LocalScal = new Vector3(panel.LocalScal.x - 20, 46);
			sp.LocalPosition = new Vector3(0, -22);

			FUISprite sp2 = FUISprite.Create(panel.GetAnchor(UIWidget.Pivot.Bottom), 5007);
			sp2.LocalScal = new Vector3(panel.LocalScal.x - 20, 37);
			sp2.LocalPosition = new Vector3(0, 15);

			// Currency bar showing star soul and diamonds, attached to the window parent.
			UIRes res = new UIRes(WindowParent,
						new UIRes.EN_RES_TYPE[]
						{
							UIRes.EN_RES_TYPE.STARSOUL,   //星魂
                            UIRes.EN_RES_TYPE.DIA,       //钻石
                        },
							new Vector2(300, 317)
						);

		}

		// Passes the start tab index to the label page, whose change callback was set to
		// OnPageChange above.
		mLabelPage.Chacge((int)mStartPage);
	}

	/// <summary>
	/// Clears every per-window field so the next opening starts from a blank state; the fx and
	/// actor lists were already emptied in BeforeDestoryUI.
	/// </summary>
	protected override void OnDestoryUI()
	{
		mMainPanel = null;
		mLabelPage = null;
		mStartPage = Page.PARTNER;
		mOpening = false;
		mActor = null;
		mTrainRoot = null;
		mMaxRate = 0;
		mTrainExp = 0;
		mExpSlot = null;
		mAcceleButton = null;
		mAcceleEnable = false;
		mTrainObj = null;
		mWeaponRoot = null;

		CTrigger.Instance.Trigger(ETriggerType.CloseUi, 11);
	}

	/// <summary>
	/// Both roots are destroyed whatever the target is, so only one tab's objects exist at a time.
	/// DestroyImmediate removes them before the new tab is built in the same frame. An index
	/// matching no Page leaves the area empty.
	/// </summary>
	private void OnPageChange(int index)
	{
		if (mWeaponRoot != null)
		{
			GameObject.DestroyImmediate(mWeaponRoot);
			mWeaponRoot = null;
		}

		if (mTrainRoot != null)
		{
			GameObject.DestroyImmediate(mTrainRoot);
			mTrainRoot = null;
		}

		switch ((Page)index)
		{
			case Page.PARTNER:
				WeaponShow();
				break;

			case Page.TRAIN:
				TrainShow();
				break;
		}
	}

	//关闭界面
	#region UI按钮消息
	public void OnClose(System.Object obj, System.Object args, System.Object backargs)
	{
		// backargs is the press state: on press-down it only plays the button animation, and on
		// release it marks a player close and destroys the window.
		if ((bool)backargs)
		{
			FUIButton bt = (FUIButton)obj;
			FUITool.UIAnimation(bt.transform, 7, null, null);
		}
		else
		{
			mIsPlayerClose = true;
			DestoryUI();
		}
	}
	#endregion

	/// <summary>
	/// Releases pooled effects and models while their handles are still in the lists, before the UI
	/// objects go away.
	/// </summary>
	protected override void BeforeDestoryUI()
	{
		AssetManager<FxManager>.Instance.ReqDespawnArray(mEquipmentFx.ToArray(), 0);
		mEquipmentFx.Clear();
		foreach (var actor in mPartnerActors)
		{
			AssetManager<ActorManager>.Instance.ReqDespawn(actor);
		}
		mPartnerActors.Clear();
		if (mActor != null)
		{
			AssetManager<ActorManager>.Instance.ReqDespawn(mActor);
			mActor = null;
		}
	}

	#endregion

	#region 副将培训逻辑
	/// <summary>
	/// 副将培训界面
	/// </summary>
	public void TrainShow(bool flag = true)
	{
		foreach (var oldActor in mPartnerActors)
		{
			AssetManager<ActorManager>.Instance.ReqDespawn(oldActor);
		}
		mPartnerActors.Clear();

		//查看副将培训信息
		if (mMainPanel == null || !mMainPanel.GameObj)
			return;

		if (mTrainRoot != null)
			GameObject.DestroyImmediate(mTrainRoot);

		mTrainRoot = FUITool.AddEmptyObject(mMainPanel.GameObj, "train");
		if (flag)
			CPartner.Instance.TrainInfo();
		mTrainExp = 0;
		mAcceleEnable = false;

		FUIPanel leftPanel = new FUIPanel(mTrainRoot, "left", 5004);
		leftPanel.LocalScal = new Vector3(255, 555);
		leftPanel.LocalPosition = new Vector3(-453, -34);

		FUIPanel rightPanel = new FUIPanel(mTrainRoot, "right", 5004);
		rightPanel.LocalScal = new Vector3(897, 555);
		rightPanel.LocalPosition = new Vector3(133, -34);


		//副将属性
		ECsvExpLvl cell = MCsv.Instance.Get<ECsvExpLvl>(MRole.Instance.ePartner.level);
		new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("current_lv") + ":", 10101815, new FVector2(-318, 236), UIWidget.Pivot.Right);
		new FUILabel(rightPanel.GameObj, cell.aide_name, 10102315, new FVector2(-216, 236), UIWidget.Pivot.Right);

		new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerWeapon1"), 10101715, new FVector2(-368, 185), UIWidget.Pivot.Right);
		SCommon.Attr[] partnerAttrArr = new SCommon.Attr[]{
			SCommon.Attr.hp,
			SCommon.Attr.patk,
			SCommon.Attr.pdef,
			SCommon.Attr.matk,
			SCommon.Attr.mdef,
		};

		FVector2 pos = new FVector2(-340, 154);
		// A single fixed row holds the base and per-level step of each stat.
		ECsvRoleAttr partnerAttr = MCsv.Instance.Get<ECsvRoleAttr>(600000);
		for (int i = 0; i < partnerAttrArr.Length; i++)
		{
			new FUILabel(rightPanel.GameObj, MCsv.Instance.Str(partnerAttrArr[i].ToString()) + ":", 10101815, pos, UIWidget.Pivot.Left);
			string defStr = partnerAttrArr[i].ToString();
			if (defStr == "hp")
				defStr = "hpmax";

			// Each stat is base + step × level; "hp" reads the "hpmax" columns. Example: base 100,
			// step 10, level 5 gives 150.
			int value = (int)(partnerAttr[defStr].ToFloat() + partnerAttr[defStr + "_step"].ToFloat() * MRole.Instance.ePartner.level);
			new FUILabel(rightPanel.GameObj, value.ToString(), 10102315, pos + new FVector2(40, 0), UIWidget.Pivot.Right);
			// Lays out two stats per row: i=0 at (-340,154), i=1 at (-132,154), i=2 at (-340,119),
			// i=3 at (-132,119), i=4 at (-340,84).
			if ((i+1) % 2 == 0)
				pos = new FVector2(-340, 154 - 35 * ((i+1) / 2));
			else
				pos += new FVector2(208, 0);
		}

		//下一级
		uint tlevel = MRole.Instance.ePartner.level + 1;
		ECsvExpLvl nextLevelRow = null;
		MCsv.Instance.TryGetValue<ECsvExpLvl>(tlevel, out nextLevelRow);
		if (nextLevelRow != null && nextLevelRow.aide_name != "")
		{
			new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("next_lv") + ":", 10101815, new FVector2(121, 236), UIWidget.Pivot.Right);
			new FUILabel(rightPanel.GameObj, nextLevelRow.aide_name, 10102315, new FVector2(224, 236), UIWidget.Pivot.Right);

			new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerWeapon1"), 10101715, new FVector2(83, 185), UIWidget.Pivot.Right);
			pos = new FVector2(117, 154);
			for (int i = 0; i < partnerAttrArr.Length; i++)
			{
				new FUILabel(rightPanel.GameObj, MCsv.Instance.Str(partnerAttrArr[i].ToString()) + "：", 10101815, pos, UIWidget.Pivot.Left);
				string defStr = partnerAttrArr[i].ToString();
				if (defStr == "hp")
					defStr = "hpmax";

				// Same formula as the current column, but with the next level.
				int value = (int)(partnerAttr[defStr].ToFloat() + partnerAttr[defStr + "_step"].ToFloat() * tlevel);
				new FUILabel(rightPanel.GameObj, value.ToString(), 10101015, pos + new FVector2(40, 0), UIWidget.Pivot.Right);

				if ((i + 1) % 2 == 0)
					pos = new FVector2(117, 154 - 35 * ((i + 1) / 2));
				else
					pos += new FVector2(208, 0);
			}
		}

		//经验进度条 底框
		ECsvExpLvl cell_exp = MCsv.Instance.Get<ECsvExpLvl>(MRole.Instance.ePartner.level);
		// Exp needed for the current level; when it is 0 the fill bar is skipped, which also
		// avoids dividing by zero.
		float expSlotValue = (float)cell_exp.aide_exp;

		FUISprite spbg = FUISprite.Create(rightPanel.GameObj, 3140, new FVector2(-369, 19), UIWidget.Pivot.Right);
		spbg.LocalScal = new Vector3(55, 25);

		FUISprite spbar = FUISprite.Create(rightPanel.GameObj, 2073, new FVector2(-307, 18), UIWidget.Pivot.Right);
		spbar.LocalScal = new Vector3(685, 28);

		if (expSlotValue != 0)
		{
			FUISprite spbar2 = FUISprite.Create(rightPanel.GameObj, 2074, new FVector2(-303, 18), UIWidget.Pivot.Right);
			// Fill ratio is capped at 1 and scaled to 676 px, and widths under 22 are hidden.
			// Example: 300 of 1000 exp gives 202.8 px, while 20 of 1000 gives 13.5 and is hidden.
			float value = MRole.Instance.ePartner.exp / expSlotValue;
			if (value > 1f)
				value = 1f;

			float rate = value * 676;
			if (rate < 22)
			{
				spbar2.Active = false;
			}
			else
			{
				spbar2.LocalScal = new Vector3(rate, 18);
			}
		}

		new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerTrain4"), 10101815, new FVector2(-215, -44), UIWidget.Pivot.Left);
		mTrainObj = FUITool.AddEmptyObject(rightPanel.GameObj, "token");
		mTrainObj.transform.localPosition = new Vector3(355, -73);
		ECsvItem tokenCell = MCsv.Instance.Get<ECsvItem>(1903100001);
		FUISprite.Create(mTrainObj, tokenCell.icon, new FVector2(-178, 34), UIWidget.Pivot.Left).LocalScal = new Vector3(39, 35);
		FUILabel tokenLabel = new FUILabel(mTrainObj, string.Format(MCsv.Instance.Str("PartnerTrain6"), MRole.Instance.eEconomy.token), 10102315, new FVector2(-157, 34), UIWidget.Pivot.Right);
		//副将培训
		Vector3 tokenLabelPos = new Vector3(tokenLabel.LocalPosition.x + FUITool.GetObjScal(tokenLabel.transform.gameObject).x, tokenLabel.LocalPosition.y);
		FUISprite token2 = FUISprite.Create(mTrainObj, tokenCell.icon, new FVector2(tokenLabelPos.x + 20, 34), UIWidget.Pivot.Left);
		token2.LocalScal = new Vector3(39, 35);
		
		new FUILabel(mTrainObj, MCsv.Instance.Str("PartnerTrain7"), 10102315, new FVector2(token2.LocalPosition.x + 70, 34), UIWidget.Pivot.Left);

		// The limit is truncated to an int and split into whole hours. Example: 8000 gives 8
		// hours, shown as a 28800-second cap. mTrainExp is set here so that GetTrainExp below
		// already sees it.
		int trainLimit = (int)CVip.Instance.GetRate(MVip.VIP_PRIVILEGE.TRAIN_MAX);
		int limitHour = trainLimit / 1000;
		mTrainExp = trainLimit;

		{
			//培训时间条
			FUISprite.Create(rightPanel.GameObj, 16002, new FVector2(-375, -67), UIWidget.Pivot.Right).LocalScal = new Vector3(57, 72);

			FUISprite.Create(rightPanel.GameObj, 2073, new FVector2(-309, -78), UIWidget.Pivot.Right).LocalScal = new Vector3(635, 27);

			// Starts hidden; ReText sets its width and shows it once it reaches 22 px.
			mExpSlot = FUISprite.Create(rightPanel.GameObj, 2075, new FVector2(-305, -78.5f), UIWidget.Pivot.Right);
			mExpSlot.LocalScal = new Vector3(625, 17);
			mExpSlot.Active = false;
			mMaxRate = 625;

			mAcceleButton = new FUIButton(rightPanel.GameObj, 10068);

			mAcceleButton.LocalPosition = new Vector3(358, -80);
			mAcceleButton.AddEvent(FEventType.OnPress, OnAccele);

			FUILabel timelapse = new FUILabel(rightPanel.GameObj, string.Format("{0}/{1}", "00:00:00", SCommon.FormatTime(limitHour * 3600)), 10102315, new FVector2(-115, -44), UIWidget.Pivot.Right);
			// The label's update event carries trainLimit, so OnTimeUpdate can call ReText every
			// update. The direct call with flag false sizes the bar at once instead of waiting for
			// a whole minute.
			timelapse.AddEvent(FEventType.OnUpdate, OnTimeUpdate, trainLimit);
			ReText(timelapse, trainLimit, false);


			//领取经验按钮
			FUIButton goldFetchButton = new FUIButton(rightPanel.GameObj, 3072, 3075, 3022, MCsv.Instance.Str("PartnerTrain8"), 11102315);
			goldFetchButton.FrontSprite.LocalScal = new Vector3(38, 40);
			goldFetchButton.FrontSprite.LocalPosition = new Vector3(-55, 0);
			goldFetchButton.Label.LocalPosition = new Vector3(21.5f, 0);
			goldFetchButton.LocalPosition = new Vector3(-175, -200);
			// The fetch buttons get a handler only when some exp has built up; otherwise they stay
			// inert with the middle sprite showing.
			if (GetTrainExp() > 0)
			{
				goldFetchButton.MiddleSprite.Active = false;
				goldFetchButton.AddEvent(FEventType.OnPress, OnFetchExp, 0); //传值时0 代表 金币
			}

			//领取经验按钮
			new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("parther_add_exp"), 10102315, new FVector2(284, -245), UIWidget.Pivot.Left);
			FUIButton diamondFetchButton = new FUIButton(rightPanel.GameObj, 3074, 3075, 3023, MCsv.Instance.Str("PartnerTrain9"), 11102315);
			diamondFetchButton.FrontSprite.LocalScal = new Vector3(38, 40);
			diamondFetchButton.FrontSprite.LocalPosition = new Vector3(-55, 0);
			diamondFetchButton.Label.LocalPosition = new Vector3(21.5f, 0);
			diamondFetchButton.LocalPosition = new Vector3(279, -200);

			if (GetTrainExp() > 0)
			{
				diamondFetchButton.MiddleSprite.Active = false;
				diamondFetchButton.AddEvent(FEventType.OnPress, OnFetchExp, 1); //传值时 1 代表 钻石
			}

			//vip尊享头像弹出
			FUIButton vipimg = new FUIButton(rightPanel.GameObj, 3060, "", -1);
			vipimg.BackSprite.LocalScal = new Vector3(26, 26);
			vipimg.LocalPosition = new Vector3(-182, -120);
			vipimg.AddEvent(FEventType.OnClick, OnVip);

			//vip提示label
			new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerTrain12"), 10102015, new FVector2(0, -120), UIWidget.Pivot.Left);

		}

		//舰船预览 名字 特效
		new FUILabel(leftPanel.GameObj, MCsv.Instance.Str("PartnerTrain14"), 10102315, new FVector2(0, 90), UIWidget.Pivot.Left);   //战舰名字
		Vector2 portraitPos = new Vector2(0, 171);
		// Spawns the model of the current level row and tracks it for despawning.
		EActor actor = new EActor((uint)cell.model);
		AssetManager<ActorManager>.Instance.UISpawn(actor, leftPanel.transform, portraitPos);
		mPartnerActors.Add(actor);
		
		//战舰下一级
		int nextModle = cell.model + 1;
		// Builds the model map on first use.
		if (mModelLv == null)
		{
			InitData();
		}
		// When the next model id is in the map, shows the level that reaches it and a second model
		// below.
		if (mModelLv.ContainsKey(nextModle))
		{
			new FUILabel(leftPanel.GameObj, string.Format(MCsv.Instance.Str("PartnerTrain15"), mModelLv[nextModle]), 10102315, new FVector2(0, -110), UIWidget.Pivot.Left);   //战舰名字

			Vector2 portraitPos2 = new Vector2(0, -55);
			EActor actor2 = new EActor((uint)nextModle);
			AssetManager<ActorManager>.Instance.UISpawn(actor2, leftPanel.transform, portraitPos2);
			mPartnerActors.Add(actor2);
		}
		
		//- 培训预览按钮 -
		FUIButton previewButton = new FUIButton(leftPanel.GameObj, 3072, MCsv.Instance.Str("PartnerTrain16"), 11102315);
		previewButton.LocalPosition = new Vector3(0, -205);
		previewButton.AddEvent(FEventType.OnClick, OnPreview, 0);
	}


	/// <summary>
	/// Rebuilds the training tab without a new info request, then reports the cost and exp gained.
	/// A nonzero gold selects the gold wording; otherwise the diamond amount is shown.
	/// </summary>
	public void TrainRefresh(int gold, int diamond, int exp)  //刷新界面
	{
		TrainShow(false);

		string str = MCsv.Instance.Str("PartnerTrain10");
		string str1 = "";
		if (gold != 0)
			str1 = string.Format(str, gold, MCsv.Instance.Str("gold"), exp);
		else
			str1 = string.Format(str, diamond, MCsv.Instance.Str("Shop_Diamond"), exp);

		UIErrorTips.Instance.CreateMessageWindow(str1, false);
	}

	public void TrainRefresh() //刷新界面
	{
		TrainShow(false);
	}

	/// <summary>
	/// Remaining time is trainRemainTime minus the time since startTime, floored at 0. Elapsed time
	/// is the full span minus that. Example: with mTrainExp 8000 and 3600 remaining, the result is
	/// 28800 - 3600 = 25200.
	/// </summary>
	public int GetTimelapse()
	{
		int remainTime = MRole.Instance.ePartner.trainRemainTime - (int)(LUtil.GetTime() - MRole.Instance.ePartner.startTime);
		if (remainTime < 0)
			remainTime = 0;

		// Multiplies before dividing, so the full span equals limitHour * 3600 only when mTrainExp
		// is a multiple of 1000.
		return 3600 * mTrainExp / 1000 - remainTime;           //已过去了时间
	}

	/// <summary>
	/// Acts only on press-down, while ReText allows it, and when the player has at least one token.
	/// </summary>
	public void OnAccele(System.Object obj, System.Object args, System.Object backargs)
	{
		if (!(bool)backargs) return;
		if (!mAcceleEnable)
			return;

		if (MRole.Instance.eEconomy.token == 0)
		{
			UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("PartnerTrain11"), true);
			return;
		}

		CPartner.Instance.AccelerateTrainExp();
	}

	public void OnVip(System.Object obj, System.Object args, System.Object backargs)
	{
		UIVip.Instance.Show();
	}

	public void OnPreview(System.Object obj, System.Object args, System.Object backargs)
	{
		UIPartnerModelView.Instance.CreateUI();
	}
	/// <summary>
	/// Caps elapsed time at the limit, rounds it down to whole minutes and gives mTrainExp in
	/// proportion. Example: mTrainExp 8000 and elapsed 14430 give 14400, and 8000 × 14400 / 28800 =
	/// 4000. When limitHour is 0 the cap makes elapsed time 0, so it returns 0 before dividing.
	/// </summary>
	public int GetTrainExp()
	{
		int limitHour = mTrainExp / 1000;
		int timelapse = GetTimelapse();

		if (timelapse > limitHour * 3600)                 //获取一部分经验     培训时间大于（培训上限*3600）
			timelapse = limitHour * 3600;

		timelapse = (timelapse / 60) * 60;
		if (timelapse == 0)
		{
			return 0;
		}
		else
			return (int)((float)mTrainExp * timelapse / (limitHour * 3600));		//（培训上限*timeleapse）/（培训上限*3600）
	}

	/// <summary>
	/// args is the 0/1 currency choice bound in TrainShow. Gold checks that the player has value
	/// gold. Diamond first checks the vip amount against 3, then charges ceil(value/100) diamonds,
	/// with none charged while trainCount is 0. Example: value 4050 costs 41 diamonds, and the
	/// prompt shows value × 2 exp.
	/// </summary>
	public void OnFetchExp(System.Object obj, System.Object args, System.Object backargs)
	{
		if (!(bool)backargs) return;
		int value = GetTrainExp();
		if (value <= 0)
		{
			UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("PartnerTrain13"), true);
			return;
		}

		int type = (int)args;
		if (type == 0)    //金币
		{
			if (!SCommon.MoneyCostEnough(SCommon.Money.gold, value))
			{
				return;
			}

			UIHintWindow.Instance.CreateHintWindow(string.Format(MCsv.Instance.Str("PartnerTrain10"), value, MCsv.Instance.Str("gold"), value), OnConfirmFetch, args);
		}
		else
		{
			if (!SCommon.MoneyCostEnough(SCommon.Money.vip, 3))
			{
				return;
			}
			int need = (int)Mathf.Ceil(value / 100f);	//需要的钻石数
			if (MRole.Instance.ePartner.trainCount == 0)
				need = 0;
			if (!SCommon.MoneyCostEnough(SCommon.Money.diamond, need))
			{
				return;
			}
			UIHintWindow.Instance.CreateHintWindow(string.Format(MCsv.Instance.Str("PartnerTrain10"), need, MCsv.Instance.Str("Shop_Diamond"), value * 2), OnConfirmFetch, args, null, "", "", "", NoMoreTipType.Train_Double);
		}
	}

	/// <summary>
	/// Sends the fetch only when backargs is false, passing on the currency choice from OnFetchExp.
	/// </summary>
	public void OnConfirmFetch(System.Object obj, System.Object args, System.Object backargs)
	{
		if ((bool)backargs) return;
		CPartner.Instance.FetchTrainExp((int)args);
	}

	public void OnTimeUpdate(object ReceiveObj, object Arguments, System.Object backArg)
	{
		// Arguments is the trainLimit boxed when the update event was added in TrainShow.
		int value = (int)Arguments;
		FUILabel label = (FUILabel)ReceiveObj;
		ReText(label, value);
	}

	/// <summary>
	/// The hour cap comes from value, not mTrainExp. Once remaining time reaches 0, elapsed time
	/// stays at the full span, which triggers the main-UI flicker and disables acceleration.
	/// </summary>
	private void ReText(FUILabel l, int value, bool flag = true)
	{
		int limitHour = value / 1000;
		int timelapse = GetTimelapse();

		if (timelapse == limitHour * 3600)
		{
			UIMain.Instance.FuncFlicker();
			mAcceleButton.Enable = false;
			mAcceleEnable = false;
		}
		else
		{
			mAcceleEnable = true;
		}

		string format = "{0}/{1}";
		string time = SCommon.FormatTime(timelapse);

		l.text = string.Format(format, time, SCommon.FormatTime(limitHour * 3600));

		// The text updates on every call, but the bar resizes only on a forced call or on a whole
		// minute. Example: 14400 of 28800 gives 625 × 0.5 = 312.5 px, and widths under 22 are
		// hidden.
		if (!flag || (timelapse % 60) == 0)
		{
			timelapse = (timelapse / 60) * 60;				//向下取整

			float rate = mMaxRate * timelapse / (limitHour * 3600);	//625是时间条的宽度  60*60 经验条在多少个时间点后发生变化
			if (rate < 22)
			{
				mExpSlot.Active = false;

			}
			else
			{
				mExpSlot.LocalScal = new Vector3(rate, 17);
				if (!mExpSlot.Active)
					mExpSlot.Active = true;
			}
		}
	}
	#endregion

	#region 副将战舰
	//战舰强化界面
	private GameObject mWeaponRoot = null;
	/// <summary>
	/// Builds the two framed panels and then, once partner data has loaded, the name, combat power,
	/// exp bar, model, weapon slots and soul slots.
	/// </summary>
	public void WeaponShow()
	{
		if (mWeaponRoot != null)                             //播放界面Tween动画时候，离开界面，动画物体消失问题
			GameObject.DestroyImmediate(mWeaponRoot);

		mWeaponRoot = FUITool.AddEmptyObject(mMainPanel.GameObj, "weapon");

		FUIPanel leftPanel = new FUIPanel(mWeaponRoot, "left", 5004);
		leftPanel.LocalScal = new Vector3(560, 540);
		leftPanel.LocalPosition = new Vector3(-293, -36);

		FUISprite sp1 = FUISprite.Create(leftPanel.GetAnchor(UIWidget.Pivot.Top), 5006);
		sp1.LocalScal = new Vector3(leftPanel.LocalScal.x - 20, 15);

		FUIPanel rightPanel = new FUIPanel(mWeaponRoot, "right", 5004);
		rightPanel.LocalScal = new Vector3(560, 540);
		rightPanel.LocalPosition = new Vector3(293, -36);

		FUISprite sp2 = FUISprite.Create(rightPanel.GetAnchor(UIWidget.Pivot.Top), 5006);
		sp2.LocalScal = new Vector3(rightPanel.LocalScal.x - 20, 15);


		// Before partner data exists it only requests it and leaves the panels empty;
		// WeaponRefresh can rebuild the tab once the data is there.
		if (!CPartner.Instance.mInit)
		{
			CPartner.Instance.ReqPartnerInfo();
		}
		else
		{
			//名字底框
			FUIPanel namePanel = new FUIPanel(leftPanel.GameObj, "name", 3059);
			namePanel.LocalPosition = new Vector3(0, 236);

			//名字
			ECsvExpLvl cell = MCsv.Instance.Get<ECsvExpLvl>(MRole.Instance.ePartner.level);
			new FUILabel(namePanel.GameObj, cell.aide_name, 11101715, new FVector2(0, 0), UIWidget.Pivot.Left);

			//- 战力 -
			FUISprite.Create(leftPanel.GameObj, 1052, new FVector2(-46, -160), UIWidget.Pivot.Left);
			new UIFontSprite(leftPanel.GameObj, MRole.Instance.ePartner.combat.ToString(), EFontSpriteStyle.Hurt, EFrontSprite.None, 0).LocalPosition = new Vector3(-2, -160);
			//经验
			float targetExp = (float)cell.aide_exp;
			if (targetExp != 0)
			{
				// Bar is 242 px wide at full exp; widths under 10 are skipped and larger ones are
				// capped at 242. Example: 500 of 1000 exp gives 121.
				float rate = (242 * MRole.Instance.ePartner.exp) / targetExp;
				if (rate >= 10)        //范围值
				{
					if (rate > 242)
					{
						rate = 242;
					}
					FUISprite.Create(leftPanel.GameObj, 2074, new FVector2(-93.4f, -173), UIWidget.Pivot.Right).LocalScal = new Vector3(rate, 15, 0);
				}
			}

			FUIButton fuiEquiplist = new FUIButton(leftPanel.GameObj, 3072, MCsv.Instance.Str("PartnerWeapon9"), 11102315);
			fuiEquiplist.LocalPosition = new Vector3(0, -234);
			fuiEquiplist.AddEvent(FEventType.OnClick, OnAttr);

			//战舰model
			FUIPanel actorPanel = new FUIPanel(leftPanel.GameObj, "stage", 9053);
			actorPanel.AddCollider();
			actorPanel.AddEvent(FEventType.OnDrag, this.OnDrag);
			
			// Despawns the previous model so a rebuild does not stack two of them.
			if (mActor != null)
				AssetManager<ActorManager>.Instance.ReqDespawn(mActor);

			
			mActor = new EActor(MRole.Instance.ePartner.actorId);
			AssetManager<ActorManager>.Instance.UISpawn(mActor, actorPanel.transform, new Vector2(0, -110));

			Vector3 eBottomPos = new Vector3(-207, 80);
			// Up to four weapon slots in a 2×2 grid at (-207,80), (207,80), (-207,-100) and
			// (207,-100); the loop stops at the first empty slot.
			for (int i = 0; i < 4; i++)
			{
				EItem eEquip = MRole.Instance.ePartner.weapons[i];
				FUIButton buttonEquipment = null;

				if (eEquip == null)
				{
					//战舰育未开放
					break;
				}
				else //装备已装备强化，背景阴影
				{
					ECsvItem cell2 = MCsv.Instance.Get<ECsvItem>((uint)eEquip.typeId);
					// Background sprites are indexed by color - 1 and effects by color - 3, so
					// colors below 1 are out of range here, and only colors of 3 or more reach the
					// effect lookup.
					FUISprite bottomBackgr = FUISprite.Create(leftPanel.GameObj, UIBaseSystem.EQUIPMENT_BOTTOM[cell2.color - 1], new FVector2(eBottomPos.x, eBottomPos.y), UIWidget.Pivot.Left);
					int item_icon = cell2.icon;
					int equip_color = cell2.color;
					
					FUISprite bottomPanel = FUISprite.Create(leftPanel.GameObj, UIBaseSystem.EQUIPMENT_BOTTOM[(equip_color - 1)], new FVector2(eBottomPos.x, eBottomPos.y), UIWidget.Pivot.Left);
					buttonEquipment = new FUIButton(leftPanel.GameObj, item_icon, 14502, 14503);
					// The slot index travels with the press so OnWeaponClick can fetch the same
					// item.
					buttonEquipment.AddEvent(FEventType.OnPress, OnWeaponClick, i);
					if (equip_color >= 3)				
					{
						if (eEquip.IsShowFx())
						{
							//战舰强化进阶特效暂时和装备强化特效一致
							AssetHandler fxHandler = AssetManager<FxManager>.Instance.ReqEasySpawn((uint)UIBaseSystem.EQUIPMENT_FX[equip_color - 3], new Vector3(0f, 0f, -20), Vector3.zero, buttonEquipment.GameObj.transform);
							// Effect handles are kept so BeforeDestoryUI can despawn them.
							mEquipmentFx.Add(fxHandler);
						}
					}
					buttonEquipment.MiddleSprite.Active = false;
					buttonEquipment.FrontSprite.Active = false;
					buttonEquipment.LocalPosition = eBottomPos;

				}
				if ((i+1) % 2 == 0)
				{
					eBottomPos = new Vector3(-207, -100);
				}
				else
					eBottomPos += new Vector3(414, 0);
			}

			//战舰妹子
			FUILabel fuilabeSoul = new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerHerosoul7"), 11101715, new FVector2(0, 228), UIWidget.Pivot.Left);
			FUILabel tip = new FUILabel(rightPanel.GameObj, MCsv.Instance.Str("PartnerHerosoul8"), 11101715, new FVector2(0, -95), UIWidget.Pivot.Left);
			
			// Both text arrays are indexed by soul slot: open slots use the first array and slots
			// marked -1 use the second.
			string[] skillReformTexts = new string[]
			{
				MCsv.Instance.Str("PartnerHerosoul9"),
				MCsv.Instance.Str("PartnerHerosoul10"),
				MCsv.Instance.Str("PartnerHerosoul10"),
				MCsv.Instance.Str("PartnerHerosoul10"),
			};

			string[] handbookOpenTexts = new string[]
			{
				MCsv.Instance.Str("PartnerHerosoul9"),
				string.Format(MCsv.Instance.Str("PartnerHerosoul11"), 5),
				string.Format(MCsv.Instance.Str("PartnerHerosoul11"), 15),
				string.Format(MCsv.Instance.Str("PartnerHerosoul11"), 30),
			};

			// Four soul slots in one row, 125 apart, starting at x = -185.
			Vector3 eButtomPos = new Vector3(-185, 90);
			for (int i = 0; i < 4; i++)
			{
				FUIButton buttonEquipment = null;
				int soulId = MRole.Instance.ePartner.souls[i];
				// -1 gets an open-text placeholder and no click handler, 0 gets an empty open
				// slot, and any other value is a key into the soul package.
				if (soulId == -1)
				{
					//空图标
					buttonEquipment = new FUIButton(rightPanel.GameObj, 9050, 9081);
					buttonEquipment.BackSprite.Active = false;
					buttonEquipment.BackSprite.LocalScal = new Vector3(110, 135);
					new FUILabel(buttonEquipment.GameObj, handbookOpenTexts[i], 10102015, new FVector2(0, 90), UIWidget.Pivot.Left);

					FUIButton btn1 = new FUIButton(buttonEquipment.GameObj, 12011);		//技能
					btn1.LocalPosition = new Vector3(0, -270);
				}
				else if (soulId == 0) //手册改造
				{
					buttonEquipment = new FUIButton(rightPanel.GameObj, 9050, 9085, 9052);
					buttonEquipment.BackSprite.Active = false;
					buttonEquipment.FrontSprite.Active = false;
					buttonEquipment.BackSprite.LocalScal = new Vector3(110, 135);
					buttonEquipment.MiddleSprite.LocalScal = new Vector3(109, 109);
					new FUILabel(buttonEquipment.GameObj, skillReformTexts[i], 10102315, new FVector2(0, 90), UIWidget.Pivot.Left);
					FUISprite.Create(buttonEquipment.GameObj, 10026, new FVector2(0, 0), UIWidget.Pivot.Left);
					FUIButton btn1 = new FUIButton(buttonEquipment.GameObj, 12015);		//技能
					btn1.LocalPosition = new Vector3(0, -270);
				}
				else
				{
					//妹子图标
					Soul equipCell = MHerosoul.Instance.mSoulPackage[soulId];
					int soulKind = equipCell.icon;

					buttonEquipment = new FUIButton(rightPanel.GameObj, 9050, soulKind, 9052);
					buttonEquipment.BackSprite.Active = false;
					buttonEquipment.FrontSprite.Active = false;
					buttonEquipment.BackSprite.LocalScal = new Vector3(110, 135);
					FUIButton reelBtn = new FUIButton(buttonEquipment.GameObj, 3100, equipCell.level.ToString(), 11181610);
					reelBtn.LocalPosition = new Vector3(37, -37);
					
					new FUILabel(buttonEquipment.GameObj, skillReformTexts[i], 10102315, new FVector2(0, 90), UIWidget.Pivot.Left);

					var skillCells = MCsv.Instance.GetDict<ECsvSkill>();
					int skillId = 0;
					int skillType = 1;
					// Slot 0 shows the soul's skill with type 1, and the other slots show skillex
					// with type 0.
					if (i == 0)
						skillId = equipCell.skill;
					else {
						skillType = 0;
						skillId = equipCell.skillex;
					}
						
					if (skillId != 0)
					{
						// The skill row key is skillId / 100, and the press argument packs 10 ×
						// skillId + type. Example: skillId 123405 in slot 0 reads row 1234 and
						// sends 1234051.
						ECsvSkill cell1 = (ECsvSkill)skillCells[(uint)skillId / 100];
						FUIButton btn1 = new FUIButton(buttonEquipment.GameObj, 12015, cell1.ico);		//技能
						btn1.LocalPosition = new Vector3(0, -270);
						btn1.AddEvent(FEventType.OnPress, OnSkillInfo, 10 * skillId + skillType);
					}
					else
					{
						FUIButton btn1 = new FUIButton(buttonEquipment.GameObj, 12017);		//技能
						btn1.LocalPosition = new Vector3(0, -270);
					}
				}

				buttonEquipment.LocalPosition = eButtomPos;

				// Only the first slot shows its back sprite.
				if (i == 0)
					buttonEquipment.BackSprite.Active = true;

				if (soulId != -1)
				{
					//如果没有开放，则无法点击
					buttonEquipment.AddEvent(FEventType.OnClick, OnHerosoul, i);
				}


				FUISprite directionSp = FUISprite.Create(buttonEquipment.GameObj, 9089, new FVector2(0, -125), UIWidget.Pivot.Left);
				directionSp.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -90f));

				eButtomPos += new Vector3(125, 0);
			}
		}
	}

	/// <summary>
	/// Does nothing after the warship tab has been left or the window closed, because mWeaponRoot
	/// is then null.
	/// </summary>
	public void WeaponRefresh()
	{
		//已经销毁
		if (mWeaponRoot == null)
			return;

		WeaponShow();
	}

	public void OnWeaponClick(System.Object obj, System.Object args, System.Object backargs)
	{
		// Reacts on press-down only; args is the slot index bound in WeaponShow.
		if (!(bool)backargs) return;

		EItem equip = MRole.Instance.ePartner.weapons[(int)args];
		UIEquipmentTips.Instance.mItem = equip;
		UIEquipmentTips.Instance.mOnlyShowBtnStarup = true;
		UIEquipmentTips.Instance.CreateUI();
	}
	
	public void OnAttr(System.Object obj, System.Object args, System.Object backargs)
	{
		UIPartnerAttrTips.Instance.CreateUI();
	}

	/// <summary>
	/// Passes on the packed skill value built in WeaponShow.
	/// </summary>
	public void OnSkillInfo(System.Object obj, System.Object args, System.Object backargs)
	{
		if (!(bool)backargs) return;
		UIPartnerSkillTips.Instance.Show((int)args);
	}

	public void OnHerosoul(System.Object obj, System.Object args, System.Object backargs)
	{
		// With no souls owned it offers a jump to the soul screen instead of opening the slot
		// tips.
		if (MHerosoul.Instance.mSoulPackage.Count == 0)
		{
			UIMessageBox.Instance.CreateMessageBox(MCsv.Instance.Str("PartnerWeapon5"), OnGoUIHerosoul, null, "", MCsv.Instance.Str("PartnerWeapon6"));
			return;
		}
		int index = (int)args;
		UIPartnerHerosoulTips.Instance.mIndex = index;
		UIPartnerHerosoulTips.Instance.CreateUI();
	}

	public void OnGoUIHerosoul(System.Object obj, System.Object args, System.Object backargs)
	{
		UIHerosoulEx.Instance.Show(UIHerosoulEx.Page.REEL);
	}
	
	//拖动
	private void OnDrag(object obj, object arg, object d)
	{
		// A horizontal drag turns the model about its up axis by -delta.x degrees.
		Vector2 delta = (Vector2)d;
		if (mActor != null && mActor.xform != null)
		{
			mActor.xform.Rotate(Vector3.up, -delta.x);
		}
	}

	#endregion
}
