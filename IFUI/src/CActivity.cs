/// <summary>
/// Sends activity requests to the gate server and turns the server's replies into model updates and
/// UI calls. Register binds each reply message id to a handler. Each request method builds a
/// SoulProtocol request and sends it with CGateServer.RequestT under its own request id. The
/// matching handler later deserializes the reply with ProtobufNet and passes it to MActivity,
/// MDynamicAct or a UI singleton. Register has to run before replies arrive, or they reach no
/// handler here. The only state held here is panelType, which ReqActivity writes and OnInit reads
/// when the activity panel is built.
/// </summary>
public class CActivity : LSingleton<CActivity>
{
    /// <summary>
    /// The panel type the next OnInit applies to UIActivity. It defaults to Activity and every
    /// ReqActivity call overwrites it, so if two requests overlap, the reply to the earlier one
    /// also opens with the later type.
    /// </summary>
    public EActivityPanelType panelType = EActivityPanelType.Activity;

    public void Register()
    {
        // Each reply id gets one handler on the shared MessageDispatcher. These ids are separate
        // numbers from the request ids passed to RequestT below, so an activity needs both a
        // request id in its request method and a registration here.
        LSingleton<MessageDispatcher>.Instance.Register(50610, OnInit);
        LSingleton<MessageDispatcher>.Instance.Register(50611, OnGetReward);
        LSingleton<MessageDispatcher>.Instance.Register(50612, OnGetFlashSale);
        LSingleton<MessageDispatcher>.Instance.Register(50613, OnGetFlashSaleTime);
        LSingleton<MessageDispatcher>.Instance.Register(50614, OnMoonCakeInfo);
        LSingleton<MessageDispatcher>.Instance.Register(50615, OnNationalInfo);
        LSingleton<MessageDispatcher>.Instance.Register(50616, OnActivityTimeState);
        LSingleton<MessageDispatcher>.Instance.Register(50617, OnGetGroupActInfo);
        LSingleton<MessageDispatcher>.Instance.Register(50618, OnGetGroupBox);
        LSingleton<MessageDispatcher>.Instance.Register(50623, OnActTmpOne);
        LSingleton<MessageDispatcher>.Instance.Register(50624, DailyDiscountInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50625, DailyDiscountBoxMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50626, StoneSaleInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50627, StoneSaleBoxMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50628, OnFirstRechargeMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50629, AccumLoginInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50630, AccumLoginBoxMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50631, AccumBattleInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50632, AccumBattleBoxMsg);
        LSingleton<MessageDispatcher>.Instance.Register(50633, OnRoleBackAwardMsg);
        LSingleton<MessageDispatcher>.Instance.Register(53000, PayAwardInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(53001, PayAwardBoxMsg);
        LSingleton<MessageDispatcher>.Instance.Register(53002, PayRankInfoMsg);
        LSingleton<MessageDispatcher>.Instance.Register(53003, PayRankBoxMsg);
        // Dynamic-activity login data has no request method in this class, and its id comes from
        // SMsgDefine rather than a literal.
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_DynAct_Login, OnDynActLogin);
    }

    /// <summary>The dynamic activities the server sends on entering: each kept in MDynamicAct with its JSON settings.</summary>
    public void OnDynActLogin(byte[] bytes)
    {
        // Each act's id and act_stae are cast straight to EDynamicActType and EDynamicActState, so
        // unknown numbers become unnamed enum values. A null or empty info string stores null
        // instead of being parsed.
        foreach (SoulProtocol.PDynActInfo act in ProtobufNet.Deserialize<SoulProtocol.PDynActLogin>(bytes).acts)
            LSingleton<MDynamicAct>.Instance.Set(new EDynamicActInfo { type = (EDynamicActType)act.id, state = (EDynamicActState)act.act_stae,
                jsonOfInfo = string.IsNullOrEmpty(act.info) ? null : LitJson.JsonMapper.ToObject(act.info) });
    }
    //活动界面初始化
    public void ReqActivity(EActivityPanelType type)
    {
        // Starts the waiting overlay, which OnInit removes after the panel is built from the
        // reply.
        LSingleton<UIMomentLoad>.Instance.Create(5f);
        this.panelType = type;
        SoulProtocol.ActReq req = new SoulProtocol.ActReq();
        // The ActReq carries no fields; its reply is handled by OnInit through message 50610.
        LSingleton<CGateServer>.Instance.RequestT(req, 10610);
        // Section info is requested through CTask on every panel open, alongside the activity
        // data.
        LSingleton<CTask>.Instance.ReqSectionInfo();
    }

