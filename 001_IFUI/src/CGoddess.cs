using IFUI;

/// <summary>Goddess requests: ShowUI asks the server for the goddess info (empty body) when asked to; Gift / SureGift give gifts and
/// keep the hearts they rolled; the answers fill MGoddess and UIGoddessGift.</summary>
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
    }

    void OnGift(byte[] body)
    {
        SoulProtocol.GoddessGiftRsp msg = ProtobufNet.Deserialize<SoulProtocol.GoddessGiftRsp>(body);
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
    }
    public void ShowUI(bool request)
    {
        if (request) LSingleton<CGateServer>.Instance.Request(new byte[0], SMsgDefine.REQ_GODDESS_INFO);
    }
}
