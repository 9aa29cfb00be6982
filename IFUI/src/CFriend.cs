using SoulProtocol;

/// <summary>Friend controller: asks the server for the attention (follow) rate shown on the rank pages.</summary>
public class CFriend : LSingleton<CFriend>
{
    public void AttetionRate()
    {
        LSingleton<CGateServer>.Instance.RequestT(new AttentionRateReq(), SMsgDefine.REQ_AttentionRate);
    }
}
