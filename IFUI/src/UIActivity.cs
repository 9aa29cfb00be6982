/*
 * Builds and runs the activity window. A scrolling column of buttons on the left holds one button
 * per activity, and a detail panel on the right is rebuilt whenever the selection changes.
 * OnCreateUI orders and creates the buttons, first for csv activities in MActivity.Activies and
 * then for dynamic activities that are in progress. ChooseId holds the selected id, and
 * CreateItemActivity sends ids below 100 to csv layouts chosen by showType and ids of 100 or more
 * to dynamic-activity layouts. Most dynamic layouts only send an info request; a matching public
 * Refresh method then draws from the reply, but only if ChooseId still points at that activity.
 * Handlers send claim, buy or recharge requests, and preview actors kept in fields are despawned
 * before each rebuild and on teardown.
 */
using UnityEngine;
using IFUI;
using LitJson;
using System;
using System.Collections.Generic;
using System.Text;

// 活动界面
public class UIActivity : UISingleton<UIActivity>
{
    /// <summary>
    /// Id of the selected activity, and the value every layout and handler reads. Zero means
    /// nothing is selected yet, and OnCreateUI then picks the first button it creates. Values below
    /// 100 are looked up as ECsvActivity rows. Values of 100 or more are cast to EDynamicActType.
    /// OnDestoryUI resets it to 0.
    /// </summary>
    public int ChooseId = 0;
    /// <summary>
    /// Vertical step between left-hand buttons: button n sits at y = -n * 90. The same value is
    /// reused as the x offset of several scroll groups and as the y of the reward tip strip in the
    /// dynamic layouts.
    /// </summary>
    private const float offsetY = 90f;

    /// <summary>
    /// Background sprite for an unselected left button. OnButtonPress swaps it with
    /// ButtonBackChooseIconId so that only one button shows as selected at a time.
    /// </summary>
    private const int ButtonBackNoChooseIconId = 3218;
    private const int ButtonBackChooseIconId = 3217;

    /// <summary>
    /// Local y of the container that holds the left buttons inside its scroll group. Buttons then
    /// step downward from here by offsetY.
    /// </summary>
    private const int ButtonItemBaseY = 180;
    private const int GiftInputMinLenght = 15;
    private const int GiftInputMaxLenght = 15;

    // 标题
    private const int activityTitleLabelId = 12102315;
    private const int activityRuleTipsTitle = 10101815;
    private const int activityRuleTips = 10102315;
    // 完成
    private const int activeDoneLabelId = 11102315;
    // 完成按钮
    private const int toActiveLabelId = 11102315;
    // 奖励
    private const int activityRewardlabelId = 11101715;
    // 兑换按钮
    private const int leftButtonLabelId = 11102315;
    // 兑换按钮
    private const int duihuananniu = 11102315;
    // 确认兑换
    private const int duihuanmatishi = 11102315;
    private const int duihuantishi = 10102015;
    private const int rewardTipsId = 10101815;

    /// <summary>
    /// Preview actor for the first-recharge and wing layouts. Every code path despawns it through
    /// ActorManager before replacing it, and BeforeDestoryUI releases it on teardown.
    /// </summary>
    private EActor eActor;
    /// <summary>
    /// Effect handles keyed by effect id. The dictionary is created on first use by CreateFxWithObj
    /// and emptied by DistoryButtonFx, which despawns every handle in it.
    /// </summary>
    private Dictionary<uint, AssetHandler> mEquipVipExDic;
    private Dictionary<CareerType, Dictionary<string, uint>> showFashionDic = new Dictionary<CareerType, Dictionary<string, uint>>();
    /// <summary>
    /// Background sprite per item quality. Callers index it with item color minus one, so colors 1
    /// to 6 map to the six entries.
    /// </summary>
    private static int[] UI_ItemBk = new int[] { 16004, 16005, 16006, 16007, 16008, 16009 };

