/// <summary>A dynamic activity's state (ActivityStateMsg.state).</summary>
public enum EDynamicActState
{
    Close = 0,
    Progress = 1,
    Finish = 2,
}