    public void OnInit(byte[] msg)
    {
        // MActivity is filled first, then the panel type from the last ReqActivity is applied
        // before CreateUI, and only then is the overlay from ReqActivity removed.
        SoulProtocol.OnActInitMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.OnActInitMsg>(msg);
        LSingleton<MActivity>.Instance.InitActivityInfo(oMsg);
        IFUI.UISingleton<UIActivity>.Instance.SetPanelType(this.panelType);
        IFUI.UISingleton<UIActivity>.Instance.CreateUI();
        LSingleton<UIMomentLoad>.Instance.DestoryUI();
    }
    //点击领取
    public void ReqGetReward(int id, int index, string gift_key = null)
    {
        SoulProtocol.GetActRewardReq oActReq = new SoulProtocol.GetActRewardReq();
        oActReq.id = id;
        oActReq.index = index;
        if (gift_key != null || gift_key != "")
        {
            oActReq.giftK = gift_key;
        }
        // The reply carries id and index back, and OnGetReward uses them to update that one
        // entry's state.
        LSingleton<CGateServer>.Instance.RequestT(oActReq, 10611);
    }
    //收到返回
    public void OnGetReward(byte[] msg)
    {
        SoulProtocol.OnActGetRewardMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.OnActGetRewardMsg>(msg);
        // ERROR closes the activity panel. FAIL_CONT_REWARD marks the entry NotCont, and
        // FAIL_INPUT_ERROR sets it back to CanAccept. SUCCESS and FAIL_HAS_REWARD both mark it
        // HasAccept. Other state values change no entry.
        EActivityRewardState oState = (EActivityRewardState)oMsg.state;
        switch (oState)
        {
            case EActivityRewardState.ERROR:
                IFUI.UISingleton<UIActivity>.Instance.DestoryUI();
                break;
            case EActivityRewardState.FAIL_CONT_REWARD:
                LSingleton<MActivity>.Instance.RefreshOneActivityState(oMsg.id, oMsg.index, EActivityShowState.NotCont);
                break;
            case EActivityRewardState.FAIL_INPUT_ERROR:
                LSingleton<MActivity>.Instance.RefreshOneActivityState(oMsg.id, oMsg.index, EActivityShowState.CanAccept);
                break;
            case EActivityRewardState.SUCCESS:
            case EActivityRewardState.FAIL_HAS_REWARD:
                     LSingleton<MActivity>.Instance.RefreshOneActivityState(oMsg.id, oMsg.index, EActivityShowState.HasAccept);
                    // The entry with id 8 and index 1 also sets isGetFirstRechargeReward to 1
                    // locally. This is the same flag OnFirstRechargeMsg sets from the server's
                    // isGet value.
                    if(oMsg.id == 8 && oMsg.index == 1)
                    {
                        LSingleton<MActivity>.Instance.isGetFirstRechargeReward = 1;
                    }
                break;
        }
        // The tip is shown for every state, with the raw state value, including ERROR after the
        // panel has been destroyed.
        IFUI.UISingleton<UIActivity>.Instance.ShowRewardTips(oMsg.id, oMsg.index, oState);
    }

    #region 限时抢购
    //获得抢购时间
    public void GetFlashSaleTime()
    {
        SoulProtocol.FlashSaleTimeReq req = new SoulProtocol.FlashSaleTimeReq();
        // The request always sends code 1.
        req.code = 1;
        LSingleton<CGateServer>.Instance.RequestT(req, 10615);
    }
    public void OnGetFlashSaleTime(byte[] msg)
    {
        SoulProtocol.FlashSaleTimeMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.FlashSaleTimeMsg>(msg);
        // The two times are only stored in MActivity. No UI is refreshed here, so nothing changes
        // on screen until a reader of MActivity picks them up.
        LSingleton<MActivity>.Instance.flashSaleStartTime = oMsg.start_time;
        LSingleton<MActivity>.Instance.flashSaleLastTime = oMsg.last_time;
    }
    //请求兑换
    public void GetFlashSale(uint id, uint type)
    {
        // Both parameters are uint, so id <= 0 only catches 0. A zero id or a zero type returns
        // without sending anything.
        if (id <= 0 || type == 0) return;
        SoulProtocol.FlashSaleReq req = new SoulProtocol.FlashSaleReq();
        req.id = id;
        req.type = type;
        LSingleton<CGateServer>.Instance.RequestT(req, 10614);
    }