    // 自动激活，登录的时候检查
    public bool OnLoginToJump()
    {
        // Auto-opens the window on login when the Notice_Tip dynamic activity is in progress and
        // its json names both an activity and a panel type. Returns true only when it has sent the
        // request.
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Notice_Tip);
        if (info != null && info.state == EDynamicActState.Progress &&
            info.jsonOfInfo.Contains("act_id") && info.jsonOfInfo.Contains("panel_type"))
        {
            int act_id = info.jsonOfInfo["act_id"].ToInt32();
            // lastInitJumpOnEnter keeps the jump from repeating for the same activity. For
            // example, after act_id 105 has opened once, later logins with 105 return false until
            // the notice names another id.
            if (act_id > 0 && MActivity.Instance.lastInitJumpOnEnter != act_id)
            {
                EActivityPanelType panelType = (EActivityPanelType)info.jsonOfInfo["panel_type"].ToInt32();
                // Preselect the target before the request so that OnCreateUI highlights it and
                // does not fall back to the first button.
                ChooseId = act_id;
                MActivity.Instance.lastInitJumpOnEnter = act_id;
                CActivity.Instance.ReqActivity(panelType);
                return true;
            }
        }
        return false;
    }
    // 再次打开
    public override void DoJumpUi(object arg)
    {
        // arg, when given, must be a boxed int activity id to preselect. The request always asks
        // for the plain Activity panel.
        if (arg != null)
            ChooseId = (int)arg;

        CActivity.Instance.ReqActivity(EActivityPanelType.Activity);
    }

    protected override void BeforeDestoryUI()
    {
        // 销毁Actor
        if (eActor != null)
        {
            // The actor is handed back to ActorManager and then nulled, so a later rebuild does
            // not despawn it a second time.
            AssetManager<ActorManager>.Instance.ReqDespawn(eActor);
            eActor = null;
        }
        // Mount previews live in their own fields and are released separately from eActor.
        ClearMountActors();
    }

    /// <summary>
    /// Left button per activity id. OnButtonPress uses it to find the previously selected button
    /// and reset its background.
    /// </summary>
    private Dictionary<int, FUIButton> activeButtons = new Dictionary<int, FUIButton>();
    /// <summary>
    /// Root of the right-hand detail panel. Each layout parents everything to it, so destroying it
    /// clears the whole panel.
    /// </summary>
    private GameObject RightPanelBase = null;
    private static Vector3 ButtonBottomScal = new Vector3(180, 68, 1);
    /// <summary>
    /// Code input of the gift layout. It is non-null only while that layout is shown, and
    /// OnDestoryUI clears it.
    /// </summary>
    FUIInput GiftInput = null;
    FUIButton DuiHuanButton = null;

    protected override void OnDestoryUI()
    {
        // Reset so that the next opening chooses its own default selection unless DoJumpUi or
        // OnLoginToJump sets one.
        ChooseId = 0;
        activeButtons.Clear();
        RightPanelBase = null;
        GiftInput = null;
        DuiHuanButton = null;
        // Effects are despawned here because their handles outlive the UI objects they were
        // attached to.
        DistoryButtonFx();
    }
    /// <summary>
    /// Spinning partner model used by the partner layouts. ClearPartnerActor releases it.
    /// </summary>
    EActor m_PartnerActor = null;
    /// <summary>
    /// Chooses which group of activities the window lists. Csv rows and dynamic json entries whose
    /// panel type differs are skipped in OnCreateUI.
    /// </summary>
    private EActivityPanelType panelType = EActivityPanelType.Activity;

    public void SetPanelType(EActivityPanelType type)
    {
        panelType = type;
    }

    public EActivityPanelType GetPanelType()
    {
        return panelType;
    }

    /// <summary>
    /// The press-down event only plays the button animation; the window closes on release.
    /// mIsPlayerClose is set first to mark the close as user-initiated.
    /// </summary>
    private void OnClose(object obj, object arg, object isPress)
    {
        if ((bool)isPress)
        {
            FUITool.UIAnimation(((FUIButton)obj).transform, 7, null, null);
        }
        else
        {
            mIsPlayerClose = true;
            DestoryUI();
        }
    }

    private void OnButtonPress(object obj, object arg, object isPress)
    {
        // Clicking the button that is already selected does nothing, which avoids rebuilding an
        // identical panel.
        int activityId = (int)arg;
        if (activityId == ChooseId)
        {
            return;
        }

        FUIButton lastObj;
        // The old selection may have no button, for example when ChooseId came from a jump whose
        // activity belongs to the other panel type, so TryGetValue is used.
        if (activeButtons.TryGetValue(ChooseId, out lastObj))
        {
            lastObj.BottomSprite.IconId = ButtonBackNoChooseIconId;
        }

        ChooseId = activityId;
        ((FUIButton)obj).BottomSprite.IconId = ButtonBackChooseIconId;

        // Rebuilds the right-hand panel for the new ChooseId.
        CreateItemActivity();
    }

    // 获取奖励
    void OnGetRewardButtonPress(object obj, object arg, object isPress)
    {
        // Greys out the claim button and turns off its collider at once, so the same row cannot be
        // claimed twice while the request is pending. The panel is redrawn when ShowRewardTips
        // arrives for this activity.
        FUIButton butt = (FUIButton)obj;
        butt.BottomSprite.IconId = 14501;
        butt.BoxCollider.enabled = false;
        butt.Label.Alpha = 0.6f;
        int tabIndex = (int)arg;
        // 发送对应活动的请求
        CActivity.Instance.ReqGetReward(ChooseId, tabIndex);
    }

    void OnGiftGetRewardButtonPress(object obj, object arg, object isPress)
    {
        // Acts on release only. The typed text must pass LUtil.CheckGiftKeyChar before it is sent;
        // otherwise an error tip shows and the field is cleared.
        if ((bool)isPress == false)
        {
            if (GiftInput == null || GiftInput.GameObj == null || !LUtil.CheckGiftKeyChar(GiftInput.text))
            {
                UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_input_error"), true, 1.5f);
                GiftInput.text = "";
                return;
            }
            // Gift codes go out as a reward request for row 0 of the selected activity, with the
            // code as an extra argument.
            CActivity.Instance.ReqGetReward(ChooseId, 0, GiftInput.text);

            FUIButton butt = (FUIButton)obj;
            butt.BottomSprite.IconId = 14501;
            butt.BoxCollider.enabled = false;
            butt.Label.Alpha = 0.6f;
        }
    }

    // 提示获取信息
    public void ShowRewardTips(int activityId, int index, EActivityRewardState state)
    {
        // Redraws the panel first, so that claimed rows show their new state even when the tip
        // below returns early on an input error.
        if (isActive && activityId == ChooseId)
            CreateItemActivity();

        if (state == EActivityRewardState.FAIL_INPUT_ERROR)
        {
            UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_input_error"), true, 1.5f);
            return;
        }
        if (state == EActivityRewardState.FAIL_INPUT_USE)
        {
            UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_cont_math"), true, 1.5f);
            return;
        }
        ECsvActivity csv = new ECsvActivity();
        // Ids below 100 come from the activity csv; higher ids are dynamic activities, for which a
        // csv-like row is built from the json by GetLineForDynAct.
        if (activityId < 100)
        {
            csv = MCsv.Instance.Get<ECsvActivity>((uint)activityId);
        }
        else
        {
            csv = GetLineForDynAct(activityId);
        }
        
        if (csv == null)
        {
            LUtil.LogError("can't find the Activity csv");
            return;
        }
        string des = "";
        JsonData gift = csv.gift;
        ECsvSection cs;

        // Builds the reward description used in the tips below. Gift and OldPlayerRecharge take
        // the row's tips text, OneLine, WingBuy and Mount take the activity description, and
        // SectionStar takes the section title read with index used as the section id.
        switch(csv.showType){
            case   EActivityType.Activity:
                // Activity 11 shows only the row tips. Other Activity-type rows show the
                // description with the row tips in parentheses, for example "des(tips)".
                if (csv.id == 11) {

                    des = gift[index.ToString()]["tips"].ToString();
                }else{
                    des = csv.des + "(" + gift[index.ToString()]["tips"].ToString() + ")";
                };
                break;
            case EActivityType.OneLine:
                des = csv.des;
                break;
            case EActivityType.Gift:
                des = gift[index.ToString()]["tips"].ToString();
                break;
            case EActivityType.FirstRecharge:
                des = MCsv.Instance.Str("act_fir_rech_get");
                break;
            case EActivityType.OldPlayerRecharge:
                des = gift[index.ToString()]["tips"].ToString();
                break;
            case EActivityType.WingBuy:
                des = csv.des;
                break;
            case EActivityType.Mount:
                des = csv.des;
                break;
            case EActivityType.SectionStar:
                if (MCsv.Instance.TryGetValue<ECsvSection>((uint)index, out cs))
                {
                    des = cs.title + MCsv.Instance.Str("hunter_reward");
                }
                break;


        }
        // States not listed here show no tip. The two input failures were handled earlier and
        // returned before this point.
        switch (state)
        {
            case EActivityRewardState.SUCCESS:
                UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_reward_tips", des));
                break;
            case EActivityRewardState.FAIL_HAS_REWARD:
                UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_fail_hasreward", des), true, 1.5f);
                break;
            case EActivityRewardState.FAIL_CONT_REWARD:
                UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("activity_fail_contreward", des), true, 1.5f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Leaves the window at once, with a hint, when there are no activities. Otherwise it draws the
    /// frame, title and close button, builds the ordered button column and finally the detail panel
    /// for ChooseId.
    /// </summary>
    protected override void OnCreateUI()
    {
        activeButtons.Clear();

        // DestoryUI runs before the hint window is created, so the hint is not parented to a
        // window that is being torn down.
        if (MActivity.Instance.Activies.Count == 0)
        {
            DestoryUI();
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(MCsv.Instance.Str("no_activity"));
            return;
        }
        // base frame
        FUI.SpriteWithId(this.Center, 5009, UIWidget.Pivot.Center, new FVector4(1120, 600));

        // base title
        if (panelType == EActivityPanelType.Activity)
            FUI.Label(this.Center, MCsv.Instance.Str("activity"), activityTitleLabelId, UIWidget.Pivot.Center, new FVector2(0, 264));
        else
            FUI.Label(this.Center, MCsv.Instance.Str("rechargeBack"), activityTitleLabelId, UIWidget.Pivot.Center, new FVector2(0, 264));

        // base button close
        FUIButton close = FUI.OneSpriteButtonWidthId(this.Center, 3222, new FVector4(0, 0, 528, 259));
        close.BoxCollider.size = new Vector3(80, 80);
        close.AddEvent(FEventType.OnPress, OnClose);

        // base
        FUI.SpriteWithId(this.Center, 5004, UIWidget.Pivot.Center, new FVector4(200, 512, -428, -28));
        FUI.SpriteWithId(this.Center, 5006, UIWidget.Pivot.Center, new FVector4(810, 15, 88, 230));
        FUI.SpriteWithId(this.Center, 5004, UIWidget.Pivot.Center, new FVector4(850, 514, 95, -29));

        // base List 滚动条
        FUIScrollGroup IBGroup = new FUIScrollGroup(this.Center, new Vector2(-428, 0), new Vector4(0, -25, 200, 480), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);

        // base IB
        GameObject ItemActivityBase = FUITool.AddEmptyObject(IBGroup.GameObj, "item base");
        ItemActivityBase.transform.localPosition = new Vector3(0, ButtonItemBaseY, 0);
        List<int[]> activityOrder = new List<int[]>();
        // Sort key for activities with a reward waiting. It starts at -1000 and rises by one for
        // each, so such activities keep their dictionary order and come before any csv sort value
        // above -1000.
        int buttonOddPos = -1000;
        foreach (int activityId in MActivity.Instance.Activies.Keys)
        {
            bool addSucceed = false;
            // Activity ids 1 and 2 never get the CanAccept promotion and always use their csv sort
            // value.
            if (activityId > 2)
            {
                foreach (EActivityShowState state in MActivity.Instance.Activies[activityId].Values)
                {
                    // 有可以领取奖励的活动，先显示
                    if (state == EActivityShowState.CanAccept)
                    {
                        // For example, the first claimable activity gets key -999 and the second
                        // gets -998, so both lead the list.
                        buttonOddPos += 1;
                        addSucceed = true;
                        activityOrder.Add(new int[2] { activityId, buttonOddPos });
                        break;
                    }
                }
            }
            if (addSucceed == false)
            {
                // Activities with nothing to claim are ordered by the sort column of their csv
                // row.
                ECsvActivity activity = MCsv.Instance.Get<ECsvActivity>((uint)activityId);
                if (activity != null)
                {
                    activityOrder.Add(new int[2] { activityId, activity.sort });
                }
                else
                {
                    // An activity id with no csv row aborts the rest of window construction, so
                    // the buttons and the detail panel are not built.
                    return;
                }
            }
        }
        // Sorts ascending by the key in slot 1. The key in slot 0 is the activity id used below.
        activityOrder.Sort((a, b) => a[1].CompareTo(b[1]));
        // Reused from here on as the visible row counter, so hidden activities of the other panel
        // type leave no gap.
        buttonOddPos = 0;
        foreach (int[] entry in activityOrder)
        {
            int activityId = entry[0];
            ECsvActivity activity = MCsv.Instance.Get<ECsvActivity>((uint)activityId);
            if (activity == null)
            {
                LUtil.LogError("activity id error : " + activityId);
                return;
            }
            // Activities that belong to the other panel type are skipped without taking a row.
            if(activity.panelType != (int)panelType)
            {
                continue;
            }

            // 如果当前没有选择，就选择第一个
            if (ChooseId <= 0) ChooseId = activityId;
            // 按钮
            FUIButton button = new FUIButton(ItemActivityBase, activityId == ChooseId ? ButtonBackChooseIconId : ButtonBackNoChooseIconId, activity.des, activeDoneLabelId);
            // Row n is placed at y = -n * 90. For example, the third visible button (n = 2) sits
            // at y = -180 below ItemActivityBase.
            button.LocalPosition = new Vector3(0, -buttonOddPos * offsetY, 0);
            button.BottomSprite.transform.localScale = ButtonBottomScal;
            button.BoxCollider.size = new Vector3(ButtonBottomScal.x, ButtonBottomScal.y + 10, 0);
            button.AddEvent(FEventType.OnClick, OnButtonPress, activityId);

            // Binds the button to a tip type parsed from the name "activity_" plus the id, such as
            // activity_7. Enum.Parse throws if the enum has no member of that name.
            CTip.Instance.Map((EN_TIP_TYPE)Enum.Parse(typeof(EN_TIP_TYPE), "activity_" + activityId.ToString()), button, 84, 28, 3060);

            // Indexer assignment, so a repeated id overwrites the earlier entry instead of
            // throwing.
            activeButtons[activityId] = button;
            buttonOddPos += 1;
        }

        // 这个是动态活动表ecsvactivity .如果没有添加
        foreach (EDynamicActType dynAct in Enum.GetValues(typeof(EDynamicActType)))
        {
            // A dynamic activity gets a button only if it has json, is in progress, matches the
            // panel type, is not hidden with btn_is_show, and has a btn_name for the label.
            EDynamicActInfo info = MDynamicAct.Instance.Get(dynAct);
            if (info == null || info.jsonOfInfo == null || info.state != EDynamicActState.Progress)
                continue;
            if (!info.jsonOfInfo.Contains("panel_type") || info.jsonOfInfo["panel_type"].ToInt32() != (int)panelType)
                continue;
            //活动标记是否需要显示
            if (info.jsonOfInfo.Contains("btn_is_show") && info.jsonOfInfo["btn_is_show"].ToInt32() != 1)
                continue;
            // btn_name is required because it becomes the button text.
            if (!info.jsonOfInfo.Contains("btn_name"))
                continue;
            int dynId = (int)dynAct;
            
            // Dynamic ids use the enum value itself, which is why CreateItemActivity treats ids of
            // 100 or more as dynamic.
            if (ChooseId <= 0) ChooseId = dynId;
            // 按钮
            FUIButton button = new FUIButton(ItemActivityBase, dynId == ChooseId ? ButtonBackChooseIconId : ButtonBackNoChooseIconId, info.jsonOfInfo["btn_name"].ToString(), activeDoneLabelId);
            button.LocalPosition = new Vector3(0, -buttonOddPos * offsetY, 0);
            button.BottomSprite.transform.localScale = ButtonBottomScal;
            button.BoxCollider.size = new Vector3(ButtonBottomScal.x, ButtonBottomScal.y + 10, 0);
            button.AddEvent(FEventType.OnClick, OnButtonPress, dynId);

            CTip.Instance.Map((EN_TIP_TYPE)Enum.Parse(typeof(EN_TIP_TYPE), "activity_" + dynId.ToString()), button, 84, 28, 3060);
            
            activeButtons[dynId] = button;
            buttonOddPos += 1;
        }
        // The container is added to the scroll group only after all buttons exist, so the group
        // sees the full column.
        IBGroup.AddObject(ItemActivityBase);

        // Draws the detail panel for whichever id ended up selected.
        CreateItemActivity();
    }

    /// <summary>
    /// Turns a dynamic activity's json into an ECsvActivity through SetField, so the csv-based code
    /// (CreateTypeActivity, ShowRewardTips) can draw it. It reads btn_name, panel_type, act_time,
    /// act_rule, show_type and award, and each must exist in the json.
    /// </summary>
    private ECsvActivity GetLineForDynAct(int actId)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get((EDynamicActType)actId);
        ECsvActivity csvActivity = new ECsvActivity();
        csvActivity.SetField("id", (int)info.type);
        csvActivity.SetField("des", info.jsonOfInfo["btn_name"].ToString());
        csvActivity.SetField("panelType", info.jsonOfInfo["panel_type"].ToInt32());
        csvActivity.SetField("actTimeTips", info.jsonOfInfo["act_time"].ToString());
        csvActivity.SetField("actRuleTips", info.jsonOfInfo["act_rule"].ToString());
        csvActivity.SetField("showType", info.jsonOfInfo["show_type"].ToInt32());
        // Round-trips the award node through ToJson and ToObject, so the row holds its own parsed
        // JsonData rather than a node of jsonOfInfo.
        JsonData gift = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
        csvActivity.SetField("gift", gift);
        return csvActivity;
    }
    /// <summary>
    /// Rebuilds the detail panel for ChooseId. It releases mount previews, destroys the old
    /// RightPanelBase, creates a fresh root and then dispatches to the layout builder for the
    /// selected activity.
    /// </summary>
    private void CreateItemActivity()
    {
        // 重新创建item base
        ClearMountActors();
        if (RightPanelBase != null)
        {
            // DestroyImmediate removes the old panel within the same frame, so it never shows at
            // the same time as the new "des base" created below.
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }
        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        // 动态活动的部分
        if (ChooseId >= 100)
        {
            EDynamicActType dynType = (EDynamicActType)ChooseId;
            switch (dynType)
            {   
                case EDynamicActType.Recharge_Gift: // 充值礼券
                    ECsvActivity csvActivity = GetLineForDynAct(ChooseId);
                    CreateTypeActivity(csvActivity);
                    break;
                case EDynamicActType.Group_Buy:// 团购豪华礼包
                    CreateTypeGroupBuy();
                    break;
                case EDynamicActType.Daily_Discount:  // 每日打折
                    CreateTypeDailyDiscount();
                    break;
                case EDynamicActType.Stone_Sale://金石专卖
                    CreateTypeStoneSale();
                    break;
                case EDynamicActType.Virgo_Box: // 处女送好礼
                    CreateTypeVirgoBox();
                    break;
                case EDynamicActType.Accum_Login:// 累计登陆式
                    CreateTypeAccumLogin();
                    break;
                case EDynamicActType.Accum_Battle:// 累计战斗
                    CreateTypeAccumBattle();
                    break;
                case EDynamicActType.Pay_Award://充值豪礼
                    CreateTypePayAward();
                    break;
                case EDynamicActType.Pay_Rank://充值榜单
                    CreateTypePayRank();
                    break;
                case EDynamicActType.Partner_Act://充值英雄
                    CreateTypePartner_Ext();
                    break;
                default:
                    break;
            }
            // The dynamic branch ends here, so the eActor and partner cleanup below runs only for
            // csv activities.
            return;
        }
        else
        {
            // Csv branch. The row is assumed to exist because OnCreateUI only creates buttons for
            // ids that have rows.
            ECsvActivity csvActivity = MCsv.Instance.Get<ECsvActivity>((uint)ChooseId);
            // Previous preview actors are released before the next layout, which may spawn new
            // ones, is built.
            if (eActor != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(eActor);
                eActor = null;
            }
            ClearPartnerActor();
            switch (csvActivity.showType)
            {
                case EActivityType.Activity:
                    CreateTypeActivity(csvActivity);
                    break;
                case EActivityType.Gift:
                    CreateTypeGift();
                    break;
                case EActivityType.Notice:
                    CreateTypeNotice(csvActivity);
                    break;
                case EActivityType.FirstRecharge:
                    // First recharge and month card get a soft-clipped UIPanel of 1060 x 500, so
                    // their content is cut at the panel edges with a 10-pixel fade.
                    UIPanel panel1 = RightPanelBase.AddComponent<UIPanel>();
                    panel1.clipping = UIDrawCall.Clipping.SoftClip;
                    panel1.clipRange = new Vector4(0, 0, 1060, 500);
                    panel1.clipSoftness = new Vector2(10, 10);
                    CreateTypeFirstRecharge(csvActivity);
                    break;
                case EActivityType.OldPlayerRecharge:
                    CreateOldPlayerRecharge(csvActivity);
                    break;
                case EActivityType.MonthCard:
                    UIPanel panel2 = RightPanelBase.AddComponent<UIPanel>();
                    panel2.clipping = UIDrawCall.Clipping.SoftClip;
                    panel2.clipRange = new Vector4(0, 0, 1060, 500);
                    panel2.clipSoftness = new Vector2(10, 10);
                    CreateTypeMonthCard(csvActivity);
                    break;
                case EActivityType.FlashSale:
                    CreateTypeFlashSale(csvActivity);
                    break;
                case EActivityType.PartnerCharge:
                    CreateTypePartner(csvActivity);
                    break;
                case EActivityType.OneLine:
                    CreateTypeOnLine(csvActivity);
                    break;
                case EActivityType.WingBuy:
                    CreateTypeWingBuy(csvActivity);
                    break;
                case EActivityType.Mount:
                    CreateTypeMount(csvActivity);
                    break;
                case EActivityType.SectionStar:
                    CreateSectionStar(csvActivity);
                    break;
                default:
                    break;
            }
        }
    }
    // 寻找排行
    void OnLookRank(object obj, object arg, object isPress)
    {
        // rankIdd is the activity's rule value: 1 opens the interaction chart on the force ranking
        // and 2 on the level ranking. The ChooseId passed to CreateUI lets that window refer back
        // to this activity.
        int rankIdd = (int)arg;
        UIInteraction.Instance.mStartIndex = UIInteraction.Header.chart;
        CFriend.Instance.AttetionRate();
        if (rankIdd == 1)
        {
            UIInteraction.Instance.mChartInitMenu = UIInteraction.RankType.Force_Rank;
        }
        else if (rankIdd == 2)
        {
            UIInteraction.Instance.mChartInitMenu = UIInteraction.RankType.Level_Rank;
        }
        UIInteraction.Instance.CreateUI(this,ChooseId);
    }
    // vip
    void OnToVip(object obj, object arg, object isPress)
    {
        // Asks for VIP info and closes this window.
        CVip.Instance.VipInfo(false);
        DestoryUI();
    }
    // 类型 活动
    private void CreateTypeActivity(ECsvActivity line)
    {
        // Shared builder for Activity-type rows, both csv rows and the synthetic Recharge_Gift
        // row. It draws the time and rule texts, an optional ranking link, and a vertically
        // scrolling list with one row per reward tier.
        EDynamicActInfo act = null;
        // 时间
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 193));
        // Csv text columns are shown as they are.
        FUI.Label(RightPanelBase, line.actTimeTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 193));

        // 规则
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 155));
        FUI.Label(RightPanelBase, line.actRuleTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 155));


        // Recharge_Gift adds a recharge-amount hint on the right, but only when its json
        // recharge_mode is 20 or 21.
        if(ChooseId == (int)EDynamicActType.Recharge_Gift)
        {
            act = MDynamicAct.Instance.Get(EDynamicActType.Recharge_Gift);
            if (act.jsonOfInfo["recharge_mode"].ToInt32() == 20 || act.jsonOfInfo["recharge_mode"].ToInt32() == 21)
            {
                FUI.Label(RightPanelBase, MCsv.Instance.Str("recharge1"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(420, 193));
                FUI.Label(RightPanelBase, act.jsonOfInfo["recharge_money"].ToString() + MCsv.Instance.Str("recharge2"), activityRuleTips, UIWidget.Pivot.Left, new FVector2(385, 155));
            }
        }


        // 单充榜/等级榜
        if (line.rule == 1 || line.rule == 2)
        {
            // The rank link is drawn only once the Friend function is open, since it opens the
            // interaction window.
            if (MTask.Instance.FuncIsOpen(EFunction.Friend))
            {
                GameObject lookRank = FUITool.AddEmptyObject(RightPanelBase, "look rank");
                lookRank.transform.localPosition = new UnityEngine.Vector3(416, 176, 0);
                FUILabel title = FUI.Label(lookRank, MCsv.Instance.Str("act_look_rank"), activityRuleTips);
                FUI.SpriteWithId(lookRank, 3085, UIWidget.Pivot.Center, new FVector4(title.LocalScal.x, 3, 0, -15));
                FUITool.AddCollider(lookRank);
                // Passes the rule value, so OnLookRank knows which ranking to show.
                FUITool.AddEvent(lookRank, FEventType.OnClick, OnLookRank, line.rule);
            }
        }


        // 物品
        JsonData jsonLines = line.gift;
        // Without a gift node there are no rows to draw, so the panel keeps only the text drawn
        // above.
        if (jsonLines == null)
        {
            LUtil.LogError("activity gift error : " + ChooseId);
            return;
        }

        // 滚动条
        FUIScrollGroup ItemGroup = new FUIScrollGroup(RightPanelBase, new Vector2(offsetY, -100), new Vector4(0, 0, 820, 320), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);
        // 物品捆绑
        GameObject ItemBase = FUITool.AddEmptyObject(ItemGroup.GameObj, "item base");
        // The row container starts at y 100. It is moved to y 0 below when there are fewer than
        // two rows.
        ItemBase.transform.localPosition = new Vector3(-280, 100.0f, 0.0f);
        Vector3 pos = new Vector3(0, 0, 0);
        int count = 0;



        List<int> temp = new List<int>();
        // Dynamic rows have no entry in MActivity, so their keys are the 1..Count positions of the
        // gift json. For example, 3 award entries give keys 1, 2, 3.
        if (ChooseId >= 100)
        {
            int max = jsonLines.Count;
            for (int i = 1; i <= max; i++)
            {
                temp.Add(i);
            }
        }
        else
        {
            // Csv rows list exactly the keys the server reported for this activity, and Sort puts
            // them in ascending order.
            temp = new List<int>(MActivity.Instance.Activies[ChooseId].Keys);
        }
        temp.Sort();
        foreach (int i in temp)
        {
            string index = i.ToString();
            EActivityShowState state;
            // Recharge_Gift state comes from the get_award json keyed by row number. A missing or
            // unreadable entry makes the lookup throw, and the catch treats the row as NotCont.
            if (ChooseId == (int)EDynamicActType.Recharge_Gift)
            {
                act = MDynamicAct.Instance.Get((EDynamicActType)ChooseId);
                JsonData show = LitJson.JsonMapper.ToObject(act.jsonOfInfo["get_award"].ToJson());
                try
                {
                    state = (EActivityShowState)show[index].ToInt32();
                }
                catch (Exception)
                {
                    state = EActivityShowState.NotCont;
                }
            }
            else
            {
                // For csv activities the key must exist in Activies[ChooseId], which holds because
                // temp was built from those keys.
                state = MActivity.Instance.Activies[ChooseId][i];
            }
            // The object name joins activity id, row key and state, for example "7_2CanAccept".
            GameObject TypeActivityItemBase = FUITool.AddEmptyObject(ItemBase, ChooseId.ToString() + "_" + index + state.ToString());

            // desc
            if (jsonLines[index].Contains("tips"))
            {
                FUILabel desc = FUI.Label(TypeActivityItemBase, jsonLines[index]["tips"].ToString(), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-57.0f, 0.0f));
            }
            else
            {
                // Without tips text the row shifts to x -70. pos is never reset, so the shift also
                // applies to every later row.
                pos.x = -70.0f;
            }
            //此处活动奖品的职业职业 special
            UIBattleRefReward.Instance.CreateRewardList(
                TypeActivityItemBase,
                MActivity.Instance.GetRewardList(jsonLines[index]["reward" + ((int)MRole.Instance.eRole.career).ToString()].ToUInt32()),
                new Vector3(5, 0, 0), 10);

            // 按钮
            switch (state)
            {
                case EActivityShowState.HasAccept:
                    FUI.Label(TypeActivityItemBase, MCsv.Instance.Str("activity_done"), activeDoneLabelId, UIWidget.Pivot.Center, new FVector2(610, 0));
                    break;
                case EActivityShowState.CanAccept:
                    FUIButton completeButt = new FUIButton(TypeActivityItemBase, 3073, MCsv.Instance.Str("activity_todone"), toActiveLabelId);
                    completeButt.LocalPosition = new Vector3(610, 0, 0);
                    completeButt.AddEvent(FEventType.OnClick, OnGetRewardButtonPress, i);
                    break;
                case EActivityShowState.NotCont:

                    // Rule 9 activities show an unmet row as a button that leads to VIP.
                    if (line.rule == 9)
                    {
                        FUIButton vipButt = new FUIButton(TypeActivityItemBase, 3073, MCsv.Instance.Str("VIPText10"), toActiveLabelId);
                        vipButt.LocalPosition = new Vector3(610, 0, 0);
                        vipButt.AddEvent(FEventType.OnClick, OnToVip, i);
                    }
                    else if (ChooseId == (int)EDynamicActType.Recharge_Gift)
                    {
                        FUIButton vipButt = new FUIButton(TypeActivityItemBase, 3073, MCsv.Instance.Str("VIPText10"), toActiveLabelId);
                        vipButt.LocalPosition = new Vector3(610, 0, 0);
                        vipButt.AddEvent(FEventType.OnClick, OnToCharge, i); 
                    }
                    else
                    {
                        // Any other unmet row gets a grey button with its collider off, so it
                        // cannot be clicked.
                        FUIButton disableButt = new FUIButton(TypeActivityItemBase, 14501, MCsv.Instance.Str("activity_todone"), toActiveLabelId);
                        disableButt.LocalPosition = new Vector3(610, 0, 0);
                        disableButt.BoxCollider.enabled = false;
                        disableButt.Label.Alpha = 0.6f;
                    }
                    break;
            }

            FUI.SpriteWithId(TypeActivityItemBase, 5007, UIWidget.Pivot.Center, new FVector4(700, 37, 260, -70));

            // Each row sits 140 below the previous one. For example, rows 1 to 3 end up at y 0,
            // -140 and -280.
            TypeActivityItemBase.transform.localPosition = pos;
            pos.y = pos.y - 140.0f;
            count += 1;
        }
        // With one row, or none, the container is centered at y 0 instead of starting high for
        // scrolling.
        if (count < 2)
        {
            ItemBase.transform.localPosition = new Vector3(-280.0f, 0.0f, 0.0f);

        }
        ItemGroup.AddObject(ItemBase);

        // The reward header strip follows the same choice: y 96 above a list of two or more rows,
        // y 45 above a single row.
        FUI.SpriteWithId(RightPanelBase, 3059, UIWidget.Pivot.Center, new FVector4(810, 58, 86, (count < 2) ? 45 : 96));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_reward"), activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, (count < 2) ? 45 : 96));
    }
    // 类型 礼包
    private void CreateTypeGift()
    {
        // Gift-code layout: a prompt, an input field and a redeem button that triggers
        // OnGiftGetRewardButtonPress.
        FUI.SpriteWithId(RightPanelBase, 3059, UIWidget.Pivot.Center, new FVector4(810, 58, 95, 0));
        string des = MCsv.Instance.Str("activity_gift_CDKey");
        FUIPanel smallPanel = FUI.SpritePanelWidthId(RightPanelBase, 1405005, new FVector4(0, 0, 95, 130));
        FUI.Label(smallPanel.GameObj, MCsv.Instance.Str("activity_gift_CDKey"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(0, -75));

        FUI.SpriteWithId(RightPanelBase, 14502, UIWidget.Pivot.Center, new FVector4(0, 0, 95, 130));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_gift_tips"), activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, 0));

        // Stored in a field so that the button handler can read the typed code.
        GiftInput = new FUIInput(RightPanelBase, 7054, leftButtonLabelId, MCsv.Instance.Str("activity_duihuanma"));
        GiftInput.Sprite.LocalScal = new Vector3(350, 80, 1);
        GiftInput.transform.localPosition = new Vector3(95, -100, 0);
        Vector3 localTemp = GiftInput.Label.transform.localPosition;
        localTemp.x = -145;
        localTemp.y = -5;
        // The placeholder and the typed text share one position, so the typed text appears where
        // the placeholder was.
        GiftInput.DefauleTextLabel.transform.localPosition = GiftInput.Label.transform.localPosition = localTemp;
        GiftInput.Label.MaxWidth = 300;
        GiftInput.Label.MaxLineCount = 1;

        DuiHuanButton = new FUIButton(RightPanelBase, 3073, MCsv.Instance.Str("activity_duihuan"), duihuananniu);
        DuiHuanButton.LocalPosition = new Vector3(95, -200, 0);
        // Registered on OnPress, which fires on both press and release; the handler acts only on
        // release.
        DuiHuanButton.AddEvent(FEventType.OnPress, OnGiftGetRewardButtonPress);
    }
    // 类型 公告
    private void CreateTypeNotice(ECsvActivity line)
    {
        // Notice layout: a single scrollable label holding the text from
        // MActivity.FetchUpdateContent, wrapped at 800.
        FUIScrollGroup NoticeGroup = new FUIScrollGroup(RightPanelBase, new Vector2(offsetY, -30), new Vector4(0, 0, 820, 460), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);
        FUILabel label = FUI.Label(NoticeGroup.GameObj,
            MActivity.Instance.FetchUpdateContent(), activityRuleTipsTitle,
            UIWidget.Pivot.TopLeft, new FVector2(-380, 220));
        label.MaxWidth = 800;
        NoticeGroup.AddObject(label.transform.gameObject);
    }
    // 类型 首充
    private void checkAndAddAttr(ECsvAvatar avatar, float[] attrs)
    {
        // Adds the three attribute bonuses of an avatar row into attrs, using each attr value as
        // an index. Callers pass 17-element arrays, so attr ids must be 0 to 16.
        attrs[avatar.attr0] += avatar.value0;
        attrs[avatar.attr1] += avatar.value1;
        attrs[avatar.attr2] += avatar.value2;
    }

    /// <summary>
    /// First-recharge layout. It shows the previewed fashion on a copy of the player's actor with
    /// its combat score, the not-yet-paid and paid reward rows, and a button whose text and action
    /// depend on the row 1 state.
    /// </summary>
    private void CreateTypeFirstRecharge(ECsvActivity line)
    {
        // Start Row 2, main base
        FUIPanel basePanel = FUI.NoSpritePanel(RightPanelBase, "role pan base", new FVector4(1280, 720));

        // Backing sprite behind the model: dragging rotates eActor through OnDarg, and clicking
        // plays a voice line through OnClickRoleModel.
        FUISprite backSprite = FUISprite.Create(basePanel.GetAnchor(UIWidget.Pivot.Right), 9053);
        backSprite.LocalScal = new Vector3(309, 382);
        backSprite.LocalPosition = new Vector3(-158, -340, 0);
        backSprite.AddCollider();
        backSprite.AddEvent(FEventType.OnDrag, OnDarg);
        backSprite.AddEvent(FEventType.OnClick, OnClickRoleModel);

        // A local dictionary that collects the fashion pieces to preview, keyed by slot name.
        Dictionary<string, uint> showFashionDic = new Dictionary<string, uint>();

        // List
        FUIScrollGroup icons = new FUIScrollGroup(RightPanelBase,
            new Vector2(285, 80), new Vector4(-50, 0, 478, 160),
            new Vector2(20, 1), FUIScrollGroup.STYLE.HORIZONTAL);

        // item
        int rechargeIndex = 3;
        // 未充值物品
        ECsvActivity unRechargeItem = MCsv.Instance.Get<ECsvActivity>(11, true);
        // The not-yet-paid list always comes from csv activity 11, whatever ChooseId is.
        JsonData unpaidGifts = unRechargeItem.gift;
        Dictionary<uint, int> unpaidRewards = new Dictionary<uint, int>();
        if (unpaidGifts == null)
        {
            LUtil.LogError("activity gift error : " + ChooseId);
        }
        else
        {
            // Gift entries 2, 1, 0 are read by position and merged into one reward dictionary,
            // because GetRewardList is handed the same dictionary each time.
            for (int index = rechargeIndex - 1; index >= 0; index--)
            {
                // Rewards are chosen per career by the key "reward" plus the career number, for
                // example "reward2".
                unpaidRewards = MActivity.Instance.GetRewardList(unpaidGifts[index]["reward" + ((int)MRole.Instance.eRole.career).ToString()].ToUInt32(), unpaidRewards);
            }
        }

        uint wearPresentType;
        foreach (uint itemId in unpaidRewards.Keys)
        {
            // Items whose id / 1000000 equals 1131 are treated as wearable pieces, and the last
            // decimal digit picks the slot. For example, id 1131000012 gives 1131 and digit 2, so
            // headItem.
            wearPresentType = itemId / 1000000;
            if (wearPresentType == 1131)
            {
                // itemId - itemId / 10 * 10 is the last decimal digit (the same as itemId % 10).
                // Digits other than 1 to 3 are ignored.
                switch (itemId - itemId / 10 * 10)
                {
                    case 1:
                        showFashionDic["bodyItem"] = itemId;
                        break;
                    case 2:
                        showFashionDic["headItem"] = itemId;
                        break;
                    case 3:
                        showFashionDic["wenponItem"] = itemId;
                        break;
                }
            }
        }

        // The reward icons go into a horizontal scroll group and are scaled to 80%.
        GameObject iconBtn = UIBattleRefReward.Instance.CreateRewardList(
                icons.GameObj,
                unpaidRewards,
                new Vector3(-350, 0, 0), 10);

        iconBtn.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        icons.AddObject(iconBtn);

        // 物品说明
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_fir_rech_res1"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(35, -4));
        FUI.SpriteWithId(RightPanelBase, 16018, UIWidget.Pivot.Center, new FVector4(115, 29, 145, -3));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("could_get_super"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(268, -4));
        FUI.SpriteWithId(RightPanelBase, 16019, UIWidget.Pivot.Center, new FVector4(0, 0, 416, -5));

        // 已充值物品
        FUIScrollGroup myIcons = new FUIScrollGroup(RightPanelBase,
            new Vector2(285, -110), new Vector4(-50, 0, 478, 160),
            new Vector2(20, 1), FUIScrollGroup.STYLE.HORIZONTAL);
        Dictionary<uint, int> recharged = new Dictionary<uint, int>();
        // The paid rewards come from the selected activity's own gift entry "1" for the player's
        // career.
        recharged = MActivity.Instance.GetRewardList(line.gift["1"]["reward" + ((int)MRole.Instance.eRole.career).ToString()].ToUInt32());
        GameObject myIconBtn = UIBattleRefReward.Instance.CreateRewardList(
                myIcons.GameObj,
                recharged,
                new Vector3(-350, 0, 0), 10);
        myIconBtn.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        myIcons.AddObject(myIconBtn);

        // Paid pieces are scanned after the unpaid ones, so a paid piece in the same slot replaces
        // the unpaid one in the preview.
        foreach (uint itemId in recharged.Keys)
        {
            wearPresentType = itemId / 1000000;
            if (wearPresentType == 1131)
            {
                switch (itemId - itemId / 10 * 10)
                {
                    case 1:
                        showFashionDic["bodyItem"] = itemId;
                        break;
                    case 2:
                        showFashionDic["headItem"] = itemId;
                        break;
                    case 3:
                        showFashionDic["wenponItem"] = itemId;
                        break;
                }
            }
        }

        // 领取奖励按钮

        EActivityShowState state = MActivity.Instance.Activies[ChooseId][1];
        // Button text follows the server state of row 1: claim, already claimed, or a prompt for
        // the first recharge.
        string buttonName = "";
        switch (state)
        {
            case EActivityShowState.CanAccept:
                buttonName = MCsv.Instance.Str("activity_todone");
                break;
            case EActivityShowState.HasAccept:
                buttonName = MCsv.Instance.Str("activity_done");
                break;
            case EActivityShowState.NotCont:
                buttonName = MCsv.Instance.Str("act_fir_rech_button");
                break;
        }
        // A claimed row shows a plain label. Otherwise the button passes the state so that
        // OnFirstRecharge either claims or opens recharge.
        if (state == EActivityShowState.HasAccept)
        {
            FUI.Label(RightPanelBase, buttonName, 13102315, UIWidget.Pivot.Center, new FVector2(218, -220));
        }
        else
        {
            FUIButton getBtn = new FUIButton(RightPanelBase, 3072, buttonName, 13102315);
            getBtn.LocalPosition = new Vector3(218, -220, 0);
            getBtn.AddEvent(FEventType.OnPress, OnFirstRecharge, state);
        }

        // righ info
        uint wingID = 0;
        uint headID = 0;
        uint weaponID = 0;

        // Releases any previous preview before building a new one.
        if (eActor != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(eActor);
            eActor = null;
        }
        // A new EActor built from the player's actor, whose avatar slots are then changed to the
        // previewed pieces.
        eActor = new EActor(MRole.Instance.eActor);

        // Attribute totals indexed by attribute id, filled by checkAndAddAttr for each previewed
        // piece.
        float[] attrs = new float[17];

        // Each slot is overridden only when a piece was found for it. The weapon row sets both the
        // left and the right hand.
        if (showFashionDic.ContainsKey("bodyItem"))
        {
            wingID = showFashionDic["bodyItem"];
            if (wingID != 0)
            {
                ECsvAvatar bodyLine = MCsv.Instance.Get<ECsvAvatar>(wingID, true);
                eActor.avatar.Body.id = bodyLine.body;
                checkAndAddAttr(bodyLine, attrs);
            }
        }
        if (showFashionDic.ContainsKey("headItem"))
        {
            headID = showFashionDic["headItem"];
            if (headID != 0)
            {
                ECsvAvatar headLine = MCsv.Instance.Get<ECsvAvatar>(headID, true);
                eActor.avatar.Head.id = headLine.head;
                checkAndAddAttr(headLine, attrs);
            }
        }
        if (showFashionDic.ContainsKey("wenponItem"))
        {
            weaponID = showFashionDic["wenponItem"];
            if (weaponID != 0)
            {
                ECsvAvatar weaLine = MCsv.Instance.Get<ECsvAvatar>(weaponID, true);
                eActor.avatar.LWeapon.id = weaLine.lefthand;
                eActor.avatar.RWeapon.id = weaLine.righthand;
                checkAndAddAttr(weaLine, attrs);
            }
        }

        // Spawns the dressed preview inside basePanel.
        Vector2 pos = new Vector2(-250 + 88, -128);
        AssetManager<ActorManager>.Instance.UISpawn(eActor, basePanel.transform, pos);

        // size_y 191 窗口总长
        int combat = SCommon.CalcCombat((SCommon.Career)MRole.Instance.eActor.career, attrs);

        // front frame
        FUI.SpriteWithId(basePanel.GameObj, 2064, UIWidget.Pivot.Center, new FVector4(240, 35, -92 - 85, -228));

        FUI.SpriteWithId(basePanel.GameObj, 1052, UIWidget.Pivot.Center, new FVector4(71, 33, -225, -227));

        // Combat from the previewed pieces alone, computed by SCommon.CalcCombat with the player's
        // career and shown as a font sprite.
        UIFontSprite fontgs = new UIFontSprite(basePanel.GameObj, combat.ToString(), EFontSpriteStyle.Hurt);
        fontgs.LocalPosition = new Vector3(-168, -230);

        Debug.Log("FUITool.GetObjScal(fontsprGS.GameObj).x:" + FUITool.GetObjScal(fontgs.GameObj).x);
        FUI.SpriteWithId(basePanel.GameObj, 10069, UIWidget.Pivot.Center, new FVector4(45, 60, fontgs.LocalPosition.x + 80, -227));

        // base attribute combat title

        FUI.Label(RightPanelBase, MCsv.Instance.Str("all_fanshion"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(-247, -170));
        FUI.SpriteWithId(RightPanelBase, 16014, UIWidget.Pivot.Center, new FVector4(133, 34, -123, -170));

        FUI.Label(RightPanelBase, MCsv.Instance.Str("recharge_all"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(15, 180));
        FUI.SpriteWithId(RightPanelBase, 16015, UIWidget.Pivot.Center, new FVector4(92, 29, 104, 180));

        FUI.Label(RightPanelBase, MCsv.Instance.Str("counld_get"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(182, 180));
        FUI.SpriteWithId(RightPanelBase, 16016, UIWidget.Pivot.Center, new FVector4(142, 29, 285, 180));

        FUI.Label(RightPanelBase, MCsv.Instance.Str("have_douhao"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(366, 180));
        FUI.SpriteWithId(RightPanelBase, 16017, UIWidget.Pivot.Center, new FVector4(134, 34, 445, 183));
    }
    /// <summary>
    /// Spawns an effect and keeps its handle, but only while activity 8 is selected. Calls for
    /// other activities return at once.
    /// </summary>
    public void CreateFxWithObj(uint id, Vector3 pos, Vector3 dir, Transform tras)
    {
        if (ChooseId != 8) return;
        // Created lazily, so DistoryButtonFx has to handle the null case.
        if (mEquipVipExDic == null)
        {
            mEquipVipExDic = new Dictionary<uint, AssetHandler>();
        }
        Debug.Log("CreateFxWithObj:" + id);
        // The handle is stored under its effect id, so a later spawn with the same id replaces the
        // dictionary entry.
        mEquipVipExDic[id] = AssetManager<FxManager>.Instance.ReqEasySpawn(id, pos, dir, tras, null, null, null, null, true);
        
    }
    /// <summary>
    /// Despawns every stored effect handle and empties the dictionary. Returns at once if no effect
    /// was ever spawned.
    /// </summary>
    private void DistoryButtonFx()
    {
        if (mEquipVipExDic == null) return;
        foreach (AssetHandler fx in mEquipVipExDic.Values)
        {
            AssetManager<FxManager>.Instance.ReqDespawn(fx, 0);
        }
        mEquipVipExDic.Clear();

    }
    /// <summary>
    /// Drag callback: d holds the drag delta, and the horizontal part spins eActor around the
    /// vertical axis, negated so the model follows the finger.
    /// </summary>
    void OnDarg(object obj, object arg, object d)
    {
        Vector2 dPos = (Vector2)d;
        if (eActor != null && eActor.xform != null)
        {
            eActor.xform.Rotate(Vector3.up, -dPos.x);
        }
    }
    void OnDragMount(object obj, object arg, object d)
    {
        // The actor to spin is the one bound when the drag event was added, so each mount frame
        // rotates its own model.
        EActor eMount = arg as EActor;
        if (eMount == null) return;
        Vector2 dPos = (Vector2)d;
        eMount.xform.Rotate(Vector3.up, -dPos.x);
    }
    void OnClickRoleModel(object obj, object arg, object d)
    {
        // Picks a voice id by career: 400301 for Warrior, 400101 for Runner, 400201 otherwise.
        uint vid = 400201;
        switch (MRole.Instance.eRole.career)
        {
            case CareerType.Warrior:
                vid = 400301;
                break;
            case CareerType.Runner:
                vid = 400101;
                break;
        }
        // On odd whole seconds of Time.time the next id is used. For example, at 7.3 s a Warrior
        // plays 400302.
        if (((int)Time.time) % 2 == 1) vid++;
        CAudio.Instance.StopVoice();
        CAudio.Instance.PlayVoice(vid);
    }
    
    private void OnFirstRecharge(object obj, object arg, object isPress)
    {
        // Acts on press-down and disables the button at once, so repeated taps send no extra
        // requests.
        if ((bool)isPress)
        {
            FUIButton bt = (FUIButton)obj;
            bt.Enable = false;
            // CanAccept claims row 1 of the selected activity; NotCont opens recharge. Any other
            // state is ignored.
            switch ((EActivityShowState)arg)
            {
                case EActivityShowState.CanAccept:
                    CActivity.Instance.ReqGetReward(ChooseId, 1);
                    break;
                case EActivityShowState.NotCont:
                    CShop.Instance.ReqGetRecharge();
                    break;
            }
        }
    }
    // 类型 月卡
    private void CreateTypeMonthCard(ECsvActivity line)
    {
        // The large guide sprite is drawn only when the cost setting Cost_ShopGril equals 1.
        if (MCsv.Instance.Cost(MCsv.Cost_ShopGril) == 1)
        {
            FUISprite guideGril = FUI.SpriteWithId(RightPanelBase, 3225, UIWidget.Pivot.Center, new FVector4(0, 0, -160, -15));
            if (guideGril != null) guideGril.LocalScal = new Vector2(330, 512.5f);
        }
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_1"), 13101415, UIWidget.Pivot.Center, new FVector2(196, 160));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_2"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(110, 96));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_3"), 12101715, UIWidget.Pivot.Center, new FVector2(244, 96));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_4"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(76, 46));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_5"), 12101715, UIWidget.Pivot.Center, new FVector2(157, 46));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_6"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(236, 46));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_7"), 12101715, UIWidget.Pivot.Center, new FVector2(333, 46));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_8"), activityRuleTips, UIWidget.Pivot.Center, new FVector2(86, 0));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_9"), 12101715, UIWidget.Pivot.Center, new FVector2(214, 0));

        FUI.SpriteWithId(RightPanelBase, 1408108, UIWidget.Pivot.Center, new FVector4(0, 0, 65, -94));
        FUI.SpriteWithId(RightPanelBase, 3137, UIWidget.Pivot.Center, new FVector4(0, 0, 157, -94));

        FUI.SpriteWithId(RightPanelBase, 1408106, UIWidget.Pivot.Center, new FVector4(0, 0, 243, -94));
        FUI.SpriteWithId(RightPanelBase, 3139, UIWidget.Pivot.Center, new FVector4(0, 0, 340, -94));
        FUI.SpriteWithId(RightPanelBase, 3227, UIWidget.Pivot.Center, new FVector4(0, 0, 442, -94));

        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_3"), 15102015, UIWidget.Pivot.Center, new FVector2(65, -140));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("act_month_10"), 15102015, UIWidget.Pivot.Center, new FVector2(243, -140));

        // The month-card button opens recharge through OnToCharge.
        FUIButton chargeButton = new FUIButton(RightPanelBase, 3072, MCsv.Instance.Str("act_month_11"), 11102315);
        chargeButton.LocalPosition = new Vector3(226, -210);
        chargeButton.AddEvent(FEventType.OnClick, OnToCharge);
    }
    /// <summary>
    /// Handler shared by several buttons. It ignores its arguments and opens recharge.
    /// </summary>
    private void OnToCharge(object obj, object arg, object isPress)
    {
        CShop.Instance.ReqGetRecharge();
    }

    /// <summary>
    /// Old-player recharge layout: time and rule texts, a prize sprite with the description, and
    /// one action button driven by the row 1 state, handled as in first recharge.
    /// </summary>
    private void CreateOldPlayerRecharge(ECsvActivity line)
    {
        // 时间
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 193));
        FUI.Label(RightPanelBase, line.actTimeTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 193));

        // 规则
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 155));
        FUI.Label(RightPanelBase, line.actRuleTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 155));

        FUI.SpriteWithId(RightPanelBase, 3059, UIWidget.Pivot.Center, new FVector4(810, 58, 86, 70));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_reward"), activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, 70));

        FUI.SpriteWithId(RightPanelBase, 1408110, UIWidget.Pivot.Center, new FVector4(0, 0, 95, -40));
        FUI.SpriteWithId(RightPanelBase, 14502, UIWidget.Pivot.Center, new FVector4(0, 0, 95, -40));
        FUI.Label(RightPanelBase, line.des, activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, -116));

        // Row 1 must exist in Activies[ChooseId], since it is read without a check.
        EActivityShowState state = MActivity.Instance.Activies[ChooseId][1];
        string buttonName = "";
        switch (state)
        {
            case EActivityShowState.CanAccept:
                buttonName = MCsv.Instance.Str("activity_todone");
                break;
            case EActivityShowState.HasAccept:
                buttonName = MCsv.Instance.Str("activity_done");
                break;
            case EActivityShowState.NotCont:
                buttonName = MCsv.Instance.Str("act_fir_rech_button");
                break;
        }
        if (state == EActivityShowState.HasAccept)
        {
            FUI.Label(RightPanelBase, buttonName, 13102315, UIWidget.Pivot.Center, new FVector2(95, -200));
        }
        else
        {
            FUIButton getBtn = new FUIButton(RightPanelBase, 3072, buttonName, 13102315);
            getBtn.LocalPosition = new Vector3(95, -200, 0);
            getBtn.AddEvent(FEventType.OnPress, OnFirstRecharge, state);
        }
    }

    /// <summary>
    /// Single-reward layout: time and rule texts, the rule wrapped at 700, the rewards of gift
    /// entry "1", and one button by state.
    /// </summary>
    private void CreateTypeOnLine(ECsvActivity line)
    {
        // 时间
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 193));
        FUI.Label(RightPanelBase, line.actTimeTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 193));

        // 规则
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 155));
        FUILabel Rule = FUI.Label(RightPanelBase, line.actRuleTips, activityRuleTips, UIWidget.Pivot.TopLeft, new FVector2(-194, 170));
        Rule.MaxWidth = 700;

        FUI.SpriteWithId(RightPanelBase, 3059, UIWidget.Pivot.Center, new FVector4(810, 58, 86, 45));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_reward"), activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, 45));

        JsonData line2 = line.gift;
        string index = "1";
        // Without gift entry "1" only the texts and header are drawn and an error is logged.
        if (line2 == null || !line2.Contains(index))
        {
            LUtil.LogError("activity gift error : " + ChooseId);
            return;
        }
        // Read before the reward list; row 1 drives the button at the bottom.
        EActivityShowState state = MActivity.Instance.Activies[ChooseId][1];

        // button
        Dictionary<uint, int> itemidAndNums = MActivity.Instance.GetRewardList(line2[index]["reward" + ((int)MRole.Instance.eRole.career).ToString()].ToUInt32());
        // The scroll group is created only when the reward list has items.
        if (itemidAndNums.Count > 0)
        {
            FUIScrollGroup myIcons = new FUIScrollGroup(RightPanelBase,
                new Vector2(-320, -86), new Vector4(410, 0, 820, 141),
                new Vector2(10, 0), FUIScrollGroup.STYLE.HORIZONTAL);
            GameObject myIconBtn = UIBattleRefReward.Instance.CreateRewardList(
                    myIcons.GameObj,
                    itemidAndNums,
                    new Vector3(5, 0, 0), 10);


            Vector3 rScal = FUITool.GetObjScal(myIconBtn);
            myIcons.AddObject(myIconBtn);
        }

        // Same three-way button as the tier rows: a done label, a claim button bound to row 1, or
        // a disabled grey button.
        switch (state)
        {
            case EActivityShowState.HasAccept:
                FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_done"), 11102315, UIWidget.Pivot.Center, new FVector2(95, -215));
                break;
            case EActivityShowState.CanAccept:
                FUIButton getBtn = new FUIButton(RightPanelBase, 3073, MCsv.Instance.Str("activity_todone"), 11102315);
                getBtn.LocalPosition = new Vector3(95, -215, 0);
                getBtn.AddEvent(FEventType.OnClick, OnGetRewardButtonPress, 1);
                break;
            case EActivityShowState.NotCont:
                FUIButton disableButt = new FUIButton(RightPanelBase, 14501, MCsv.Instance.Str("activity_todone"), 11102315);
                disableButt.LocalPosition = new Vector3(95, -215, 0);
                disableButt.BoxCollider.enabled = false;
                disableButt.Label.Alpha = 0.6f;
                break;
        }
    }
    // 类型 精灵翅膀

    private void CreateTypeWingBuy(ECsvActivity line)
    {
        // 翅膀数据
        uint stageid = (uint)(line.gift["1"]["stage"].ToInt32());
        // Gift entry "1" holds stage, level and cost. mCost is a field because OnBuyWing needs the
        // price when the button is clicked.
        uint wingLevel = (uint)(line.gift["1"]["level"].ToInt32());
        mCost = (uint)(line.gift["1"]["cost"].ToInt32());


        // The stage row supplies the per-job wing model and the names; the level row supplies the
        // attributes used for combat.
        ECsvWingStage stageline = MCsv.Instance.Get<ECsvWingStage>(stageid);
        // MWing.WingLevelID combines stage and level into the key of the level row.
        uint id = MWing.WingLevelID(stageid, wingLevel);
        ECsvWingLevel levelLine = MCsv.Instance.Get<ECsvWingLevel>(id);

        // Start Row 2, main base
        FUIPanel panel1 = new FUIPanel(RightPanelBase, "Panel_Left", 5004);
        // Left panel: the player's actor with the wing, spun by dragging through OnDarg.
        panel1.LocalScal = new Vector3(497f, 480f);
        panel1.LocalPosition = new Vector3(-68f, -28.5f);
        panel1.AddCollider();
        panel1.AddEvent(FEventType.OnDrag, OnDarg);
        FUISprite bg = FUISprite.Create(panel1.GameObj, 5006, new FVector2(0.0f, 244.8f));
        bg.LocalScal = new Vector3(500.0f, 15.0f, 1.0f);
        if (eActor != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(eActor);
            eActor = null;
        }
        // Built from MRole.Instance.eRole, so the preview uses the player's role data with the
        // wing pendant set by job.
        eActor = new EActor(MRole.Instance.eRole);
        eActor.avatar.Pendant.id = stageline.wing[eActor.job];
        // Enlarged by 25% and with no mount, so the wing is fully in view.
        eActor.avatar.scale *= 1.25f;
        eActor.mount.Main.id = 0;
        AssetManager<ActorManager>.Instance.UISpawn(eActor, panel1.transform, new Vector2(0, -160), new Vector3(0, 175));

        new FUILabel(panel1.GameObj, line.actTimeTips, 10101815, new FVector2(0, -190));

        // Start Row 2, main base
        FUIPanel panel2 = new FUIPanel(RightPanelBase, "Panel_Right", 5004);
        panel2.LocalScal = new Vector3(312, 480);
        panel2.LocalPosition = new Vector3(345.5f, -28.5f);
        FUISprite bg1 = FUISprite.Create(panel1.GameObj, 5006, new FVector2(0.0f, 244.8f));
        bg1.LocalScal = new Vector3(300.0f, 15.0f, 1.0f);

        FUISprite spName = FUISprite.Create(panel2.GameObj, 6036, new FVector2(0.0f, 150));
        new FUILabel(panel2.GameObj, stageline.name, 11101415, new FVector2(-23, 150));

        new FUILabel(panel2.GameObj, stageline.stageName, 11111415, new FVector2(100, 174), UIWidget.Pivot.Right);

        FUISprite combBg = FUISprite.Create(panel2.GameObj, 2091);
        combBg.LocalScal = new Vector3(62.0f, 115.0f, 1.0f);
        combBg.LocalPosition = new Vector3(100.5f, 150f, combBg.LocalPosition.z);

        FUISprite combatIcon = FUISprite.Create(panel2.GameObj, 1052);
        combatIcon.LocalPosition = new Vector3(-45, 105.0f, combatIcon.LocalPosition.z);

        uint Combat = 0;
        string Atts = "";
        // Combat value and attribute text are both computed from the level row, for the right-hand
        // panel.
        UIWing.CalcCombat(levelLine.attr, out Combat, out Atts);
        // comb
        UIFontSprite combat = new UIFontSprite(panel2.GameObj, Combat.ToString(), EFontSpriteStyle.Hurt);
        combat.LocalPosition = new Vector3(0.0f, 104.0f, combat.LocalPosition.z);
        // line
        FUISprite line1 = FUISprite.Create(panel2.GameObj, 5008);
        line1.LocalScal = new Vector3(305.0f, 7.0f);
        line1.LocalPosition = new Vector3(0.0f, 76.8f, line1.LocalPosition.z);

        // attributes
        new FUILabel(panel2.GameObj, Atts, activityRuleTips, new FVector2(-130, 70.0f), UIWidget.Pivot.TopLeft);

        // line again
        FUISprite line2 = FUISprite.Create(panel2.GameObj, 5008);
        line2.LocalScal = new Vector3(305.0f, 7.0f);
        line2.LocalPosition = new Vector3(0.0f, -32.6f, line2.LocalPosition.z);



        // info
        FUISprite priceDianm = FUISprite.Create(panel2.GameObj, 3023, new FVector2(-46, -65));
        priceDianm.LocalScal = new Vector3(41.6f, 44.0f, 1.0f);
        new FUILabel(panel2.GameObj, mCost.ToString(), activityRuleTips, new FVector2(-20, -46), UIWidget.Pivot.TopLeft);



        FUIButton buyButt = new FUIButton(panel2.GameObj, 3073, MCsv.Instance.Str("fast_buy"), 11102315);
        buyButt.LocalPosition = new Vector3(0.0f, -125.0f, buyButt.LocalPosition.z);
        // The quick-buy button passes true; the open button below passes false and only goes to
        // the wing tab.
        buyButt.AddEvent(FEventType.OnClick, OnBuyWing, true);
        FUIButton openButton = new FUIButton(panel2.GameObj, 3072, MCsv.Instance.Str("wing_open"), 11102315);
        openButton.LocalScal = buyButt.LocalScal;
        openButton.LocalPosition = new Vector3(0.0f, -200f, openButton.LocalPosition.z);
        openButton.AddEvent(FEventType.OnClick, OnBuyWing, false);
    }

    /// <summary>
    /// args is the bool bound to the button. When true, the buy request is sent only if the player
    /// has mCost diamonds; otherwise the handler returns and the window stays open.
    /// </summary>
    public void OnBuyWing(object obj, object args, object backargs)
    {
        bool IfBuy = (bool)args;
        if (IfBuy)
        {

            if (SCommon.MoneyCostEnough(SCommon.Money.diamond, (int)mCost))
            {
                CWing.Instance.ReqBuy();
            }
            else
            {
                return;
            }
        }
        // Both paths open the base system on its wing tab and close this window.
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.WingTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();

        DestoryUI();
    }
    //  买马
    uint mCost;
    /// <summary>
    /// Preview actors for the free mount and the diamond mount. Each is released by
    /// ClearMountActors and replaced through the ref argument of CreateSingleMount.
    /// </summary>
    EActor eDiaMount;
    EActor eFreeMount;
    uint diaMountID;
    /// <summary>
    /// Mount id of the last frame CreateSingleMount built; OnBuyMount checks ownership against it.
    /// </summary>
    uint mMountID;
    /// <summary>
    /// Draws two mount frames side by side: mount 1 as the free option on the left, and the gift
    /// entry's mount with its price on the right.
    /// </summary>
    private void CreateTypeMount(ECsvActivity line)
    {
        diaMountID = line.gift["1"]["id"].ToUInt32();
        uint cost = line.gift["1"]["cost"].ToUInt32();

        // The free frame gets no csv row, so its cost stays 0 and it shows the free label and no
        // speed bonus.
        CreateSingleMount(1, new Vector2(-116, -23), ref eFreeMount, null);
        CreateSingleMount(diaMountID, new Vector2(303, -23), ref eDiaMount, line);
    }
    /// <summary>
    /// Builds one mount frame with its model, names, price or free label and a button. Returns
    /// without drawing anything when the mount id has no csv row.
    /// </summary>
    private void CreateSingleMount(uint mountid, Vector2 pos, ref EActor act, ECsvActivity csvActivity)
    {
        ECsvMount mount = null;
        if (!MCsv.Instance.TryGetValue<ECsvMount>(mountid, out mount)) return;
        // Overwritten on every call. After CreateTypeMount this is the diamond mount's id when
        // that row exists.
        mMountID = mountid;
        uint cost = 0;
        if (csvActivity != null)
            cost = csvActivity.gift["1"]["cost"].ToUInt32();
        FUIPanel frame = new FUIPanel(RightPanelBase, "Panel", 13003);
        frame.LocalScal = new Vector3(400.0f, 500.0f);
        frame.LocalPosition = pos;
        frame.AddCollider();
        // Releases the actor previously stored in the caller's field before the new model is
        // assigned to it.
        if (act != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(act);
            act = null;
        }
        // The model is taken from the mount row's wing array, indexed by the player's job.
        act = new EActor(mount.wing[MRole.Instance.eRole.job], false);
        AssetManager<ActorManager>.Instance.UISpawn(act, frame.transform, new Vector2(mount.uiPos[0], mount.uiPos[1]), new Vector3(mount.uiRotate[0], mount.uiRotate[1], mount.uiRotate[2]));
        // The drag handler gets this actor as its argument, so each frame rotates only its own
        // mount.
        frame.AddEvent(FEventType.OnDrag, OnDragMount, act);
        // Overlay panel pushed to z -600, so the labels and buttons draw in front of the 3D model.
        GameObject tempF = FUITool.GetAPanel(frame.GameObj, "cover").gameObject;
        tempF.transform.localPosition = new Vector3(0, 0, -600);
        FUI.SpriteWithId(tempF, 3059, UIWidget.Pivot.Center, new FVector4(300, 36, 0, -146));
        FUI.Label(tempF, MCsv.Instance.Str(cost == 0 ? "mount_free" : "mount_diamond"), 15101815,
            UIWidget.Pivot.Center, new FVector2(0, -146));
        FUISprite levelIcon = FUI.SpriteWithId(tempF, 6036, UIWidget.Pivot.Center, new FVector4(0, 0, 0, 171));
        levelIcon.LocalScal *= 0.55f;
        FUI.SpriteWithId(tempF, 2091, UIWidget.Pivot.Center, new FVector4(0, 0, 94, 178));
        FUI.Label(tempF, mount.stageName, 11111415,
            UIWidget.Pivot.Center, new FVector2(94, 171));
        FUI.Label(tempF, mount.name, 11101415,
            UIWidget.Pivot.Center, new FVector2(-25, 171));
        FUIButton buyButt = new FUIButton(tempF, 3073, MCsv.Instance.Str("PartnerWeapon6"), 11102315);
        // Only priced mounts get the price, the speed badge and the speed bonus label. The price
        // replaces the button text only while the mount is not owned.
        if (cost != 0)
        {
            if (!MMount.Instance.IsHaveDiaMount(mountid))
            {
                buyButt.Text = cost.ToString();
                FUI.SpriteWithId(buyButt.GameObj, SCommon.MoneyIcon(SCommon.Money.diamond), UIWidget.Pivot.Center, new FVector4(0, 0, -58, 0));
            }
            FUI.SpriteWithId(tempF, 2078, UIWidget.Pivot.Center, new FVector4(0, 0, -142, 181));
            FUILabel speedAdd = FUI.Label(tempF, MCsv.Instance.Str("mount_tip9"), 10101415, UIWidget.Pivot.Center, new FVector2(-154, 195));
            speedAdd.transform.localRotation = Quaternion.Euler(0, 0, 45);
            // SpeedAdd returns a multiplier, shown as a percentage. For example, 1.15 gives (1.15
            // - 1) * 100 = "15.00".
            float addSpeed = MMount.SpeedAdd(mountid);
            string speedStr = ((addSpeed - 1) * 100).ToString("0.00");
            FUILabel addMountSpeedValue = FUI.Label(tempF, MCsv.Instance.Str("mount_tip4") + " : [-] +" + speedStr + "%", 15102315,
                UIWidget.Pivot.Center, new FVector2(0, -115));
            addMountSpeedValue.Label.effectDistance = new Vector2(4, 4);
        }
        buyButt.BackSprite.LocalScal = new Vector3(187, 68, 1);
        buyButt.SetVector2Pos(0, -207);
        // The cost is bound as a boxed uint, so OnBuyMount can unbox it directly.
        buyButt.AddEvent(FEventType.OnClick, OnBuyMount, cost);
    }
    /// <summary>
    /// Despawns both mount previews and nulls their fields. It is called on every panel rebuild and
    /// on teardown.
    /// </summary>
    private void ClearMountActors()
    {
        AssetManager<ActorManager>.Instance.ReqDespawn(eFreeMount);
        AssetManager<ActorManager>.Instance.ReqDespawn(eDiaMount);
        eFreeMount = eDiaMount = null;
    }
    void OnBuyMount(object obj, object args, object backargs)
    {
        uint cost = (uint)args;
        // Priced mounts the player does not own yet ask for confirmation. Free or owned mounts go
        // straight to the mount tab.
        if (cost > 0 && !MMount.Instance.IsHaveDiaMount(mMountID))
        {
            // Without enough diamonds the handler returns before the hint window opens.
            if (!SCommon.MoneyCostEnough(SCommon.Money.diamond, (int)cost)) return;
            // The confirm hint shows the cost and calls OnSureBuyMount with the player's choice.
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
                MCsv.Instance.Str("mount_tip6", cost.ToString()),
                OnSureBuyMount, null);
            return;
        }
        // Opens the base system on the mount tab and closes this window.
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.MountTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();

        DestoryUI();
    }
    void OnSureBuyMount(object obj, object args, object backargs)
    {
        // Proceeds only when the third argument is false, then asks to buy the diamond mount
        // stored in diaMountID.
        if ((bool)backargs) return;
        CMount.Instance.ReqBuy(diaMountID);
    }

    // 类型 限时抢购
    private void CreateTypeFlashSale(ECsvActivity line)
    {
        // Asks for the sale times. The countdown label fills once MActivity holds a start time and
        // duration.
        CActivity.Instance.GetFlashSaleTime();
        new FUILabel(RightPanelBase, MCsv.Instance.Str("flashsale_tip1"), activityRuleTipsTitle,
            new FVector2(-301.5f, 188), UIWidget.Pivot.Left);
        FUILabel timeDes = new FUILabel(RightPanelBase, "-", activityRuleTips,
            new FVector2(-195.2f, 187.3f), UIWidget.Pivot.Left);
        // The end time is start plus duration as Unix time. The label keeps its placeholder "-"
        // until both values are set.
        if (MActivity.Instance.flashSaleStartTime > 0 &&
            MActivity.Instance.flashSaleLastTime != 0)
        {
            DateTime timeEnd = LUtil.UnixTime2DateTime(MActivity.Instance.flashSaleStartTime + MActivity.Instance.flashSaleLastTime);
            TimeSpan totalTime = timeEnd - System.DateTime.Now;
            // The text is updated only while at least a minute remains. For example, 1 day 2 h 30
            // min fills the format with 1, 2, 30. Once under a minute, the label keeps its last
            // text.
            if (totalTime.Days > 0 || totalTime.Hours > 0 || totalTime.Minutes > 0)
            {
                timeDes.text = string.Format(MCsv.Instance.Str("flashsale_lefttime"), totalTime.Days, totalTime.Hours, totalTime.Minutes);
            }
        }
        // OnTimeUpdate repeats the calculation on each update, so the countdown keeps moving.
        timeDes.AddEvent(FEventType.OnUpdate, OnTimeUpdate);
        new FUILabel(RightPanelBase, string.Format(MCsv.Instance.Str("flashsale_tip2")), activityRuleTipsTitle,
            new FVector2(-301.5f, 150), UIWidget.Pivot.Left);
        new FUILabel(RightPanelBase, string.Format(MCsv.Instance.Str("flashsale_tip3")), activityRuleTips,
            new FVector2(-195.2f, 150), UIWidget.Pivot.Left);
        FUIPanel limitedCorner = new FUIPanel(RightPanelBase, "flashsale_tip_bk", 3059);
        limitedCorner.LocalPosition = new Vector3(60f, 75.5f);
        limitedCorner.LocalScal = new Vector3(446f, 55f);
        new FUILabel(limitedCorner.GameObj, MCsv.Instance.Str("flashsale_tip4"), activityRewardlabelId);

        // Three sale slots, ids 1 to 3, placed 280 apart on x, starting at (217, 50).
        Vector3 Per3Pos = new Vector3(280, 0);
        Vector3 firstPanelPos = new Vector3(217, 50);
        for (uint i = 1; i < 4; i++)
        {
            GameObject Per3 = FUITool.AddEmptyObject(RightPanelBase, i.ToString());
            Per3.transform.localPosition = firstPanelPos;

            ECsvFlashSale config = null;
            // A slot id with no config still moves the position, so the remaining slots keep their
            // places.
            if (!MCsv.Instance.TryGetValue<ECsvFlashSale>(i, out config))
            {
                firstPanelPos = firstPanelPos + Per3Pos;
                continue;
            }

            uint itemId = config.item_id;
            ECsvItem currItemConfig = null;
            if (!MCsv.Instance.TryGetValue<ECsvItem>(itemId, out currItemConfig))
            {
                firstPanelPos = firstPanelPos + Per3Pos;
                continue;
            }

            // The goods shown are the reward contents of the sale item itself.
            Dictionary<uint, int> gift = MActivity.Instance.GetRewardList(itemId);
            int giftCount = gift.Count;
            // The first icon starts at x = -465 * (count - 1) and each next icon is 120 to the
            // right. For example, 2 gifts start at -465, then -345.
            Vector3 gift4Pos = new Vector3((-465) * (giftCount - 1), -60);
            Vector3 offsetPos = new Vector3(120, 0);

            ECsvItem itemConfig = null;
            foreach (var item in gift)
            {
                uint giftId = item.Key;
                uint giftNum = (uint)item.Value;
                itemConfig = MCsv.Instance.Get<ECsvItem>(giftId);
                if (itemConfig != null)
                {
                    CreateItemUI(Per3, gift4Pos, itemConfig, giftNum);
                    gift4Pos = gift4Pos + offsetPos;
                }
            }
            FUIPanel lineBar = new FUIPanel(Per3, "line", 5008);
            lineBar.LocalPosition = new Vector3(-402, -115.0f);
            lineBar.LocalScal = new Vector3(200, 5);
            // The item name is colored by the item's quality through CPackage.GetItemColor.
            new FUILabel(Per3, currItemConfig.name, 10101015, new FVector2(-495.0f, -142), UIWidget.Pivot.Left).color
                = CPackage.GetItemColor(currItemConfig.color);
            StringBuilder needToBuyDes = new StringBuilder(MCsv.Instance.Str("limited_price"));
            needToBuyDes.AppendFormat(":{0}", config.price);
            new FUILabel(Per3, needToBuyDes.ToString(), activityRuleTips, new FVector2(-495.0f, -183), UIWidget.Pivot.Left);

            FUIPanel priceDianm = new FUIPanel(Per3, "diamond", 3023);
            priceDianm.LocalPosition = new Vector3(-353, -185);
            priceDianm.LocalScal = new Vector3(40, 41);

            StringBuilder vipToBuyDes = new StringBuilder(MCsv.Instance.Str("VIPText7"));
            vipToBuyDes.AppendFormat("{0} {1}:{2}", config.vip_level, MCsv.Instance.Str("limited_price"), config.vip_price);
            FUIPanel vipPriceDianm = new FUIPanel(Per3, "VIP_diamond", 3023);
            vipPriceDianm.LocalScal = new Vector3(40, 41);
            vipPriceDianm.LocalPosition = new Vector3(-312, -233);
            new FUILabel(Per3, vipToBuyDes.ToString(), 10101315, new FVector2(-495.0f, -231), UIWidget.Pivot.Left);

            FUIButton exchangeBtn = new FUIButton(Per3, 3073, MCsv.Instance.Str("flashsale_buy"), 11102315);
            exchangeBtn.LocalPosition = new Vector3(-399, -288);
            exchangeBtn.LocalScal = new Vector3(194, 68);
            // Binds the slot id, which OnExchange uses to look up the sale config.
            exchangeBtn.AddEvent(FEventType.OnClick, OnExchange, i);
            firstPanelPos = firstPanelPos + Per3Pos;
        }
    }

    /// <summary>
    /// Runs every second through OnUpdate so the countdown stays current. It uses the same rule as
    /// the initial fill.
    /// </summary>
    private void OnTimeUpdate(object obj, object arg, object isPress)
    {
        // obj is the label the update event was added to.
        FUILabel timeLabel = (FUILabel)obj;
        if (MActivity.Instance.flashSaleStartTime > 0 &&
            MActivity.Instance.flashSaleLastTime != 0)
        {
            DateTime timeEnd = LUtil.UnixTime2DateTime(MActivity.Instance.flashSaleStartTime + MActivity.Instance.flashSaleLastTime);
            TimeSpan totalTime = timeEnd - System.DateTime.Now;
            if (totalTime.Days > 0 || totalTime.Hours > 0 || totalTime.Minutes > 0)
            {
                timeLabel.text = string.Format(MCsv.Instance.Str("flashsale_lefttime"), totalTime.Days, totalTime.Hours, totalTime.Minutes);
            }
        }
    }

    /// <summary>
    /// Shows the flash-sale tip for the item id bound to the button.
    /// </summary>
    private void OnItemInfo(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        TipsSingleton<UIFlashSaleTip>.Instance.Show(id);
    }

    /// <summary>
    /// Opens a confirmation for a flash-sale slot. Players below the slot's VIP level get a
    /// two-button hint, with one button going to VIP and one buying at the normal price; players at
    /// that level confirm the VIP price.
    /// </summary>
    public void OnExchange(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        ECsvFlashSale config = null;
        if (MCsv.Instance.TryGetValue<ECsvFlashSale>(id, out config))
        {
            uint vipLevel = MVip.Instance.mLv;
            // mLv is compared with the slot's vip_level. For example, level 2 against a
            // requirement of 3 takes the two-button path.
            if (vipLevel < config.vip_level)
            {
                StringBuilder des = new StringBuilder();
                // vip_level fills two placeholders of the tip format.
                des.AppendFormat(MCsv.Instance.Str("flashsale_tip7"), config.vip_level, config.vip_level);
                ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
                   des.ToString(),
                   OnBeVip, id, OnBuyNow, null,
                   MCsv.Instance.Str("flashsale_btn1"),
                   MCsv.Instance.Str("flashsale_btn2"));
            }
            else
            {
                ECsvItem itemConfig = MCsv.Instance.Get<ECsvItem>(config.item_id);
                StringBuilder des = new StringBuilder();
                des.AppendFormat(MCsv.Instance.Str("flashsale_tip8"), config.vip_level, config.vip_price, itemConfig.name);
                // VIP players go through OnVipBuyNow, which requests purchase mode 2.
                ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
                   des.ToString(),
                   OnVipBuyNow, id);
            }
        }
    }

    /// <summary>
    /// Hint callback: when the third argument is false, the VIP window opens.
    /// </summary>
    public void OnBeVip(object obj, object args, object backargs)
    {
        bool IfBuy = (bool)backargs;
        if (IfBuy == false)
        {
            UIVip.Instance.Show();
        }
    }

    /// <summary>
    /// Hint callback: when the third argument is false, slot args is bought in mode 1.
    /// </summary>
    public void OnBuyNow(object obj, object args, object backargs)
    {
        bool IfBuy = (bool)backargs;
        if (IfBuy == false)
        {
            uint id = (uint)args;
            CActivity.Instance.GetFlashSale(id, 1);
        }
    }

    /// <summary>
    /// Same as OnBuyNow but requests mode 2 for the VIP price.
    /// </summary>
    public void OnVipBuyNow(object obj, object args, object backargs)
    {
        bool IfBuy = (bool)backargs;
        if (IfBuy == false)
        {
            uint id = (uint)args;
            CActivity.Instance.GetFlashSale(id, 2);
        }
    }

    public void CreateItemUI(GameObject parent, Vector3 pos, ECsvItem item, uint num)
    {
        // Item cell: quality background, icon button and count label. Clicking opens the item tips
        // through OnItemInfo_ext. The color must be 1 to 6 to index UI_ItemBk.
        FUIPanel backGroundColor = new FUIPanel(parent, "BK", UI_ItemBk[item["color"].ToInt() - 1]);
        backGroundColor.LocalPosition = pos;
        backGroundColor.LocalScal = new Vector3(100, 100);

        // The middle and front sprites are hidden, so only the icon and its back sprite show.
        FUIButton btn = new FUIButton(backGroundColor.GameObj, item["icon"].ToInt(), 14502, 14503, "", -1);
        btn.MiddleSprite.Active = false;
        btn.FrontSprite.Active = false;
        btn.LocalScal = new Vector3(75, 75);
        btn.BackSprite.LocalScal = new Vector3(100, 100);
        btn.MiddleSprite.LocalScal = new Vector3(78, 78);

        FUILabel Num = new FUILabel(backGroundColor.GameObj, num.ToString(), activityRuleTips, new FVector2(44, -33), UIWidget.Pivot.BottomRight);
        Num.LocalScal = new Vector3(20, 20);
        btn.AddEvent(FEventType.OnClick, OnItemInfo_ext,item.id);
    }

    /// <summary>
    /// Same cell as CreateItemUI but parented to a scroll group and added to it, so it scrolls with
    /// the group.
    /// </summary>
    public void CreateItemCommon(FUIScrollGroup parent, Vector3 pos, ECsvItem item, uint num)
    {
        FUIPanel backGroundColor = new FUIPanel(parent.GameObj, "BK", UI_ItemBk[item["color"].ToInt() - 1]);
        backGroundColor.LocalPosition = pos;
        backGroundColor.LocalScal = new Vector3(100, 100);

        FUIButton btn = new FUIButton(backGroundColor.GameObj, item["icon"].ToInt(), 14502, 14503, "", -1);
        btn.MiddleSprite.Active = false;
        btn.FrontSprite.Active = false;
        btn.LocalScal = new Vector3(75, 75);
        btn.BackSprite.LocalScal = new Vector3(100, 100);
        btn.MiddleSprite.LocalScal = new Vector3(78, 78);

        FUILabel Num = new FUILabel(backGroundColor.GameObj, num.ToString(), activityRuleTips, new FVector2(44, -33), UIWidget.Pivot.BottomRight);
        Num.LocalScal = new Vector3(20, 20);
        btn.AddEvent(FEventType.OnClick, OnItemInfo_ext, item.id);

        parent.AddObject(backGroundColor.GameObj);
    }
    /// <summary>
    /// Shows the item tips window for the item id bound to the button.
    /// </summary>
    public void OnItemInfo_ext(object obj, object args, object backargs)
    {
        uint id = (uint)args;
        TipsSingleton<UIHerosoulMarketTips>.Instance.mItemid = id;
        TipsSingleton<UIHerosoulMarketTips>.Instance.CreateUI();
    }
    // 类型 精灵彩蛋 Partner easter egg
    private void CreateTypePartner(ECsvActivity line)
    {

        // Partner recharge layout: a recharge button, fixed texts and pictures, a fixed reward
        // item with its contents in a scroll row, and a spinnable partner model.
        FUIButton rechargeBtn = new FUIButton(RightPanelBase, 3073, MCsv.Instance.Str("cost_judge_diamondB"), leftButtonLabelId);
        rechargeBtn.LocalPosition = new Vector3(209, -225);
        rechargeBtn.LocalScal = new Vector3(194, 68);
        rechargeBtn.AddEvent(FEventType.OnClick, OnRecharge);


        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_1"), activityRuleTips,
            new FVector2(42, 183), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_2"), activityRuleTips,
            new FVector2(214, 145), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_3"), activityRuleTips,
            new FVector2(9, -14), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_4"), activityRuleTips,
            new FVector2(278, -14), UIWidget.Pivot.Center);

        FUIPanel line1 = new FUIPanel(RightPanelBase, "line1", 5008);
        line1.LocalPosition = new Vector3(195, 20);
        line1.LocalScal = new Vector3(600, 10);

        FUIPanel line2 = new FUIPanel(RightPanelBase, "line2", 5008);
        line2.LocalPosition = new Vector3(195, -170);
        line2.LocalScal = new Vector3(600, 10);

        FUIPanel a1 = new FUIPanel(RightPanelBase, "pic", 16021);
        a1.LocalPosition = new Vector3(201, 182);
        FUIPanel a2 = new FUIPanel(RightPanelBase, "pic2", 16022);
        a2.LocalPosition = new Vector3(327, 146);

        FUIPanel b1 = new FUIPanel(RightPanelBase, "pic3", 16023);
        b1.LocalPosition = new Vector3(164, -11);
        FUIPanel b2 = new FUIPanel(RightPanelBase, "pic4", 16024);
        b2.LocalPosition = new Vector3(378, -11);
        // wing range
        uint itemid = 1307101305;
        ECsvItem i = null;
        // If the fixed item id has no csv row, the reward box and its contents are skipped and the
        // rest still draws.
        if (MCsv.Instance.TryGetValue<ECsvItem>(itemid, out i))
        {
            FUIPanel backGroundColor = new FUIPanel(RightPanelBase, "BK", UI_ItemBk[i["color"].ToInt() - 1]);
            backGroundColor.LocalPosition = new Vector3(163, 76);
            backGroundColor.LocalScal = new Vector3(100, 100);
            FUIButton btn = new FUIButton(backGroundColor.GameObj, i["icon"].ToInt(), 14502, 14503, "", -1);
            btn.MiddleSprite.Active = false;
            btn.FrontSprite.Active = false;
            btn.LocalScal = new Vector3(75, 75);
            btn.BackSprite.LocalScal = new Vector3(85, 85);
            btn.MiddleSprite.LocalScal = new Vector3(78, 78);

            FUIScrollGroup icons1 = new FUIScrollGroup(RightPanelBase,
                new Vector2(216, -132), new Vector4(0, 0, 542, 150),
                new Vector2(3, 3), FUIScrollGroup.STYLE.HORIZONTAL);

            // The contents of the box item, laid out left to right from x -200, 110 apart.
            Dictionary<uint, int> gift = MActivity.Instance.GetRewardList(itemid);
            int giftCount = gift.Count;
            Vector3 gift4Pos = new Vector3(-200, 24);
            Vector3 offsetPos = new Vector3(110, 0);

            ECsvItem itemConfig = null;
            foreach (var item in gift)
            {
                uint giftId = item.Key;
                uint giftNum = (uint)item.Value;
                itemConfig = MCsv.Instance.Get<ECsvItem>(giftId, true);
                if (itemConfig != null)
                {
                    CreateItemCommon(icons1, gift4Pos, itemConfig, giftNum);
                    gift4Pos = gift4Pos + offsetPos;
                }
            }
        }

        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_5"), activityRuleTips,
            new FVector2(-201, -233), UIWidget.Pivot.Center);

        FUIPanel panel3 = new FUIPanel(RightPanelBase, "bk", 9053);
        panel3.LocalPosition = new Vector3(-200, 1);
        panel3.LocalScal = new Vector3(278, 405);
        panel3.AddCollider();
        panel3.AddEvent(FEventType.OnDrag, OnDrag);

        // Releases any earlier partner model before spawning a new one.
        ClearPartnerActor();
        // Partner model 200 is built directly by id and dragged through OnDrag.
        m_PartnerActor = new EActor(200, false);
        Vector2 pos = new Vector2(3f, -54f);
        AssetManager<ActorManager>.Instance.UISpawn(m_PartnerActor, panel3.transform, pos);
    }

    /// <summary>
    /// Variant of the item cell with a smaller 85 background and count label. It is attached to a
    /// plain GameObject and not to a scroll group.
    /// </summary>
    public void CreateItemUIExt(GameObject parent, Vector3 pos, ECsvItem item, uint num)
    {
        FUIPanel backGroundColor = new FUIPanel(parent, "BK", UI_ItemBk[item["color"].ToInt() - 1]);
        backGroundColor.LocalPosition = pos;
        backGroundColor.LocalScal = new Vector3(85, 85);

        FUIButton btn = new FUIButton(backGroundColor.GameObj, item["icon"].ToInt(), 14502, 14503, "", -1);
        btn.MiddleSprite.Active = false;
        btn.FrontSprite.Active = false;
        btn.LocalScal = new Vector3(75, 75);
        btn.BackSprite.LocalScal = new Vector3(85, 85);
        btn.MiddleSprite.LocalScal = new Vector3(78, 78);

        FUILabel Num = new FUILabel(backGroundColor.GameObj, num.ToString(),
            activityRuleTips, new FVector2(36, -26), UIWidget.Pivot.BottomRight);
        Num.LocalScal = new Vector3(20, 20);

        btn.AddEvent(FEventType.OnClick, OnItemInfo_ext, item.id);
    }

    /// <summary>
    /// Recharge button handler; it ignores its arguments.
    /// </summary>
    public void OnRecharge(object obj, object args, object backargs)
    {
        CShop.Instance.ReqGetRecharge();
    }

    /// <summary>
    /// Spins the partner model on drag, the same way OnDarg spins eActor.
    /// </summary>
    void OnDrag(object obj, object arg, object d)
    {
        Vector2 dPos = (Vector2)d;
        if (m_PartnerActor != null && m_PartnerActor.xform != null)
        {
            m_PartnerActor.xform.Rotate(Vector3.up, -dPos.x);
        }
    }
    /// <summary>
    /// Despawns the partner model only if it has a transform, and always clears the reference.
    /// </summary>
    void ClearPartnerActor()
    {
        if (m_PartnerActor != null)
        {
            if (m_PartnerActor.xform != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(m_PartnerActor);
            }
            m_PartnerActor = null;
        }
    }
    // 段位奖励
    private void CreateSectionStar(ECsvActivity line)
    {
        // 时间
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 193));
        // Section-star layout: one row per gift entry, each with the section icon, title, current
        // and maximum stars, reward amount and a claim button by state.
        FUI.Label(RightPanelBase, line.actTimeTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 193));

        // 规则
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, UIWidget.Pivot.Center, new FVector2(-248, 155));
        FUI.Label(RightPanelBase, line.actRuleTips, activityRuleTips, UIWidget.Pivot.Left, new FVector2(-194, 155));

        // 物品
        JsonData jsonLines = line.gift;
        // Without gift data, only the time and rule texts are shown.
        if (jsonLines == null)
        {
            LUtil.LogError("activity gift error : " + ChooseId);
            return;
        }

        // 滚动条
        FUIScrollGroup ItemGroup = new FUIScrollGroup(RightPanelBase, new Vector2(offsetY, -100), new Vector4(0, 0, 820, 320), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);
        // 物品捆绑
        GameObject ItemBase = FUITool.AddEmptyObject(ItemGroup.GameObj, "item base");
        ItemBase.transform.localPosition = new Vector3(-280, 100.0f, 0.0f);
        Vector3 pos = new Vector3(0, 0, 0);
        int count = 0;

        List<int> temp = new List<int>();
        // Row keys are 1..Count of the gift json and double as section ids.
        int max = jsonLines.Count;
        for (int i = 1; i <= max; i++)
        {
            temp.Add(i);
        }
        temp.Sort();
        ECsvSection csvTemp;
        foreach (int i in temp)
        {
            // Rows whose section id has no ECsvSection row are logged and skipped, so they take no
            // row position.
            if (!MCsv.Instance.TryGetValue<ECsvSection>((uint)i, out csvTemp) || csvTemp == null)
            {
                LUtil.LogError("ECsvSection has no id: " + i);
                continue;
            }
            // Each section id must be a key of Activies[ChooseId], because the read has no check.
            EActivityShowState state = MActivity.Instance.Activies[ChooseId][i];
            GameObject TypeActivityItemBase = FUITool.AddEmptyObject(ItemBase, ChooseId.ToString() + "_" + i + state.ToString());
            FUI.SpriteWithId(TypeActivityItemBase, 5004, UIWidget.Pivot.Center, new FVector4(808, 120, 290));
            FUIButton icon = FUI.OneSpriteButtonWidthId(TypeActivityItemBase, csvTemp.icon, new FVector4(110, 110, -50));
            // The icon opens the section screen only when the TaskSection function is open.
            if (MTask.Instance.FuncIsOpen(EFunction.TaskSection))
            {
                icon.AddEvent(FEventType.OnClick, OnToSection, i);
            }
            FUI.Label(TypeActivityItemBase, csvTemp.title, activityRuleTipsTitle, UIWidget.Pivot.Left, new FVector2(20, 0));

            // 查找段位星星上限
            int maxNum = 0;
            // The cap is the largest value in the section's stars list.
            foreach (int star in csvTemp.stars)
            {
                if (maxNum < star)
                {
                    maxNum = star;
                }
            }

            // 获取当前星数
            int curNum = 0;
            // No progress record counts as zero stars.
            SectionProgress section = MTask.Instance.GetSection(csvTemp.id);
            if (section != null)
            {
                curNum = (int)section.cur;
            }
            string num = curNum + "/" + maxNum;
            // Below the cap the current count is wrapped in markup so it renders in a different
            // style. For example, 3 of 5 shows "[10101715]3[-]/5", while 5 of 5 stays "5/5".
            if (curNum < maxNum)
            {
                num = "[10101715]" + curNum + "[-]/" + maxNum;
            }

            FUI.SpriteWithId(TypeActivityItemBase, 3068, UIWidget.Pivot.Center, new FVector4(0, 0, 190));
            FUI.Label(TypeActivityItemBase, num, activityRuleTips, UIWidget.Pivot.Left, new FVector2(220, 0));

            // 物品
            FUI.SpriteWithId(TypeActivityItemBase, 3023, UIWidget.Pivot.Center, new FVector4(36, 37, 400));
            // The gift value of this row is shown after a plus sign as the reward amount.
            FUI.Label(TypeActivityItemBase, "+" + jsonLines[i.ToString()].ToString(), activityRuleTips, UIWidget.Pivot.Left, new FVector2(430, 0));
            // 按钮

            switch (state)
            {
                case EActivityShowState.HasAccept:
                    FUI.Label(TypeActivityItemBase, MCsv.Instance.Str("activity_done"), activeDoneLabelId, UIWidget.Pivot.Center, new FVector2(610, 0));
                    break;
                case EActivityShowState.CanAccept:
                    FUIButton completeButt = new FUIButton(TypeActivityItemBase, 3073, MCsv.Instance.Str("activity_todone"), toActiveLabelId);
                    completeButt.LocalPosition = new Vector3(610, 0, 0);
                    completeButt.AddEvent(FEventType.OnClick, OnGetRewardButtonPress, i);
                    break;
                case EActivityShowState.NotCont:
                    FUIButton disableButt = new FUIButton(TypeActivityItemBase, 14501, MCsv.Instance.Str("activity_todone"), toActiveLabelId);
                    disableButt.LocalPosition = new Vector3(610, 0, 0);
                    disableButt.BoxCollider.enabled = false;
                    disableButt.Label.Alpha = 0.6f;
                    break;
            }

            FUI.SpriteWithId(TypeActivityItemBase, 5007, UIWidget.Pivot.Center, new FVector4(700, 37, 260, -70));

            TypeActivityItemBase.transform.localPosition = pos;
            pos.y = pos.y - 140.0f;
            count += 1;
        }
        // Row placement and the header follow the same single-row rule as CreateTypeActivity.
        if (count < 2)
        {
            ItemBase.transform.localPosition = new Vector3(-280.0f, 0.0f, 0.0f);

        }
        ItemGroup.AddObject(ItemBase);

        FUI.SpriteWithId(RightPanelBase, 3059, UIWidget.Pivot.Center, new FVector4(810, 58, 86, (count < 2) ? 45 : 96));
        FUI.Label(RightPanelBase, MCsv.Instance.Str("activity_reward"), activityRewardlabelId, UIWidget.Pivot.Center, new FVector2(95, (count < 2) ? 45 : 96));
    }

    /// <summary>
    /// Closes this window and opens the task window on the section tab with the clicked section
    /// selected.
    /// </summary>
    private void OnToSection(object obj, object args, object backargs)
    {
        // 关闭当前界面，打开任务界面
        mIsPlayerClose = true;
        DestoryUI();
        UITask.Instance.InitOpenType = UITask.TableType.Section;
        // args is a boxed int, so it is unboxed as int before the conversion to uint.
        UITask.Instance.SectionInitId = (uint)(int)args;
        UITask.Instance.CreateUI(this, ChooseId);
    }

    // 团购豪华礼包
    private void CreateTypeGroupBuy()
    {
        // Only sends the request; RefreshTypeGroupBuy draws the panel from the reply.
        CActivity.Instance.GetGroupActInfo();
    }
    public void RefreshTypeGroupBuy(SoulProtocol.GroupActInfoMsg rsp)
    {
        // A reply that arrives after the player picked another activity is ignored, so it does not
        // draw over the current panel.
        if (ChooseId != (int)EDynamicActType.Group_Buy)
        {
            return;
        }

        // The panel is rebuilt from scratch on every reply.
        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }
        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        // If the activity has ended, an empty panel root is left.
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Group_Buy);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        // 标题
        FUIPanel title = new FUIPanel(RightPanelBase, "title_bk", 3059);
        title.LocalScal = new Vector3(805, 57);
        title.LocalPosition = new Vector3(72, 193);
        if (info.jsonOfInfo.Contains("btn_name"))
        {
            new FUILabel(title.GameObj, info.jsonOfInfo["btn_name"].ToString(), 12101715);
        }

        FUIPanel up = new FUIPanel(RightPanelBase, "top_bk", 5004);
        up.LocalPosition = new Vector3(97, 56);
        up.LocalScal = new Vector3(805, 224);
        FUIPanel down = new FUIPanel(RightPanelBase, "bottom_bk", 5004);
        down.LocalPosition = new Vector3(97, -167);
        down.LocalScal = new Vector3(805, 204);

        // 规则
        new FUILabel(up.GameObj, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, new FVector2(-321, 83), UIWidget.Pivot.Center);
        new FUILabel(up.GameObj, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, new FVector2(-321, 47), UIWidget.Pivot.Center);
        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(up.GameObj, info.jsonOfInfo["timedesc"].ToString(), activityRuleTips, new FVector2(-263, 98), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(up.GameObj, info.jsonOfInfo["content"].ToString(), activityRuleTips, new FVector2(-263, 60), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }

        // 进度条
        new FUILabel(up.GameObj, MCsv.Instance.Str("group_buy_tip1"), activityRuleTipsTitle, new FVector2(-84, -48), UIWidget.Pivot.Center);
        
        // The progress bar and count are drawn only when the json has a points target.
        if (info.jsonOfInfo.Contains("points"))
        {
            FUIPanel progressBack = new FUIPanel(up.GameObj, "progress", 2073);
            progressBack.LocalScal = new Vector3(575, 28);
            progressBack.LocalPosition = new Vector3(-82, -84);

            FUISprite progress = FUI.SpriteWithId(progressBack.GameObj, 1014, UIWidget.Pivot.Left, new FVector4(567, 18.5f, -284, 0));
            progress.Type = UISprite.Type.Filled;
            progress.FillDirection = UISprite.FillDirection.Horizontal;
            // Fill is the ratio of reply points to target, clamped to 0 to 1. For example, 30 of
            // 120 fills 0.25, and 150 of 120 fills 1.
            float amount = (float)rsp.points / info.jsonOfInfo["points"].ToFloat();
            if (amount < 0)
            {
                amount = 0;
            }
            else if (amount > 1)
            {
                amount = 1;
            }
            progress.FillAmount = amount;

            // The text shows the raw numbers, such as "150/120", even when the bar is full.
            new FUILabel(progressBack.GameObj, string.Format("{0}/{1}", rsp.points, info.jsonOfInfo["points"].ToUInt32()), 11102315);
        }

        // 超值奖励物品
        if (info.jsonOfInfo.Contains("super_award1") && info.jsonOfInfo.Contains("super_award2"))
        {
            // Knight and Runner use super_award1; every other career uses super_award2.
            JsonData award = null;
            if (MRole.Instance.eRole.career == CareerType.Knight 
                || MRole.Instance.eRole.career == CareerType.Runner)
            {
                award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["super_award1"].ToJson());
            }
            else
            {
                award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["super_award2"].ToJson());
            }
            // The super reward is drawn only when the chosen entry has both id and amount.
            if (award != null && award.Contains("id") && award.Contains("amount"))
            {
                ECsvItem itemConfig = MCsv.Instance.Get<ECsvItem>(award["id"].ToUInt32(), true);
                FUIPanel backGroundColor = new FUIPanel(up.GameObj, "BK", UI_ItemBk[itemConfig["color"].ToInt() - 1]);
                backGroundColor.LocalPosition = new Vector3(301, 47);
                backGroundColor.LocalScal = new Vector3(96, 96);

                FUIButton btn = new FUIButton(backGroundColor.GameObj, itemConfig["icon"].ToInt(), 14502, 14503, "", -1);
                btn.MiddleSprite.Active = false;
                btn.FrontSprite.Active = false;
                btn.BackSprite.LocalScal = new Vector3(96, 96);

                FUILabel Num = new FUILabel(backGroundColor.GameObj, award["amount"].ToString(), activityRuleTips, new FVector2(38, -30), UIWidget.Pivot.BottomRight);
                Num.LocalScal = new Vector3(15, 15);
                btn.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfig.id);
                new FUILabel(up.GameObj, itemConfig.name, 10101415, new FVector2(301, -19), UIWidget.Pivot.Center);

                FUIButton superBtn = new FUIButton(up.GameObj, 3072, MCsv.Instance.Str("activity_todone"), 11102315);
                superBtn.LocalPosition = new Vector3(301, -72);
                superBtn.LocalScal = new Vector3(122, 68);
                // The super button is disabled once the reply says it was claimed, or while points
                // are below the target. Otherwise it claims through OnSuper.
                if (rsp.super_box || rsp.points < info.jsonOfInfo["points"].ToUInt32())
                {
                    superBtn.Enable = false;
                }
                else
                {
                    superBtn.AddEvent(FEventType.OnClick, OnSuper);
                }  
            }
        }

        // 商品信息
        FUIPanel ex1 = new FUIPanel(down.GameObj, "top_bk", 5004);
        ex1.LocalPosition = new Vector3(-290, 1);
        ex1.LocalScal = new Vector3(175, 175);
        FUIPanel ex2 = new FUIPanel(down.GameObj, "top_bk", 5004);
        ex2.LocalPosition = new Vector3(-46, 1);
        ex2.LocalScal = new Vector3(175, 175);
        FUIPanel price = new FUIPanel(down.GameObj, "top_bk", 5004);
        price.LocalPosition = new Vector3(248, 1);
        price.LocalScal = new Vector3(260, 175);

        FUIPanel middle = new FUIPanel(down.GameObj, "top_bk", 3137);
        middle.LocalPosition = new Vector3(-167, 1);

        FUIPanel middleRight1 = new FUIPanel(down.GameObj, "top_bk", 3136);
        middleRight1.LocalPosition = new Vector3(77, 15);

        FUIPanel middleRight2 = new FUIPanel(down.GameObj, "top_bk", 3136);
        middleRight2.LocalPosition = new Vector3(77, -13);

        // award is a list with one entry per day; each entry is a pair of goods, each with id,
        // normal price, discount price and amount.
        JsonData award1 = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());

        int maxAwardNum = award1.Count;
        // current_day is 1-based, so day n reads entry n - 1. When it is beyond the list, no goods
        // are drawn.
        int perDay = (int)rsp.current_day; 
        if (maxAwardNum < perDay)
        {
            return;
        }

        // Only goods 0 and 1 of the day are read; extra entries are not shown.
        uint itemid1 = award1[perDay - 1][0]["id"].ToUInt32();
        uint itemid2 = award1[perDay - 1][1]["id"].ToUInt32();

        uint normal1 = award1[perDay - 1][0]["normal"].ToUInt32();
        uint normal2 = award1[perDay - 1][1]["normal"].ToUInt32();

        uint discount1 = award1[perDay - 1][0]["discount"].ToUInt32();
        uint discount2 = award1[perDay - 1][1]["discount"].ToUInt32();

        uint num1 = award1[perDay - 1][0]["amount"].ToUInt32();
        uint num2 = award1[perDay - 1][1]["amount"].ToUInt32();

        // The bundle price is the sum of both discount prices. For example, 30 + 50 gives 80 in
        // the buy prompt.
        uint discountPrice = discount1 + discount2;
        bool buy = false;
        // buy_box lists the days already bought; a match disables the bundle button.
        if (rsp.buy_box.Contains((uint)perDay))
        {
            buy = true;
        }

        ECsvItem itemConfigTemp = MCsv.Instance.Get<ECsvItem>(itemid1, true);
        FUIPanel backGroundColorTemp = new FUIPanel(ex1.GameObj, "BK", UI_ItemBk[itemConfigTemp["color"].ToInt() - 1]);
        backGroundColorTemp.LocalPosition = new Vector3(1.5f, 24);
        backGroundColorTemp.LocalScal = new Vector3(96, 96);

        FUIButton btnTemp = new FUIButton(backGroundColorTemp.GameObj, itemConfigTemp["icon"].ToInt(), 14502, 14503, "", -1);
        btnTemp.MiddleSprite.Active = false;
        btnTemp.FrontSprite.Active = false;
        btnTemp.BackSprite.LocalScal = new Vector3(96, 96);

        FUILabel NumTemp = new FUILabel(backGroundColorTemp.GameObj, num1.ToString(), activityRuleTips, new FVector2(38, -30), UIWidget.Pivot.BottomRight);
        NumTemp.LocalScal = new Vector3(15, 15);
        btnTemp.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfigTemp.id);
        new FUILabel(ex1.GameObj, itemConfigTemp.name, 10101015, new FVector2(1.5f, -35), UIWidget.Pivot.Center);
        FUIPanel priceDesTemp = new FUIPanel(ex1.GameObj, "price_bk", 3059);
        priceDesTemp.LocalScal = new Vector3(145, 30);
        priceDesTemp.LocalPosition = new Vector3(0, -65);

        // The normal price sits under a label of underscores, which draws across it.
        new FUILabel(priceDesTemp.GameObj, string.Format(MCsv.Instance.Str("group_buy_tip2"), normal1), 15102015);
        new FUILabel(priceDesTemp.GameObj, "_________", 15102015).LocalPosition = new Vector3(0, 10);

        ECsvItem itemConfigTemp1 = MCsv.Instance.Get<ECsvItem>(itemid2, true);
        FUIPanel backGroundColorTemp1 = new FUIPanel(ex2.GameObj, "BK", UI_ItemBk[itemConfigTemp1["color"].ToInt() - 1]);
        backGroundColorTemp1.LocalPosition = new Vector3(1.5f, 24);
        backGroundColorTemp1.LocalScal = new Vector3(96, 96);

        FUIButton btnTemp1 = new FUIButton(backGroundColorTemp1.GameObj, itemConfigTemp1["icon"].ToInt(), 14502, 14503, "", -1);
        btnTemp1.MiddleSprite.Active = false;
        btnTemp1.FrontSprite.Active = false;
        btnTemp1.BackSprite.LocalScal = new Vector3(96, 96);

        FUILabel NumTemp1 = new FUILabel(backGroundColorTemp1.GameObj, num2.ToString(), activityRuleTips, new FVector2(38, -30), UIWidget.Pivot.BottomRight);
        NumTemp1.LocalScal = new Vector3(15, 15);
        btnTemp1.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfigTemp1.id);
        new FUILabel(ex2.GameObj, itemConfigTemp1.name, 10101015, new FVector2(1.5f, -35), UIWidget.Pivot.Center);

        FUIPanel priceDesTemp1 = new FUIPanel(ex2.GameObj, "price_bk", 3059);
        priceDesTemp1.LocalScal = new Vector3(145, 30);
        priceDesTemp1.LocalPosition = new Vector3(0, -65);
        new FUILabel(priceDesTemp1.GameObj, string.Format(MCsv.Instance.Str("group_buy_tip2"), normal2), 15102015);
        new FUILabel(priceDesTemp1.GameObj, "_________", 15102015).LocalPosition = new Vector3(0, 10);

        // The price panel shows the sum of both normal prices, crossed out the same way, above the
        // discount total.
        new FUILabel(price.GameObj, string.Format(MCsv.Instance.Str("group_buy_tip2"), normal1 + normal2), duihuantishi).LocalPosition = new Vector3(0, 50);
        new FUILabel(price.GameObj, "_________", duihuantishi).LocalPosition = new Vector3(0, 60);
        new FUILabel(price.GameObj, string.Format(MCsv.Instance.Str("group_buy_tip3"), discountPrice), activityRuleTipsTitle).LocalPosition = new Vector3(0, 8);

        FUIButton groupButton = new FUIButton(price.GameObj, 3072, MCsv.Instance.Str("group_buy_tip4"), 11102315);
        groupButton.LocalPosition = new Vector3(0, -47);
        // When buyable, the button carries the discount total, which OnGroupBuy needs to check
        // diamonds and show the prompt.
        if (buy)
        {
            groupButton.Enable = false;
        }
        else
        {
            groupButton.AddEvent(FEventType.OnClick, OnGroupBuy, discountPrice);
        }
    }

    /// <summary>
    /// Claims the super box by sending 2 to GetGroupBox.
    /// </summary>
    void OnSuper(object obj, object arg, object d)
    {
        CActivity.Instance.GetGroupBox(2);
    }

    void OnGroupBuy(object obj, object arg, object d)
    {
        uint num = (uint)arg;
        // Opens the confirmation only when the player has at least num diamonds; otherwise nothing
        // happens.
        if (SCommon.MoneyCostEnough(SCommon.Money.diamond, (int)num))
        {
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
               string.Format(MCsv.Instance.Str("group_buy_tip5"), num)
               , OnGroupBuySure);
        }
    }

    /// <summary>
    /// When the hint returns false, buys the bundle by sending 1 to GetGroupBox.
    /// </summary>
    void OnGroupBuySure(object obj, object arg, object isPress)
    {
        if ((bool)isPress == false)
        {
            CActivity.Instance.GetGroupBox(1);
        }
    }

    // 每日打折
    private void CreateTypeDailyDiscount()
    {
        // Only sends the request; RefreshTypeDailyDiscount draws from the reply.
        CActivity.Instance.DailyDiscountInfoReq();
    }
    public void RefreshTypeDailyDiscount(SoulProtocol.DailyDiscountInfoMsg rsp)
    {
        // Draws nothing if the activity has ended or another activity is selected by the time the
        // reply arrives.
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Daily_Discount);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Daily_Discount)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }
        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        FUIPanel title = new FUIPanel(RightPanelBase, "title_bk", 3059);
        title.LocalScal = new Vector3(805, 57);
        title.LocalPosition = new Vector3(72, 193);
        if (info.jsonOfInfo.Contains("btn_name"))
        {
            new FUILabel(title.GameObj, info.jsonOfInfo["btn_name"].ToString(), 12101715);
        }
        
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, new FVector2(-253, 141), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, new FVector2(-253, 101), UIWidget.Pivot.Center);
        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString(), activityRuleTips, new FVector2(-195, 155), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString(), activityRuleTips, new FVector2(-195, 115), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        FUIPanel line = new FUIPanel(RightPanelBase, "line", 5008);
        line.LocalPosition = new Vector3(95, 80);
        line.LocalScal = new Vector3(850, 5);

        // award maps the keys "1" to "5" to an item with amount, normal price and discount price.
        JsonData award = null;
        if (info.jsonOfInfo.Contains("award"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
            int maxAwardNum = award.Count;
        }
 
        if (award == null)
        {
            return;
        }

        // Number of days unlocked so far; slots above it are masked and their buttons disabled.
        uint dayPassed = rsp.day;

        // Purchases made so far, each with a slot index and a count.
        List<SoulProtocol.DailyDiscountInfoMsg.item> buyNum = rsp.items;

        Vector3 pos = new Vector3(-236, -70);
        Vector3 offsetPos = new Vector3(165, 0);
        // Always five slots, 165 apart on x starting at (-236, -70). A slot's panel is drawn even
        // when its award key is missing.
        for (uint i = 1; i <= 5; i++)
        {
            FUIPanel panel = new FUIPanel(RightPanelBase, "panel" + i.ToString(), 5004);
            panel.LocalPosition = pos;
            panel.LocalScal = new Vector3(161, 280);
            uint itemid = 0;
            uint num = 0;
            uint discountNormal = 0;
            uint discount = 0;

            // Missing keys keep itemid 0, which skips the slot after its background panel is
            // drawn.
            if (award.Contains(i.ToString()))
            {
                itemid = award[i.ToString()]["id"].ToUInt32();
                num = award[i.ToString()]["amount"].ToUInt32();
                discountNormal = award[i.ToString()]["normal"].ToUInt32();
                discount = award[i.ToString()]["discount"].ToUInt32();
            }

            // If several entries share an index, the last one wins.
            uint isBuy = 0;
            foreach (SoulProtocol.DailyDiscountInfoMsg.item item in buyNum)
            {
                if (item.index == i)
                {
                    isBuy = item.num;
                }
            }

            // Remaining quantity is the configured amount minus what was bought. For example,
            // amount 3 with 1 bought leaves 2.
            uint remain = num - isBuy;

            // Skipping here leaves the panel background in place and moves on without advancing
            // pos, so the next slot draws at the same position.
            if (itemid == 0)
            {
                continue;
            }

            ECsvItem itemConfig = MCsv.Instance.Get<ECsvItem>(itemid, true);

            // Unlocked slots show the weekday label, the item cell, the remaining count and both
            // prices.
            if (i <= dayPassed)
            {
                new FUILabel(panel.GameObj, MCsv.Instance.Str("daily_discount_week" + i.ToString()), 10101715, new FVector2(0, 115), UIWidget.Pivot.Center);

                FUIPanel panelBg = new FUIPanel(panel.GameObj, "BK", UI_ItemBk[itemConfig["color"].ToInt() - 1]);
                panelBg.LocalPosition = new Vector3(0, 13);
                panelBg.LocalScal = new Vector3(96, 96);

                FUIButton btn = new FUIButton(panelBg.GameObj, itemConfig["icon"].ToInt(), 14502, 14503, "", -1);
                btn.MiddleSprite.Active = false;
                btn.FrontSprite.Active = false;
                btn.BackSprite.LocalScal = new Vector3(96, 96);
                btn.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfig.id);

                new FUILabel(new FUIPanel(panel.GameObj, "name", 3059) { LocalScal = new Vector3(145, 30), LocalPosition = new Vector3(0, 81) }.GameObj, itemConfig.name, 10101015);
                new FUILabel(new FUIPanel(panel.GameObj, "num", 3059) { LocalScal = new Vector3(145, 30), LocalPosition = new Vector3(0, -57) }.GameObj, string.Format(MCsv.Instance.Str("daily_discount_tip"), remain), 15101815);

                new FUILabel(panel.GameObj, string.Format(MCsv.Instance.Str("group_buy_tip2"), discountNormal), 15102015, new FVector2(0, -90), UIWidget.Pivot.Center);
                new FUILabel(panel.GameObj, "__________", 15102015, new FVector2(0, -85), UIWidget.Pivot.Center);
                new FUILabel(panel.GameObj, string.Format(MCsv.Instance.Str("daily_discount_tip1"), discount), 15101815, new FVector2(0, -118), UIWidget.Pivot.Center);
            }
            else
            {
                // Locked slots get a mask and a waiting label in place of the item.
                FUIPanel panelMask = new FUIPanel(panel.GameObj, "bk", 5014);
                panelMask.LocalPosition = new Vector3(0, 0);
                panelMask.LocalScal = new Vector3(160, 278);

                new FUILabel(panel.GameObj, MCsv.Instance.Str("battleEnter_wait"), 11111710, new FVector2(0, 0), UIWidget.Pivot.Center);
            }

            FUIButton buyButt = new FUIButton(panel.GameObj, 3073, MCsv.Instance.Str("daily_discount_tip2"), 11102315);
            buyButt.LocalPosition = new Vector3(0, -178);
            buyButt.LocalScal = new Vector3(156, 65);
            
            // The buy button is disabled for locked slots and for slots with nothing left.
            if (( i > dayPassed ) || (remain == 0) )
            {
                buyButt.Enable = false;
            }
            else
            {
                // The purchase data goes to OnDailyDiscountBuy, which opens the quantity picker.
                DiscountItemInfo buyInfo = new DiscountItemInfo(remain, discount, itemConfig.name, i, EDynamicActType.Daily_Discount);
                buyButt.AddEvent(FEventType.OnClick, OnDailyDiscountBuy, buyInfo);
            }

            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// Opens the quantity picker with the DiscountItemInfo bound to the button; the stone-sale
    /// buttons reuse it.
    /// </summary>
    void OnDailyDiscountBuy(object obj, object arg, object d)
    {
        DiscountItemInfo discountItemInfo = arg as DiscountItemInfo;

        TipsSingleton<UIBuyNum>.Instance.Show(discountItemInfo);
    }


    // 金石专卖
    private void CreateTypeStoneSale()
    {
        // Only sends the request; RefreshTypeStoneSale draws from the reply.
        CActivity.Instance.StoneSaleInfoReq();
    }

    /// <summary>
    /// Draws a vertical list of stone-sale rows from the award json and the bought counts. As in
    /// the other Refresh methods, it returns early if the activity has ended or is no longer
    /// selected.
    /// </summary>
    public void RefreshTypeStoneSale(SoulProtocol.StoneSaleInfoMsg rsp)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Stone_Sale);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Stone_Sale)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }
        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        FUIPanel title = new FUIPanel(RightPanelBase, "title_bk", 3059);
        title.LocalScal = new Vector3(805, 57);
        title.LocalPosition = new Vector3(72, 193);
        if (info.jsonOfInfo.Contains("btn_name"))
        {
            new FUILabel(title.GameObj, info.jsonOfInfo["btn_name"].ToString(), 12101715);
        }
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time")
            , activityRuleTipsTitle, new FVector2(-253, 141), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule")
            , activityRuleTipsTitle, new FVector2(-253, 101), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString()
                , activityRuleTips, new FVector2(-195, 155), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString()
                , activityRuleTips, new FVector2(-195, 115), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        FUIPanel line = new FUIPanel(RightPanelBase, "line", 5008);
        line.LocalPosition = new Vector3(95, 72);
        line.LocalScal = new Vector3(850, 5);

        // Rows go into this vertical scroll group, starting at y 150 and stepping -127.
        FUIScrollGroup saleGoods = new FUIScrollGroup(RightPanelBase, new Vector2(100, -110), new Vector4(0, 0, 840, 338), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);
        
        JsonData award = null;
        if (info.jsonOfInfo.Contains("award"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
        }

        if (award == null)
        {
            return;
        }

        Vector3 pos = new Vector3(0, 150);
        Vector3 offsetPos = new Vector3(0, -127);
        // Rows use keys "1" through Count of the award json; each needs id, amount, price and
        // extra_id.
        for (uint i = 1; i <= (uint)award.Count; i++)
        {
            uint itemid = 0;
            uint num = 0;
            uint price = 0;
            uint extraId = 0;

            if (award.Contains(i.ToString()))
            {
                itemid = award[i.ToString()]["id"].ToUInt32();
                num = award[i.ToString()]["amount"].ToUInt32();
                price = award[i.ToString()]["price"].ToUInt32();
                extraId = award[i.ToString()]["extra_id"].ToUInt32();
            }

            // Bought count for this row from the reply; with no entry it stays 0.
            uint isBuy = 0;
            foreach (SoulProtocol.StoneSaleInfoMsg.item item in rsp.items)
            {
                if (item.index == i)
                {
                    isBuy = item.num;
                }
            }

            // Remaining stock equals amount minus bought. The buy button is disabled when it
            // reaches 0.
            uint remain = num - isBuy;
            // Rows without an item id are logged and skipped without moving the position.
            if (itemid == 0)
            {
                LUtil.LogError("--------------stone sale args is error-----------itemid:" + itemid);
                continue;
            }

            GameObject panel = FUITool.AddEmptyObject(saleGoods.GameObj, i.ToString());
            panel.transform.localPosition = pos;
            FUIPanel line2 = new FUIPanel(panel, "line", 5008);
            line2.LocalPosition = new Vector3(-8, -102);
            line2.LocalScal = new Vector3(850, 5);

            ECsvItem itemConfig = MCsv.Instance.Get<ECsvItem>(itemid, true);

            new FUILabel(panel, itemConfig.name, 10101715, new FVector2(-335, -40), UIWidget.Pivot.Center);

            FUIPanel itemBg= new FUIPanel(panel, "BK", UI_ItemBk[itemConfig["color"].ToInt() - 1]);
            itemBg.LocalPosition = new Vector3(-210, -40);
            itemBg.LocalScal = new Vector3(96, 96);
            FUIButton btnTemp1 = new FUIButton(itemBg.GameObj, itemConfig["icon"].ToInt(), 14502, 14503, "", -1);
            btnTemp1.MiddleSprite.Active = false;
            btnTemp1.FrontSprite.Active = false;
            btnTemp1.BackSprite.LocalScal = new Vector3(96, 96);
            btnTemp1.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfig.id);

            FUIPanel cornerbg = new FUIPanel(btnTemp1.GameObj, "corner", 2089);
            cornerbg.LocalPosition = new Vector3(-10, 11);
            cornerbg.LocalScal = new Vector3(70, 70);
            FUILabel corner = new FUILabel(cornerbg.GameObj, MCsv.Instance.Str("stone_sale_tip1"), activityRuleTips);
            corner.transform.Rotate(Vector3.forward, 40);
            corner.LocalScal = new Vector3(20, 20);
            corner.LocalPosition = new Vector3(-10, 8);

            // Only the first entry of the item's reward contents is shown, because the loop breaks
            // after one label.
            Dictionary<uint, int> todayGain = MActivity.Instance.GetRewardList(itemid);
            foreach (var item in todayGain)
            {
                uint GainItemId = item.Key;
                uint gainCount = (uint)item.Value;
                ECsvItem gainItem = MCsv.Instance.Get<ECsvItem>(GainItemId, true);
                StringBuilder des = new StringBuilder(gainItem.name);
                des.AppendFormat("[10102315]*{0}[-]", gainCount);
                new FUILabel(panel, des.ToString(), 10101815, new FVector2(-143f, -6.6f), UIWidget.Pivot.Left);
                break;
            }

            new FUILabel(panel, string.Format(MCsv.Instance.Str("stone_sale_tip2"), remain), 10101815, new FVector2(-143F, -35), UIWidget.Pivot.Left);

            FUIPanel priceBg = new FUIPanel(panel, "price", 3059);
            priceBg.LocalScal = new Vector3(145, 30);
            priceBg.LocalPosition = new Vector3(-94, -69);
            new FUILabel(priceBg.GameObj, string.Format(MCsv.Instance.Str("stone_sale_tip3"), price), 10101815, new FVector2(-50, 0), UIWidget.Pivot.Left);

            // The extra item gets its own cell to the right, and its first content entry is shown
            // the same way.
            ECsvItem itemConfig2 = MCsv.Instance.Get<ECsvItem>(extraId, true);
            FUIPanel itemBg2 = new FUIPanel(panel, "BK", UI_ItemBk[itemConfig2["color"].ToInt() - 1]);
            itemBg2.LocalPosition = new Vector3(57, -40);
            itemBg2.LocalScal = new Vector3(96, 96);
            FUIButton btnTemp2 = new FUIButton(itemBg2.GameObj, itemConfig2["icon"].ToInt(), 14502, 14503, "", -1);
            btnTemp2.MiddleSprite.Active = false;
            btnTemp2.FrontSprite.Active = false;
            btnTemp2.BackSprite.LocalScal = new Vector3(96, 96);
            btnTemp2.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfig2.id);

            new FUILabel(panel, MCsv.Instance.Str("stone_sale_tip4"), 10101815, new FVector2(153, -30), UIWidget.Pivot.Center);

            Dictionary<uint, int> nextGain = MActivity.Instance.GetRewardList(extraId);
            foreach (var item in nextGain)
            {
                uint GainItemId = item.Key;
                uint gainCount = (uint)item.Value;
                ECsvItem gainItem = MCsv.Instance.Get<ECsvItem>(GainItemId, true);
                StringBuilder des = new StringBuilder(gainItem.name);
                des.AppendFormat("[10102315]*{0}[-]", gainCount);
                new FUILabel(panel, des.ToString(), 10101015, new FVector2(117f, -56f), UIWidget.Pivot.Left);
                break;
            }

            FUIButton buyButt = new FUIButton(panel, 3073, MCsv.Instance.Str("daily_discount_tip2"), 11102315);
            buyButt.LocalPosition = new Vector3(327, -33);
            buyButt.LocalScal = new Vector3(160, 62);

            if (remain == 0)
            {
                buyButt.Enable = false;
            }
            else
            {
                // Uses the row price rather than a discount and tags the purchase as Stone_Sale.
                DiscountItemInfo buyInfo = new DiscountItemInfo(remain, price, itemConfig.name, i, EDynamicActType.Stone_Sale);
                buyButt.AddEvent(FEventType.OnClick, OnDailyDiscountBuy, buyInfo);
            }
            saleGoods.AddObject(panel);
            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// Opens the quantity picker the same way as OnDailyDiscountBuy.
    /// </summary>
    void OnStoneSaleBuy(object obj, object arg, object d)
    {
        DiscountItemInfo discountItemInfo = arg as DiscountItemInfo;
        
        TipsSingleton<UIBuyNum>.Instance.Show(discountItemInfo);
    }

    // 处女送好礼
    private void CreateTypeVirgoBox()
    {
        // Builds its panel at once with no server request. It returns without drawing if the
        // activity has ended or is not selected.
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Virgo_Box);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Virgo_Box)
        {
            return;
        }

        // Destroys the panel CreateItemActivity just created and makes a fresh one.
        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }
 
        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, new FVector2(21, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, new FVector2(21, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString(), activityRuleTips, new FVector2(78, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString(), activityRuleTips, new FVector2(78, 164), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_3"), activityRuleTips, new FVector2(52, -25), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_4"), activityRuleTips, new FVector2(309, -25), UIWidget.Pivot.Center);

        new FUIPanel(RightPanelBase, "virgo", 16027).LocalPosition = new Vector3(204, -23);
        new FUIPanel(RightPanelBase, "good", 16028).LocalPosition = new Vector3(412, -20);

        FUIPanel line1 = new FUIPanel(RightPanelBase, "line", 5008);
        line1.LocalPosition = new Vector3(227, 10);

        FUIPanel line2 = new FUIPanel(RightPanelBase, "line", 5008);
        line2.LocalPosition = new Vector3(227, -178);

        uint wing = 0;
        // Warriors read box_carrer1 and every other career reads box_carrer2. The reward box is
        // drawn only when an id was found.
        if (MRole.Instance.eRole.career == CareerType.Warrior)
        {
            if (info.jsonOfInfo.Contains("box_carrer1"))
            {
                wing = info.jsonOfInfo["box_carrer1"].ToUInt32();
            }
        }
        else
        {   
            if (info.jsonOfInfo.Contains("box_carrer2"))
            {
                wing = info.jsonOfInfo["box_carrer2"].ToUInt32();
            }
        }

        if (wing != 0)
        {
            // wing range
            ECsvItem itemConfig = MCsv.Instance.Get<ECsvItem>(wing, true);

            FUIButton btn = new FUIButton(new FUIPanel(RightPanelBase, "BK", UI_ItemBk[itemConfig["color"].ToInt() - 1])
            { LocalPosition = new Vector3(200, 72f), LocalScal = new Vector3(96, 96) }.GameObj, 
            itemConfig["icon"].ToInt(), 14502, 14503, "", -1);
            
            btn.MiddleSprite.Active = false;
            btn.FrontSprite.Active = false;
            btn.BackSprite.LocalScal = new Vector3(96, 96);
            btn.AddEvent(FEventType.OnClick, OnItemInfo_ext, itemConfig.id);

            FUIScrollGroup icons1 = new FUIScrollGroup(RightPanelBase,
                new Vector2(235, -132), new Vector4(0, 0, 450, 150),
                new Vector2(3, 3), FUIScrollGroup.STYLE.HORIZONTAL);

            // Box contents start at x -170 in the scroll row and step 110 apart.
            Dictionary<uint, int> gift = MActivity.Instance.GetRewardList(wing);
            int giftCount = gift.Count;
            Vector3 gift4Pos = new Vector3(-170, 24);
            Vector3 offsetPos = new Vector3(110, 0);

            ECsvItem itemConfig2 = null;
            foreach (var item in gift)
            {
                uint giftId = item.Key;
                uint giftNum = (uint)item.Value;
                itemConfig2 = MCsv.Instance.Get<ECsvItem>(giftId, true);
                if (itemConfig2 != null)
                {
                    CreateItemCommon(icons1, gift4Pos, itemConfig2, giftNum);
                    gift4Pos = gift4Pos + offsetPos;
                }
            }
        }
        

        GameObject panel3top = FUITool.AddEmptyObject(RightPanelBase, "achor");
        panel3top.transform.localPosition = new Vector3(118, 30);
        FUIPanel panel3 = new FUIPanel(panel3top, "bk", 9053);
        panel3.LocalPosition = new Vector3(-302, 7);
        panel3.LocalScal = new Vector3(278, 405);
        panel3.AddCollider();
        panel3.AddEvent(FEventType.OnDrag, OnDragVirgo);

        new FUILabel(panel3top, MCsv.Instance.Str("all_fanshion")
            , 11102315, new FVector2(-362, -200));

        new FUIPanel(panel3top, "up_force", 16014).LocalPosition = new Vector3(-231, -197);
        new FUIPanel(panel3top, "combat", 1052).LocalPosition = new Vector3(-359, -245);
        new FUIPanel(panel3top, "arrow", 10069).LocalPosition = new Vector3(-234, -244);

        FUIPanel combatNum = new FUIPanel(panel3top, "white", 2064);
        combatNum.LocalScal = new Vector3(220, 48);
        combatNum.LocalPosition = new Vector3(-303, -246);

        // Releases the previous fashion preview before making a new one.
        if (mActor != null)
        {
            if (mActor.xform != null)
            {
                AssetManager<ActorManager>.Instance.ReqDespawn(mActor);
            }
            mActor = null;
        }
        // A new actor from the player's role, dressed in two fixed avatar rows picked by career:
        // Knight and Runner use one pair, every other career the other.
        mActor = new EActor(MRole.Instance.eRole);

        uint maioziID = 0;
        uint changfaID = 0;
        if (MRole.Instance.eRole.career == CareerType.Knight || MRole.Instance.eRole.career == CareerType.Runner)
        {
            ECsvAvatar Line1 = MCsv.Instance.Get<ECsvAvatar>(1131300071, true);
            SetAvatar(mActor, Line1);

            ECsvAvatar Line2 = MCsv.Instance.Get<ECsvAvatar>(1131300072, true);
            SetAvatar(mActor, Line2);
            maioziID = 1131300071;
            changfaID = 1131300072;
        }
        else
        {
            ECsvAvatar Line1 = MCsv.Instance.Get<ECsvAvatar>(1131400071, true);
            SetAvatar(mActor, Line1);

            ECsvAvatar Line2 = MCsv.Instance.Get<ECsvAvatar>(1131400072, true);
            SetAvatar(mActor, Line2);
            maioziID = 1131400071;
            changfaID = 1131400072;
        }

        // The mount is cleared before spawning, so the character shows alone.
        Vector2 pos = new Vector2(3f, -152f);
        mActor.mount.Main.id = 0;
        AssetManager<ActorManager>.Instance.UISpawn(mActor, panel3.transform, pos);

        // Body and head are set again after spawning, and their attributes are summed for the
        // combat figure shown under the model.
        float[] attrs = new float[17];
        if (maioziID != 0)
        {
            ECsvAvatar bodyLine = MCsv.Instance.Get<ECsvAvatar>(maioziID, true);
            mActor.avatar.Body.id = bodyLine.body;
            checkAndAddAttr(bodyLine, attrs);
        }
        if (changfaID != 0)
        {
            ECsvAvatar headLine = MCsv.Instance.Get<ECsvAvatar>(changfaID, true);
            mActor.avatar.Head.id = headLine.head;
            checkAndAddAttr(headLine, attrs);
        }
        // Combat is computed from the two preview pieces only, using SCommon.CalcCombat with the
        // player's career.
        int combat = SCommon.CalcCombat((SCommon.Career)MRole.Instance.eActor.career, attrs);
        UIFontSprite combatNumFont = new UIFontSprite(panel3top, combat.ToString(), EFontSpriteStyle.Hurt);
        combatNumFont.LocalPosition = new Vector3(-311, -247);

        FUIButton rechargeBtn = new FUIButton(RightPanelBase, 3073, MCsv.Instance.Str("cost_judge_diamondB"), leftButtonLabelId);
        rechargeBtn.LocalPosition = new Vector3(209, -236);
        rechargeBtn.LocalScal = new Vector3(194, 68);
        rechargeBtn.AddEvent(FEventType.OnClick, OnRecharge);
    }


    /// <summary>
    /// Copies the non-zero head, body and hand ids of an avatar row onto the actor, so zero keeps
    /// the slot as it was.
    /// </summary>
    private void SetAvatar(EActor eActor, ECsvAvatar line)
    {
        uint head = 0;
        uint body = 0;
        uint leftHand = 0;
        uint rightHand = 0;

        head = line.head;
        body = line.body;
        leftHand = line.lefthand;
        rightHand = line.righthand;

        if (head != 0)
        {
            eActor.avatar.Head.id = head;
        }
        if (body != 0)
        {
            eActor.avatar.Body.id = body;
        }
        if (leftHand != 0)
        {
            eActor.avatar.LWeapon.id = leftHand;
        }
        if (rightHand != 0)
        {
            eActor.avatar.RWeapon.id = rightHand;
        }

        // Weapon and body levels are always taken from the player's own actor, so the preview
        // keeps the player's levels.
        eActor.avatar.RWeapon.level = MRole.Instance.eActor.avatar.RWeapon.level;
        eActor.avatar.LWeapon.level = MRole.Instance.eActor.avatar.LWeapon.level;
        eActor.avatar.Body.level = MRole.Instance.eActor.avatar.Body.level;
    }

    /// <summary>
    /// Fashion preview actor of the Virgo_Box layout, spun by OnDragVirgo.
    /// </summary>
    EActor mActor = null;

    void OnDragVirgo(object obj, object arg, object d)
    {
        Vector2 dPos = (Vector2)d;
        if (mActor != null && mActor.xform != null)
        {
            mActor.xform.Rotate(Vector3.up, -dPos.x);
        }
    }
    // 累计登录
    private void CreateTypeAccumLogin()
    {
        // Only sends the request; RefreshTypeAccumLogin draws the tiers from the reply.
        CActivity.Instance.AccumLoginInfoReq();
    }

    /// <summary>
    /// Lists login-count tiers from the award and times json. Each tier's claim button is live only
    /// when it has not been claimed and rsp.num has reached the tier's count.
    /// </summary>
    public void RefreshTypeAccumLogin(SoulProtocol.AccumLoginInfoMsg rsp)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Accum_Login);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Accum_Login)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }

        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time")
            , activityRuleTipsTitle, new FVector2(-250, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule")
            , activityRuleTipsTitle, new FVector2(-250, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString()
                , activityRuleTips, new FVector2(-177, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString()
                , activityRuleTips, new FVector2(-177, 164), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        // tip

        FUIPanel tip = new FUIPanel(RightPanelBase, "tip", 3059);
        tip.LocalScal = new Vector3(810, 58);
        tip.LocalPosition = new Vector3(86, offsetY);
        new FUILabel(tip.GameObj, MCsv.Instance.Str("activity_reward"), activityRewardlabelId);

        JsonData award = null;
        JsonData times = null;
        // Both award and times are needed; without either, the panel stops after the header.
        if (info.jsonOfInfo.Contains("award") && info.jsonOfInfo.Contains("times"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
            times = LitJson.JsonMapper.ToObject(info.jsonOfInfo["times"].ToJson());
        }

        if (award == null || times == null)
        {
            return;
        }

        FUIScrollGroup AccumLoginScroll = new FUIScrollGroup(RightPanelBase, new Vector2(100, -110), new Vector4(0, 0, 840, 338), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);

        Vector3 pos = new Vector3(0, 150);
        Vector3 offsetPos = new Vector3(0, -140);
        // Total login count from the reply, compared with each tier's requirement.
        uint accumLoginNum = rsp.num;
        // Tiers use keys "1" through award.Count. times gives the count needed for the same key.
        for (uint i = 1; i <= (uint)award.Count; i++)
        {
            uint itemid = 0;
            uint time = 0;
            if (award.Contains(i.ToString()))
            {
                itemid = award[i.ToString()]["id"].ToUInt32();
            }
            if (times.Contains(i.ToString()))
            {
                time = times[i.ToString()].ToUInt32();
            }
            // A tier with no item or a zero requirement is logged and skipped.
            if (itemid == 0 || time == 0)
            {
                LUtil.LogError("--------------accum login args is error-----------itemid:" + itemid);
                continue;
            }
            GameObject panel = FUITool.AddEmptyObject(AccumLoginScroll.GameObj, i.ToString());
            panel.transform.localPosition = pos;
            new FUILabel(panel, string.Format(MCsv.Instance.Str("accum_login_tip"), time), 10101815, new FVector2(-353f, -42f), UIWidget.Pivot.Center);

            // GetRewardList fills the dictionary passed in, which then drives the icon row.
            Dictionary<uint, int> gift = new Dictionary<uint, int>();
            MActivity.Instance.GetRewardList(itemid, gift);
            GameObject icons1 = UIBattleRefReward.Instance.CreateRewardList(panel, gift, new Vector3(-350, 0, 0), 10);
            icons1.transform.localPosition = new Vector3(76, -45);

            FUIPanel bottom = new FUIPanel(panel, "bottom", 5007);
            bottom.LocalPosition = new Vector3(-28, -113);
            bottom.LocalScal = new Vector3(700, 37);

            // rsp.index lists the tiers already claimed.
            bool hadGet = false;
            foreach (uint getIndex in rsp.index)
            {
                if (getIndex == i)
                {
                    hadGet = true;
                }
            }

            FUIButton useBtn = new FUIButton(panel, 3072, MCsv.Instance.Str("activity_todone"), 11102315);
            useBtn.LocalPosition = new Vector3(331, -50);
            useBtn.LocalScal = new Vector3(136, 68);

   
 
            // For example, with times 3 and rsp.num 2 the button stays disabled; at 3 or more it
            // claims tier i through OnGetAccumLoginAward.
            if (hadGet || accumLoginNum < time)
            {
                useBtn.Enable = false;
            }
            else
            {
                useBtn.AddEvent(FEventType.OnClick, OnGetAccumLoginAward, i);
            }
            AccumLoginScroll.AddObject(panel);
            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// Claims the login tier bound to the button; id 0 is ignored.
    /// </summary>
    void OnGetAccumLoginAward(object obj, object arg, object d)
    {
        uint id = (uint)arg;
        if (id != 0)
        {
            CActivity.Instance.AccumLoginBoxReq(id);
        }
    }

    // 累计战斗
    private void CreateTypeAccumBattle()
    {
        // Only sends the request; RefreshTypeAccumBattle draws the tiers from the reply.
        CActivity.Instance.AccumBattleInfoReq();
    }

    /// <summary>
    /// Same tier list as RefreshTypeAccumLogin, but rsp.num counts battles and the label uses the
    /// battle text.
    /// </summary>
    public void RefreshTypeAccumBattle(SoulProtocol.AccumBattleInfoMsg rsp)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Accum_Battle);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Accum_Battle)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }

        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time")
            , activityRuleTipsTitle, new FVector2(-250, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule")
            , activityRuleTipsTitle, new FVector2(-250, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString()
                , activityRuleTips, new FVector2(-177, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString()
                , activityRuleTips, new FVector2(-177, 164), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        // tip

        FUIPanel tip = new FUIPanel(RightPanelBase, "tip", 3059);
        tip.LocalScal = new Vector3(810, 58);
        tip.LocalPosition = new Vector3(86, offsetY);
        new FUILabel(tip.GameObj, MCsv.Instance.Str("activity_reward"), activityRewardlabelId);

        JsonData award = null;
        JsonData times = null;
        if (info.jsonOfInfo.Contains("award") && info.jsonOfInfo.Contains("times"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
            times = LitJson.JsonMapper.ToObject(info.jsonOfInfo["times"].ToJson());
        }

        if (award == null || times == null)
        {
            return;
        }

        FUIScrollGroup AccumBattleScroll = new FUIScrollGroup(RightPanelBase, new Vector2(100, -110), new Vector4(0, 0, 840, 338), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);

        Vector3 pos = new Vector3(0, 150);
        Vector3 offsetPos = new Vector3(0, -140);

        uint accumBattleNum = rsp.num;
        for (uint i = 1; i <= (uint)award.Count; i++)
        {
            uint itemid = 0;
            uint time = 0;
            if (award.Contains(i.ToString()))
            {
                itemid = award[i.ToString()]["id"].ToUInt32();
            }
            if (times.Contains(i.ToString()))
            {
                time = times[i.ToString()].ToUInt32();
            }
            if (itemid == 0 || time == 0)
            {
                LUtil.LogError("--------------accum battle args is error-----------itemid:" + itemid);
                continue;
            }
            GameObject panel = FUITool.AddEmptyObject(AccumBattleScroll.GameObj, i.ToString());
            panel.transform.localPosition = pos;
            new FUILabel(panel, string.Format(MCsv.Instance.Str("accum_battle_tip"), time), 10101815, new FVector2(-353f, -42f), UIWidget.Pivot.Center);

            Dictionary<uint, int> gift = new Dictionary<uint, int>();
            MActivity.Instance.GetRewardList(itemid, gift);
            GameObject icons1 = UIBattleRefReward.Instance.CreateRewardList(panel, gift, new Vector3(-350, 0, 0), 10);
            icons1.transform.localPosition = new Vector3(76, -45);

            FUIPanel bottom = new FUIPanel(panel, "bottom", 5007);
            bottom.LocalPosition = new Vector3(-28, -113);
            bottom.LocalScal = new Vector3(700, 37);

            bool hadGet = false;
            foreach (uint getIndex in rsp.index)
            {
                if (getIndex == i)
                {
                    hadGet = true;
                }
            }

            FUIButton useBtn = new FUIButton(panel, 3072, MCsv.Instance.Str("activity_todone"), 11102315);
            useBtn.LocalPosition = new Vector3(331, -50);
            useBtn.LocalScal = new Vector3(136, 68);
            // The button is live when the tier is not claimed and rsp.num has reached its
            // requirement.
            if (hadGet || accumBattleNum < time)
            {
                useBtn.Enable = false;
            }
            else
            {
                useBtn.AddEvent(FEventType.OnClick, OnGetAccumBattleAward, i);
            }

            AccumBattleScroll.AddObject(panel);
            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// Claims the battle tier bound to the button; id 0 is ignored.
    /// </summary>
    void OnGetAccumBattleAward(object obj, object arg, object d)
    {
        uint id = (uint)arg;
        if (id != 0)
        {
            CActivity.Instance.AccumBattleBoxReq(id);
        }
    }

    // 充值豪礼
    private void CreateTypePayAward()
    {
        // Only sends the request; RefreshTypePayAward draws from the reply.
        CActivity.Instance.PayAwardInfoReq();
    }

    /// <summary>
    /// Lists recharge reward tiers. award_type 1 lets a tier be earned up to its own times value;
    /// award_type 2 allows one claim per tier and shows the recharge total.
    /// </summary>
    public void RefreshTypePayAward(SoulProtocol.PayAwardInfoMsg rsp)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Pay_Award);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Pay_Award)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }

        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time")
            , activityRuleTipsTitle, new FVector2(-250, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule")
            , activityRuleTipsTitle, new FVector2(-250, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString()
                , activityRuleTips, new FVector2(-177, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString()
                , activityRuleTips, new FVector2(-177, 164), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        // tip

        FUIPanel tip = new FUIPanel(RightPanelBase, "tip", 3059);
        tip.LocalScal = new Vector3(810, 58);
        tip.LocalPosition = new Vector3(86, offsetY);
        new FUILabel(tip.GameObj, MCsv.Instance.Str("activity_reward"), activityRewardlabelId);

        uint awardType = 0;
        if (info.jsonOfInfo.Contains("award_type"))
        {
            awardType = info.jsonOfInfo["award_type"].ToUInt32();
        }

        // A missing or zero award_type stops after the header.
        if (awardType == 0)
        {
            return;
        }

        JsonData award = null;
        if (info.jsonOfInfo.Contains("award"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
        }

        if (award == null)
        {
            return;
        }

        if (awardType == 2)
        {
            // The total is divided by 10 in integer arithmetic before display. For example, 1234
            // shows as 123.
            new FUILabel(RightPanelBase, string.Format(MCsv.Instance.Str("pay_award_money"), rsp.total / 10), activityRuleTipsTitle, new FVector2(358, 187), UIWidget.Pivot.Center);
        }

        FUIScrollGroup payAwardScroll = new FUIScrollGroup(RightPanelBase, new Vector2(100, -110), new Vector4(0, 0, 840, 338), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);

        Vector3 pos = new Vector3(0, 150);
        Vector3 offsetPos = new Vector3(0, -140);
        // Tiers use keys "1" through award.Count; each must hold an id.
        for (uint i = 1; i <= (uint)award.Count; i++)
        {
            JsonData awardItem = null;
            if (award.Contains(i.ToString()))
            {
                // Each tier object is parsed from its JSON text again, giving a separate copy.
                awardItem = LitJson.JsonMapper.ToObject(award[i.ToString()].ToJson());
            }
            if (awardItem == null)
            {
                LUtil.LogError("--------------pay award args is error-----------awardItem:" + i);
                continue;
            }

            uint itemId = 0;
            if (awardItem.Contains("id"))
            {
                itemId = awardItem["id"].ToUInt32();
            }
            if (itemId == 0)
            {
                LUtil.LogError("--------------pay award args is error-----------itemId" + itemId);
                continue;
            }
            GameObject panel = FUITool.AddEmptyObject(payAwardScroll.GameObj, i.ToString());
            panel.transform.localPosition = pos;

            Dictionary<uint, int> gift = new Dictionary<uint, int>();
            MActivity.Instance.GetRewardList(itemId, gift);
            GameObject icons1 = UIBattleRefReward.Instance.CreateRewardList(panel, gift, new Vector3(-350, 0, 0), 10);
            icons1.transform.localPosition = new Vector3(76, -45);

            FUIPanel bottom = new FUIPanel(panel, "bottom", 5007);
            bottom.LocalPosition = new Vector3(-28, -113);
            bottom.LocalScal = new Vector3(700, 37);

            uint used = 0;
            if (awardItem.Contains("money"))
            {
                // Tier thresholds are divided by 10 the same way; a zero result hides the
                // threshold label.
                used = awardItem["money"].ToUInt32() / 10;
            }
            if (used != 0)
            {
                new FUILabel(panel, string.Format(MCsv.Instance.Str("pay_award_tip"), used), 10101815, new FVector2(-353, -42), UIWidget.Pivot.Center);
            }

            uint num = 0;
            uint numGet = 0;
            uint limitNum = 0;
            // num is how many times the tier was earned and own_num how many times it was claimed.
            foreach (SoulProtocol.PayAwardInfoMsg.item item in rsp.items)
            {
                if (item.index == i)
                {
                    num = item.num;
                    numGet = item.own_num;
                }
            }

            // The claim limit comes from the tier's times value for award_type 1 and is fixed at 1
            // for award_type 2. A zero limit skips the tier.
            if (awardType == 1)
            {
                if (awardItem.Contains("times"))
                {
                    limitNum = awardItem["times"].ToUInt32();
                }
            }
            else if (awardType == 2)
            {
                limitNum = 1;
            }

            if (limitNum == 0)
            {
                LUtil.LogError("--------------pay award args is error-----------limitNum" + limitNum);
                continue;
            }

            string str = null;
            int type = -1;
            // Earned more than claimed gives claim (type 2). Claimed up to the limit gives done
            // (type 1). Earned equals claimed but still under the limit gives recharge (type 0).
            // For example, times 3, num 2, own 1 gives claim.
            if (num > numGet)
            {
                str = MCsv.Instance.Str("activity_todone");
                type = 2;
            }
            else if (limitNum == numGet)
            {
                str = MCsv.Instance.Str("activity_done");
                type = 1;
            }
            else if (num == numGet && num < limitNum)
            {
                str = MCsv.Instance.Str("VIPText10");
                type = 0;
            }

            FUIButton useBtn = new FUIButton(panel, 3072, str, 11102315);
            useBtn.LocalPosition = new Vector3(331, -50);
            useBtn.LocalScal = new Vector3(136, 68);
            // Done disables the button. If none of the three cases matched, type stays -1 and no
            // handler is added.
            if (type == 1)
            {
                useBtn.Enable = false;
            }
            else
            {
                if (type == 0)
                {
                    // Recharge buttons pass 0; OnGetPayAward treats 0 as "open recharge".
                    useBtn.AddEvent(FEventType.OnClick, OnGetPayAward, type);
                }
                else if (type == 2)
                {
                    // Claim buttons pass the tier index, which is at least 1, so it never collides
                    // with the recharge value 0.
                    useBtn.AddEvent(FEventType.OnClick, OnGetPayAward, (int)i);
                }
            }

            // For award_type 1 the number of unclaimed earnings is shown under the button. For
            // example, num 2 and own 1 gives 1.
            if (awardType == 1 && type == 2)
            {
                new FUILabel(panel, string.Format(MCsv.Instance.Str("pay_award_times"), num - numGet)
                    , activityRuleTips, new FVector2(331, -95), UIWidget.Pivot.Center);
            }
            payAwardScroll.AddObject(panel);
            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// 0 opens recharge; a positive value claims that tier. Negative values do nothing.
    /// </summary>
    void OnGetPayAward(object obj, object arg, object d)
    {
        int index = (int)arg;
        if (index == 0)
        {
            CShop.Instance.ReqGetRecharge();
        }
        else if (index > 0)
        {
            CActivity.Instance.PayAwardBoxReq((uint)index);
        }
    }

    // 充值榜单
    private void CreateTypePayRank()
    {
        // Only sends the request; RefreshTypePayRank draws from the reply.
        CActivity.Instance.PayRankInfoReq();
    }

    /// <summary>
    /// Shows the player's total and rank in the tip strip, then one row per ranked prize with the
    /// holder's name and amount as the reply allows. Each row's claim button is live only when the
    /// reply marks the prize as claimable.
    /// </summary>
    public void RefreshTypePayRank(SoulProtocol.PayRankInfoMsg rsp)
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Pay_Rank);
        if (info.state != EDynamicActState.Progress)
        {
            return;
        }

        if (ChooseId != (int)EDynamicActType.Pay_Rank)
        {
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }

        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time")
            , activityRuleTipsTitle, new FVector2(-250, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule")
            , activityRuleTipsTitle, new FVector2(-250, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString()
                , activityRuleTips, new FVector2(-177, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString()
                , activityRuleTips, new FVector2(-177, 164), UIWidget.Pivot.TopLeft).MaxWidth = 670;
        }

        // tip

        FUIPanel tip = new FUIPanel(RightPanelBase, "tip", 3059);
        tip.LocalScal = new Vector3(810, 58);
        tip.LocalPosition = new Vector3(86, offsetY);

        string allDes = null;
        string des = null;
        string second = null;
        // Ranks 1 to 5 use the matching text key, such as pay_rank_tip3.
        if (rsp.rank <= 5)
        {
            des = MCsv.Instance.Str("pay_rank_tip" + rsp.rank);
            second = "";
        }
        else
        {
            // Past rank 5 the rank text is the fixed "50" with the pay_rank_tip8 suffix added.
            des = "50";
            second = MCsv.Instance.Str("pay_rank_tip8");
        }
        // The format gets the reply total and the rank text.
        allDes = string.Format(MCsv.Instance.Str("pay_rank_tip7"), rsp.total, des);
        allDes = allDes + second;
        new FUILabel(tip.GameObj, allDes, 11102315);

        JsonData award = null;
        if (info.jsonOfInfo.Contains("award"))
        {
            award = LitJson.JsonMapper.ToObject(info.jsonOfInfo["award"].ToJson());
        }
        if (award == null)
        {
            return;
        }

        FUIScrollGroup payAwardScroll = new FUIScrollGroup(RightPanelBase, new Vector2(100, -110), new Vector4(0, 0, 840, 338), new Vector2(1, 1), FUIScrollGroup.STYLE.VERTICLE);

        Vector3 pos = new Vector3(0, 150);
        Vector3 offsetPos = new Vector3(0, -140);

        // Reply state chooses how the top three rows are drawn (see the state comment below).
        uint state = rsp.state;
        for (uint i = 1; i <= (uint)award.Count; i++)
        {
            JsonData awardItem = null;
            if (award.Contains(i.ToString()))
            {
                awardItem = LitJson.JsonMapper.ToObject(award[i.ToString()].ToJson());
            }
            if (awardItem == null)
            {
                LUtil.LogError("--------------pay award args is error-----------awardItem:" + i);
                continue;
            }

            uint itemId = 0;
            if (awardItem.Contains("id"))
            {
                itemId = awardItem["id"].ToUInt32();
            }
            if (itemId == 0)
            {
                LUtil.LogError("--------------pay award args is error-----------itemId" + itemId);
                continue;
            }
            GameObject panel = FUITool.AddEmptyObject(payAwardScroll.GameObj, i.ToString());
            panel.transform.localPosition = pos;

            Dictionary<uint, int> gift = new Dictionary<uint, int>();
            MActivity.Instance.GetRewardList(itemId, gift);
            GameObject icons1 = UIBattleRefReward.Instance.CreateRewardList(panel, gift, new Vector3(-350, 0, 0), 10);
            icons1.transform.localPosition = new Vector3(76, -45);

            FUIPanel bottom = new FUIPanel(panel, "bottom", 5007);
            bottom.LocalPosition = new Vector3(-28, -113);
            bottom.LocalScal = new Vector3(700, 37);

            // state == 0未开始1天榜2周榜

            string name = null;
            uint Num = 0;
            bool getAward = false;
            // Holder name, amount and claim flag for this row, from the reply entry whose index
            // matches.
            foreach (var line in rsp.items)
            {
                if (line.index == i)
                {
                    name = line.name;
                    Num = line.money;
                    getAward = line.@get;
                }
            }

            // The top three rows depend on state: 1 shows title and amount, 2 adds the holder's
            // name, other values draw no text. Later rows always show the title and the amount
            // with a different prefix.
            if (i <= 3)
            {
                if (state == 1)
                {
                    new FUILabel(panel, string.Format(
                        MCsv.Instance.Str("pay_rank_tip6"), MCsv.Instance.Str("pay_rank_tip" + i))
                        , activityRuleTipsTitle, new FVector2(-414, 44 - 78), UIWidget.Pivot.Left);
                    new FUILabel(panel, MCsv.Instance.Str("VIPText6") + Num.ToString()
                        , activityRuleTipsTitle, new FVector2(-414, 2 - 78), UIWidget.Pivot.Left);
                    FUIPanel Diane_Icon = new FUIPanel(panel, "diamond", 3023);
                    Diane_Icon.LocalPosition = new Vector3(-300, -75);
                    Diane_Icon.LocalScal = new Vector3(35, 35);
                }
                else if (state == 2)
                {
                    new FUILabel(panel, string.Format(
                        MCsv.Instance.Str("pay_rank_tip6"), MCsv.Instance.Str("pay_rank_tip" + i)) + ":"
                        , activityRuleTipsTitle, new FVector2(-414, -24), UIWidget.Pivot.Left);
                    new FUILabel(panel, name, activityRuleTips
                        , new FVector2(-414, -53), UIWidget.Pivot.Left);
                    new FUILabel(panel, MCsv.Instance.Str("VIPText6") + Num.ToString(), activityRuleTipsTitle
                        , new FVector2(-414, -86), UIWidget.Pivot.Left);
                    FUIPanel Diane_Icon = new FUIPanel(panel, "diamond", 3023);
                    Diane_Icon.LocalPosition = new Vector3(-300, -90);
                    Diane_Icon.LocalScal = new Vector3(35, 35);
                }
            }
            else
            {
                // Rows past the third use the pay_rank_tip key for their own index, so keys must
                // exist for every row.
                new FUILabel(panel, string.Format(
                    MCsv.Instance.Str("pay_rank_tip6"), MCsv.Instance.Str("pay_rank_tip" + i))
                    , activityRuleTipsTitle, new FVector2(-414, 44 - 78), UIWidget.Pivot.Left);
                new FUILabel(panel, MCsv.Instance.Str("pay_rank_tip9") + Num.ToString()
                    , activityRuleTipsTitle, new FVector2(-414, 2 - 78), UIWidget.Pivot.Left);
                FUIPanel Diane_Icon = new FUIPanel(panel, "diamond", 3023);
                Diane_Icon.LocalPosition = new Vector3(-300, -75);
                Diane_Icon.LocalScal = new Vector3(35, 35);
            }

            FUIButton useBtn = new FUIButton(panel, 3072, MCsv.Instance.Str("activity_todone"), 11102315);
            useBtn.LocalPosition = new Vector3(331, -50);
            useBtn.LocalScal = new Vector3(136, 68);

            // The button claims only when the reply's get flag is true; otherwise it is disabled.
            if (getAward)
            {
                useBtn.AddEvent(FEventType.OnClick, OnGetPayRank);
            }
            else
            {
                useBtn.Enable = false;
            }
            payAwardScroll.AddObject(panel);
            pos = pos + offsetPos;
        }
    }

    /// <summary>
    /// Claims the ranking prize. The request carries no row index.
    /// </summary>
    void OnGetPayRank(object obj, object arg, object d)
    {
        CActivity.Instance.PayRankBoxReq();
    }


    /// <summary>
    /// Partner activity driven by dynamic json. It has the same layout as CreateTypePartner, but
    /// the reward box item comes from box_item and the texts from the json.
    /// </summary>
    public void CreateTypePartner_Ext()
    {
        EDynamicActInfo info = MDynamicAct.Instance.Get(EDynamicActType.Partner_Act);
        if(info.state != EDynamicActState.Progress){
            LUtil.Log("----------------------------CreateTypePartner_Ext act is not progress----------------------------------");
            return;
        }

        // Logs and returns if the activity is no longer selected.
        if (ChooseId != (int)EDynamicActType.Partner_Act)
        {
            LUtil.Log("----------------------------CreateTypePartner_Ext ChooseId is not right----------------------------------"+ChooseId);
            return;
        }

        if (RightPanelBase != null)
        {
            UnityEngine.Object.DestroyImmediate(RightPanelBase);
        }

        RightPanelBase = FUITool.AddEmptyObject(this.Center, "des base");

        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_time"), activityRuleTipsTitle, new FVector2(-18, 188), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("activity_rule"), activityRuleTipsTitle, new FVector2(-18, 148), UIWidget.Pivot.Center);

        if (info.jsonOfInfo.Contains("timedesc"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["timedesc"].ToString(), activityRuleTips, new FVector2(37, 202), UIWidget.Pivot.TopLeft).MaxWidth = 476;
        }
        if (info.jsonOfInfo.Contains("content"))
        {
            new FUILabel(RightPanelBase, info.jsonOfInfo["content"].ToString(), activityRuleTips, new FVector2(37, 164), UIWidget.Pivot.TopLeft).MaxWidth = 4272;
        }

        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_3"), activityRuleTips, new FVector2(9, -14), UIWidget.Pivot.Center);
        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_4"), activityRuleTips, new FVector2(278, -14), UIWidget.Pivot.Center);

        FUIPanel line1 = new FUIPanel(RightPanelBase, "line1", 5008);
        line1.LocalPosition = new Vector3(195, 20);
        line1.LocalScal = new Vector3(600, 10);

        FUIPanel line2 = new FUIPanel(RightPanelBase, "line2", 5008);
        line2.LocalPosition = new Vector3(195, -170);
        line2.LocalScal = new Vector3(600, 10);

        FUIPanel pic3 = new FUIPanel(RightPanelBase, "pic3", 16023);
        pic3.LocalPosition = new Vector3(164, -11);

        FUIPanel pic4 = new FUIPanel(RightPanelBase, "pic4", 16024);
        pic4.LocalPosition = new Vector3(378, -11);

        uint itemid = 0;
        if (info.jsonOfInfo.Contains("box_item"))
        {
            itemid = info.jsonOfInfo["box_item"].ToUInt32();
        }

        // Without a box_item id the panel stops here, after the texts and pictures, with no model
        // or recharge button.
        if (itemid == 0)
        {
            LUtil.LogError("--------------partner act args is error-----------itemId" + itemid);
            return;
        }
        ECsvItem i = null;
        // If the item has no csv row, its cell and contents are skipped but the model and button
        // are still built.
        if (MCsv.Instance.TryGetValue<ECsvItem>(itemid, out i))
        {
            FUIPanel backGroundColor = new FUIPanel(RightPanelBase, "BK", UI_ItemBk[i["color"].ToInt() - 1]);
            backGroundColor.LocalPosition = new Vector3(163, 76);
            backGroundColor.LocalScal = new Vector3(100, 100);
            FUIButton btn = new FUIButton(backGroundColor.GameObj, i["icon"].ToInt(), 14502, 14503, "", -1);
            btn.MiddleSprite.Active = false;
            btn.FrontSprite.Active = false;
            btn.LocalScal = new Vector3(75, 75);
            btn.BackSprite.LocalScal = new Vector3(85, 85);
            btn.MiddleSprite.LocalScal = new Vector3(78, 78);

            FUIScrollGroup icons1 = new FUIScrollGroup(RightPanelBase,
                new Vector2(216, -132), new Vector4(0, 0, 542, 150),
                new Vector2(3, 3), FUIScrollGroup.STYLE.HORIZONTAL);

            Dictionary<uint, int> gift = MActivity.Instance.GetRewardList(itemid);
            int giftCount = gift.Count;
            Vector3 gift4Pos = new Vector3(-200, 24);
            Vector3 offsetPos = new Vector3(110, 0);

            ECsvItem itemConfig = null;
            foreach (var item in gift)
            {
                uint giftId = item.Key;
                uint giftNum = (uint)item.Value;
                itemConfig = MCsv.Instance.Get<ECsvItem>(giftId, true);
                if (itemConfig != null)
                {
                    CreateItemCommon(icons1, gift4Pos, itemConfig, giftNum);
                    gift4Pos = gift4Pos + offsetPos;
                }
            }
        }

        new FUILabel(RightPanelBase, MCsv.Instance.Str("partner_recharge_5"), activityRuleTips, new FVector2(-201, -233), UIWidget.Pivot.Center);

        FUIPanel panel3 = new FUIPanel(RightPanelBase, "bk", 9053);
        panel3.LocalPosition = new Vector3(-200, 1);
        panel3.LocalScal = new Vector3(278, 405);
        panel3.AddCollider();
        panel3.AddEvent(FEventType.OnDrag, OnDrag);

        // Releases any earlier partner model, then spawns model 200 in the drag panel, the same
        // way as CreateTypePartner.
        ClearPartnerActor();
        m_PartnerActor = new EActor(200, false);
        Vector2 pos = new Vector2(3f, -54f);
        AssetManager<ActorManager>.Instance.UISpawn(m_PartnerActor, panel3.transform, pos);

        FUIButton rechargeBtn = new FUIButton(RightPanelBase, 3073, MCsv.Instance.Str("cost_judge_diamondB"), leftButtonLabelId);
        rechargeBtn.LocalPosition = new Vector3(209, -225);
        rechargeBtn.LocalScal = new Vector3(194, 68);
        rechargeBtn.AddEvent(FEventType.OnClick, OnRecharge);

    }
}
