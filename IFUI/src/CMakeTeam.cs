/// <summary>Team controller: asks to join a team.</summary>
public class CMakeTeam : LSingleton<CMakeTeam>
{
    public void ReqEnterTeam(uint teamId)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PReqEnterTeam { teamId = teamId }, SMsgDefine.REQ_Team_Enter);
    }
}
