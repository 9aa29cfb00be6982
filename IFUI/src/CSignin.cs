/*
 * Keeps the daily sign-in state sent by the server and drives the sign-in UI from it. OnInfo
 * overwrites the cached cycle, day, refresh time and flags, and refreshes the window if it is
 * open; MustOpen builds the window from the same cache. Sign-in and compensation requests go to
 * the gate server, and the compensation path closes its popup and shows success at once, without
 * waiting for a reply.
 */
using SoulProtocol;
using UnityEngine;

public class CSignin : LSingleton<CSignin>
{
    private bool mIsNeedShow = false;
    private bool mIsGot = false;
    private int mCycle;
    private int mDay;
    private int mNextFresh;
    public int mCompensationDay;

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_SIGNIN_INFO_RSP, OnInfo);
    }

    /// <summary>
    /// The window shows only when the Signin function is open and the last info reply asked for it;
    /// opening it through MustOpen clears that request.
    /// </summary>
    public bool IsNeed2Show() { return (LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Signin) && mIsNeedShow); }

    public void MustOpen(bool isChangeSelected = true, bool isFromEnterScene=false)
    {
        IFUI.UISingleton<UISignin>.Instance.isFromEnterScene = isFromEnterScene;
        IFUI.UISingleton<UISignin>.Instance.CreateUI();
        IFUI.UISingleton<UISignin>.Instance.RefreshIcon(mCycle, mDay, mNextFresh, mIsGot, mCompensationDay, isChangeSelected);
        mIsNeedShow = false;
    }

    public void SendGetInfo()
    {
        LSingleton<CGateServer>.Instance.Request(null, SMsgDefine.MSG_SIGNIN_INFO_REQ);
    }

    public void OnInfo(byte[] msg)
    {
        RspSigninInfo rsp = ProtobufNet.Deserialize<RspSigninInfo>(msg);
        mCycle = rsp.cycle;
        mDay = rsp.day;
        mNextFresh = rsp.next_refresh;
        mIsNeedShow = rsp.is_show;
        mIsGot = rsp.is_got;
        mCompensationDay = rsp.compensation_day;

        if(IFUI.UISingleton<UISignin>.Instance.IsActive)
            IFUI.UISingleton<UISignin>.Instance.RefreshIcon(mCycle, mDay, mNextFresh, mIsGot, mCompensationDay, false);
    }

    public bool TrySignin(int day)
    {
        // Only the day right after the last signed day is sent: with mDay 3, day 4 goes out and
        // returns true, while any other day returns false.
        if (day == mDay + 1)
        {
            ReqSignin req = new ReqSignin();
            req.day = day;
            LSingleton<CGateServer>.Instance.RequestT<ReqSignin>(req, SMsgDefine.MSG_SIGNIN_REQ);
            return true;
        }
        return false;
    }

    public void ToSignin()
    {
        ReqSignin req = new ReqSignin();
        req.day = mDay + 1;
        LSingleton<CGateServer>.Instance.RequestT<ReqSignin>(req, SMsgDefine.MSG_SIGNIN_REQ);
    }

    public void ToCompensation(int type)
    {
        Debug.Log("!! compensation = " + type);
        ReqCompensation req = new ReqCompensation();
        req.type = type;
        LSingleton<CGateServer>.Instance.RequestT<ReqCompensation>(req, SMsgDefine.MSG_SIGNIN_COMPENSATION_REQ);
        IFUI.TipsSingleton<UICompensation>.Instance.DestoryUI();
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("get_success"), false, 1.5f);
        IFUI.UISingleton<UISignin>.Instance.EnableCompensation(false);
    }


}
