/// <summary>State of one reward slot of an activity (PActOne.state): not reached, claimable, claimed.</summary>
public enum EActivityShowState
{
    NotCont = 0,
    CanAccept = 1,
    HasAccept = 2,
}
