using IFUI;

/// <summary>Goddess requests: ShowUI asks the server for the goddess info (empty body) when asked to and opens UIGoddess; Gift / SureGift
/// give gifts and keep the hearts they rolled; the answers fill MGoddess and redraw UIGoddessGift / UIGoddess.</summary>
public class CGoddess : LSingleton<CGoddess>
{
    /// <summary>Friend points one heart gives.</summary>
    public const int POINT_PER_HEART = 10;

    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Goddess_Info, OnInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Goddess_Gift, OnGift);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Goddess_SureGift, OnSureGift);
    }

    /// <summary>Gives goddess id a gift (isGift) or a good-men card; type 1 pays diamonds.</summary>
    public void Gift(uint id, bool isGift, int type)
    {
        mGoodMen = !isGift;
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.GoddessGiftReq { id = id, type = type }, isGift ? SMsgDefine.REQ_Goddess_Gift : SMsgDefine.REQ_Goddess_GoodMen);
    }

    /// <summary>Keeps the hearts rolled so far (empty body).</summary>
    public void SureGift()
    {
        LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_Goddess_SureGift);
    }

    /// <summary>Friend points heartCount hearts give.</summary>
    public static int CalcPoint(int heartCount)
    {
        return heartCount * POINT_PER_HEART;
    }

    /// <summary>The attributes an active goddess adds (her Goddess row's attr0 / value0), indexed by SCommon.Attr.</summary>
    public static float[] GetAttr(EGoddess goddess)
    {
        float[] attr = new float[(int)SCommon.Attr.count];
        ECsvGoddess row = LSingleton<MCsv>.Instance.Get<ECsvGoddess>(goddess.id, false);
        if (row != null && row.attr0 > 0 && row.attr0 < attr.Length)
            attr[row.attr0] += row.value0;
        return attr;
    }

    void OnInfo(byte[] body)
    {
        LSingleton<MGoddess>.Instance.Set(ProtobufNet.Deserialize<SoulProtocol.GoddessInfoRsp>(body));
        if (mShowUI)
            ShowUI(false);
    }

    void OnGift(byte[] body)
    {
        SoulProtocol.GoddessGiftRsp msg = ProtobufNet.Deserialize<SoulProtocol.GoddessGiftRsp>(body);
        // The answer carries only the hearts: a good-men card given spends one of today's.
        if (mGoodMen && LSingleton<MGoddess>.Instance.GoodMenCount > 0)
            LSingleton<MGoddess>.Instance.GoodMenCount--;
        if (TipsSingleton<UIGoddessGift>.Instance.IsActive)
            TipsSingleton<UIGoddessGift>.Instance.Refresh(msg.heart_count);
    }

    void OnSureGift(byte[] body)
    {
        SoulProtocol.GoddessSureGiftRsp msg = ProtobufNet.Deserialize<SoulProtocol.GoddessSureGiftRsp>(body);
        MGoddess m = LSingleton<MGoddess>.Instance;
        EGoddess g;
        if (!m.Goddesses.TryGetValue(msg.id, out g))
            m.Goddesses[msg.id] = g = new EGoddess { id = msg.id };
        g.FriendValue = msg.friend_value;
        g.stage = msg.stage;
        m.GiftCount = msg.gift_count;
        if (UISingleton<UIGoddess>.Instance.IsActive)
            UISingleton<UIGoddess>.Instance.CreateUI();
    }

    /// <summary>Opens the goddess window: request asks for the goddess info first and opens it on the answer.</summary>
    public void ShowUI(bool request)
    {
        mShowUI = request;
        if (request) LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_GODDESS_INFO);
        else UISingleton<UIGoddess>.Instance.CreateUI();
    }

    bool mShowUI;
    bool mGoodMen;
}
