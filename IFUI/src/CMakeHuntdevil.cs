/// <summary>Hunt-devil controller: asks for the cards, opens a card and takes the cards (redrawn on the explore screen) and the loot
/// chances left from the server.</summary>
public class CMakeHuntdevil : LSingleton<CMakeHuntdevil>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Huntdevil_Cards, OnCards);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Huntdevil_Init, OnInit);
    }

    /// <summary>Asks for the loot chances and the cards (PHuntdevilInit, no fields).</summary>
    public void ReqInit()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PHuntdevilInit(), SMsgDefine.REQ_Huntdevil_Init);
    }

    public void ReqOpenCard(uint index)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PHuntdevilOpenCard { index = index }, SMsgDefine.REQ_Huntdevil_OpenCard);
    }

    void OnInit(byte[] body)
    {
        LSingleton<MMakeHuntdevil>.Instance.LootCount = ProtobufNet.Deserialize<SoulProtocol.PHuntdevilOnInit>(body).haveCount;
    }

    void OnCards(byte[] body)
    {
        LSingleton<MMakeHuntdevil>.Instance.SetCards(ProtobufNet.Deserialize<SoulProtocol.PHuntdevilOnCards>(body));
        IFUI.UISingleton<UIExplore>.Instance.RefreshCards();
    }
}
