/// <summary>Daily requests: VenusLoveInfo asks for the goddess-affection info (VenusLoveInfoReq), VenusLove sends the heart.</summary>
public class CDaily : LSingleton<CDaily>
{
    /// <summary>Sends the heart the player placed in the Venus-love window (VenusLoveReq).</summary>
    public void VenusLove()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.VenusLoveReq(), SMsgDefine.REQ_Venus_Love);
    }

    public void VenusLoveInfo()
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.VenusLoveInfoReq(), SMsgDefine.REQ_VENUS_LOVE_INFO);
    }
}
