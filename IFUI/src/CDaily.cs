/// <summary>Daily requests: VenusLoveInfo asks for the goddess-affection info (VenusLoveInfoReq), VenusLove sends the heart; both answers
/// keep the day's three rounds and the time to the next in UIVenusLove and open it (the heart's answer with its effect).</summary>
public class CDaily : LSingleton<CDaily>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_VenusLove_Info, OnVenusLoveInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_VenusLove, OnVenusLove);
    }

    /// <summary>Sends the heart the player placed in the Venus-love window (VenusLoveReq).</summary>
    public void VenusLove()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.VenusLoveReq(), SMsgDefine.REQ_Venus_Love);
    }

    public void VenusLoveInfo()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.VenusLoveInfoReq(), SMsgDefine.REQ_VENUS_LOVE_INFO);
    }

    void OnVenusLoveInfo(byte[] body)
    {
        SoulProtocol.VenusLoveInfoMsg msg = ProtobufNet.Deserialize<SoulProtocol.VenusLoveInfoMsg>(body);
        ShowVenusLove(msg.first, msg.second, msg.third, msg.remain, false);
    }

    void OnVenusLove(byte[] body)
    {
        SoulProtocol.VenusLoveMsg msg = ProtobufNet.Deserialize<SoulProtocol.VenusLoveMsg>(body);
        ShowVenusLove(msg.first, msg.second, msg.third, msg.remain, true);
    }

    void ShowVenusLove(uint first, uint second, uint third, uint remain, bool result)
    {
        UIVenusLove ui = IFUI.UISingleton<UIVenusLove>.Instance;
        ui.mFirst = first;
        ui.mSecond = second;
        ui.mThird = third;
        ui.mRemainTime = (int)remain;
        ui.Show(result);
    }
}