    public void OnGetFlashSale(byte[] msg)
    {
        SoulProtocol.FlashSaleMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.FlashSaleMsg>(msg);
        // Result 1 shows the exchange-success text, and results 2 and 3 show the flashsale_tip5
        // and flashsale_tip6 texts, all through the error box. Any other result shows nothing.
        if (oMsg.result == 1)
        {
            LSingleton<CMessageCenter>.Instance.ShowErrorBox(LSingleton<MCsv>.Instance.Str("QualifyingExchageSuccess"));
        }
        else if (oMsg.result == 2)
        {
            LSingleton<CMessageCenter>.Instance.ShowErrorBox(LSingleton<MCsv>.Instance.Str("flashsale_tip5"));
        }
        else if (oMsg.result == 3)
        {
            LSingleton<CMessageCenter>.Instance.ShowErrorBox(LSingleton<MCsv>.Instance.Str("flashsale_tip6"));
        }
    }
    #endregion

    #region 中秋活动
    //获取月饼信息
    public void MookCakeInfo()
    {
        SoulProtocol.MoonCakeInfoReq req = new SoulProtocol.MoonCakeInfoReq();
        // The request has no fields; its reply is handled by OnMoonCakeInfo.
        LSingleton<CGateServer>.Instance.RequestT(req, 10617);
    }

    public void OnMoonCakeInfo(byte[] bytes)
    {
        SoulProtocol.MoonCakeInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.MoonCakeInfoMsg>(bytes);
        // flag holds the number of mooncakes just received. A nonzero value refreshes the open
        // panel and shows a message with that count; for example, flag 3 gives a message for 3
        // mooncakes. Zero opens the panel with the data instead.
        if (oMsg.flag != 0)
        {
            IFUI.UISingleton<IFMoonCake.UIMoonCake>.Instance.DoRefresh(oMsg);
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(string.Format("恭喜您领取了{0}个中秋月饼，祝您中秋节快乐！", oMsg.flag), false, 1.5f);
        }
        else
        {
            IFUI.UISingleton<IFMoonCake.UIMoonCake>.Instance.Show(oMsg);
        }
    }

    //兑换月饼
    public void MoonCakeExchange()
    {
        SoulProtocol.MoonCakeExchangeReq req = new SoulProtocol.MoonCakeExchangeReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10618);
    }
    #endregion

    #region 国庆活动
    //请求国庆活动信息
    public void GetNationalInfo(uint type)
    {
        SoulProtocol.NationalInfoReq req = new SoulProtocol.NationalInfoReq();
        // type goes out unchanged as req_type; OnActivityTimeState calls this with 1 when the
        // national activity is open.
        req.req_type = type;
        LSingleton<CGateServer>.Instance.RequestT(req, 10619);
    }

    public void OnNationalInfo(byte[] bytes)
    {
        SoulProtocol.NationalInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.NationalInfoMsg>(bytes);
        // Every reply opens UINational with the received data, whatever req_type was sent.
        IFUI.UISingleton<IFNational.UINational>.Instance.Show(oMsg);
    }
    #endregion
    #region 活动时间状态
    //请求活动状态	
    //activityTime
    public void ActivityTimeState(uint index)
    {
        SoulProtocol.ActivityStateReq req = new SoulProtocol.ActivityStateReq();
        // index picks the activity. OnActivityTimeState treats 1 as the recharge-back activity and
        // 2 as the national activity, and ignores any other value.
        req.index = index;
        LSingleton<CGateServer>.Instance.RequestT(req, 10620);
    }

    public void OnActivityTimeState(byte[] bytes)
    {
        SoulProtocol.ActivityStateMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.ActivityStateMsg>(bytes);
        //充值返本活动
        if (oMsg.index == 1)
        {
            // State 1 means open. ChooseId 21 is set before ReqActivity, so it is already in place
            // when OnInit builds the panel with the RechargeBack type. Any other state shows the
            // SuitText35 tip.
            if (oMsg.state == 1)
            {
                IFUI.UISingleton<UIActivity>.Instance.ChooseId = 21;
                CActivity.Instance.ReqActivity(EActivityPanelType.RechargeBack);
            }
            else
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText35"), true, 1.5f);
            }
        }
        //国庆活动
        else if (oMsg.index == 2)
        {
            if (oMsg.state == 1)
            {
                // Chains to GetNationalInfo with type 1, whose reply opens UINational; any other
                // state shows the SuitText36 tip instead.
                CActivity.Instance.GetNationalInfo(1u);
            }
            else
            {
                LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("SuitText36"), true, 1.5f);
            }
        }
    }
    #endregion

    #region 集体购买
    //请求集体购买信息
    public void GetGroupActInfo()
    {
        SoulProtocol.GroupActInfoReq req = new SoulProtocol.GroupActInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10622);
    }

    public void OnGetGroupActInfo(byte[] bytes)
    {
        SoulProtocol.GroupActInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.GroupActInfoMsg>(bytes);
        // The reply only redraws the group-buy section of UIActivity.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypeGroupBuy(oMsg);
    }
    //领取礼包
    public void GetGroupBox(uint type)
    {
        SoulProtocol.GetGroupBoxReq req = new SoulProtocol.GetGroupBoxReq();
        // type selects which group box is claimed.
        req.type = type;
        LSingleton<CGateServer>.Instance.RequestT(req, 10623);
    }

    public void OnGetGroupBox(byte[] bytes)
    {
    }
    #endregion

    #region 天天折扣
    //请求天天折扣信息
    public void DailyDiscountInfoReq()
    {
        SoulProtocol.DailyDiscountInfoReq req = new SoulProtocol.DailyDiscountInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10625);
    }

    public void DailyDiscountInfoMsg(byte[] bytes)
    {
        SoulProtocol.DailyDiscountInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.DailyDiscountInfoMsg>(bytes);
        // The info reply redraws the daily-discount section of UIActivity.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypeDailyDiscount(oMsg);
    }

    //领取礼包
    public void DailyDiscountBoxReq(uint index, uint num)
    {
        SoulProtocol.DailyDiscountBoxReq req = new SoulProtocol.DailyDiscountBoxReq();
        // The entry index and the count to take are sent as item_index and item_num.
        req.item_index = index;
        req.item_num = num;
        LSingleton<CGateServer>.Instance.RequestT(req, 10626);
    }

    public void DailyDiscountBoxMsg(byte[] bytes)
    {
       SoulProtocol.DailyDiscountBoxMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.DailyDiscountBoxMsg>(bytes);
    }
    #endregion

    #region 首冲礼包
    public void OnFirstRechargeMsg(byte[] bytes)
    {
        SoulProtocol.IsGetFirstRechargeMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.IsGetFirstRechargeMsg>(bytes);
        // isGet replaces the flag outright. OnGetReward can also set it to 1 after a claim on
        // entry 8, index 1.
        LSingleton<MActivity>.Instance.isGetFirstRechargeReward = oMsg.isGet;
    }
    #endregion

    #region 精彩活动
    #region 原石特惠
    //请求原石特惠信息
    public void StoneSaleInfoReq()
    {
        SoulProtocol.StoneSaleInfoReq req = new SoulProtocol.StoneSaleInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10627);
    }

    public void StoneSaleInfoMsg(byte[] bytes)
    {
        SoulProtocol.StoneSaleInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.StoneSaleInfoMsg>(bytes);
        // The info reply redraws the stone-sale section of UIActivity.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypeStoneSale(oMsg);
    }

    //领取礼包
    public void StoneSaleBoxReq(uint index, uint num)
    {
        SoulProtocol.StoneSaleBoxReq req = new SoulProtocol.StoneSaleBoxReq();
        // As with the daily discount, the entry index and the count are sent as item_index and
        // item_num.
        req.item_index = index;
        req.item_num = num;
        LSingleton<CGateServer>.Instance.RequestT(req, 10628);
    }

    public void StoneSaleBoxMsg(byte[] bytes)
    {
        SoulProtocol.StoneSaleBoxMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.StoneSaleBoxMsg>(bytes);
    }
    #endregion

    public void ActTmpOneInfo(uint type)
    {
        SoulProtocol.ActTmpOneReq req = new SoulProtocol.ActTmpOneReq();
        // type goes out as req_type; the reply, message 50623, opens UIActTmpOne with whatever the
        // server returns.
        req.req_type = type;
        LSingleton<CGateServer>.Instance.RequestT(req, 10624);
    }

    public void OnActTmpOne(byte[] bytes)
    {
        SoulProtocol.ActTmpOneMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.ActTmpOneMsg>(bytes);
        IFUI.UISingleton<IFActTmpOne.UIActTmpOne>.Instance.Show(oMsg);
    }
    #region 每日签到
    //请求每日签到信息
    public void AccumLoginInfoReq()
    {
        SoulProtocol.AccumLoginInfoReq req = new SoulProtocol.AccumLoginInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10629);
    }

    public void AccumLoginInfoMsg(byte[] bytes)
    {
        SoulProtocol.AccumLoginInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.AccumLoginInfoMsg>(bytes);
        // The login info reply redraws its UIActivity section, so the section changes only when
        // this info request is answered.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypeAccumLogin(oMsg);
    }

    //领取奖励
    public void AccumLoginBoxReq(uint index)
    {
        SoulProtocol.AccumLoginBoxReq req = new SoulProtocol.AccumLoginBoxReq();
        // index names the login reward being claimed.
        req.index = index;
        LSingleton<CGateServer>.Instance.RequestT(req, 10630);
    }

    public void AccumLoginBoxMsg(byte[] bytes)
    {
    }

    #endregion
    #region 点击领取         组队福利
    //请求战斗力信息
    public void AccumBattleInfoReq()
    {
        SoulProtocol.AccumBattleInfoReq req = new SoulProtocol.AccumBattleInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 10631);
    }

    public void AccumBattleInfoMsg(byte[] bytes)
    {
       SoulProtocol.AccumBattleInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.AccumBattleInfoMsg>(bytes);
       // The battle info reply redraws its UIActivity section in the same way as the login info.
       IFUI.UISingleton<UIActivity>.Instance.RefreshTypeAccumBattle(oMsg);
    }

    //领取奖励
    public void AccumBattleBoxReq(uint index)
    {
        SoulProtocol.AccumBattleBoxReq req = new SoulProtocol.AccumBattleBoxReq();
        // index names the battle reward being claimed.
        req.index = index;
        LSingleton<CGateServer>.Instance.RequestT(req, 10632);
    }

    public void AccumBattleBoxMsg(byte[] bytes)
    {
    }
    #endregion


    #endregion

    #region 回归大奖
    public void RoleBackAwardReq(uint type)
    {
        SoulProtocol.RoleBackAwardReq req = new SoulProtocol.RoleBackAwardReq();
        // type goes out as req_type; the reply opens UIRoleBack with the received data.
        req.req_type = type;
        LSingleton<CGateServer>.Instance.RequestT(req, 10633);
    }
    public void OnRoleBackAwardMsg(byte[] bytes)
    {
        SoulProtocol.RoleBackAwardMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.RoleBackAwardMsg>(bytes);
        IFUI.UISingleton<UIRoleBack>.Instance.Show(oMsg);
    }
    #endregion

    #region 充值奖励
    //请求每日充值信息
    public void PayAwardInfoReq()
    {
        SoulProtocol.PayAwardInfoReq req = new SoulProtocol.PayAwardInfoReq();
        // The pay requests use ids 12100 to 12103, while their replies are registered as 53000 to
        // 53003.
        LSingleton<CGateServer>.Instance.RequestT(req, 12100);
    }

    public void PayAwardInfoMsg(byte[] bytes)
    {
        SoulProtocol.PayAwardInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.PayAwardInfoMsg>(bytes);
        // The pay info reply redraws the pay-award section of UIActivity.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypePayAward(oMsg);
    }

    //领取奖励
    public void PayAwardBoxReq(uint index)
    {
        SoulProtocol.PayAwardBoxReq req = new SoulProtocol.PayAwardBoxReq();
        // index names the pay reward being claimed.
        req.index = index;
        LSingleton<CGateServer>.Instance.RequestT(req, 12101);
    }

    public void PayAwardBoxMsg(byte[] bytes)
    {
    }

    //冲币排行
    //请求信息
    public void PayRankInfoReq()
    {
        SoulProtocol.PayRankInfoReq req = new SoulProtocol.PayRankInfoReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 12102);
    }

    public void PayRankInfoMsg(byte[] bytes)
    {
        SoulProtocol.PayRankInfoMsg oMsg = ProtobufNet.Deserialize<SoulProtocol.PayRankInfoMsg>(bytes);
        // The rank info reply redraws the pay-rank section of UIActivity.
        IFUI.UISingleton<UIActivity>.Instance.RefreshTypePayRank(oMsg);
    }

    //领取奖励
    public void PayRankBoxReq()
    {
        // The rank reward claim sends no index, unlike the other reward claims.
        SoulProtocol.PayRankBoxReq req = new SoulProtocol.PayRankBoxReq();
        LSingleton<CGateServer>.Instance.RequestT(req, 12103);
    }

    public void PayRankBoxMsg(byte[] bytes)
    {
       
    }
    #endregion
}
