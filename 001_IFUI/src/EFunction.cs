/// <summary>The game's functions that unlock; the value is the id of the function's row in the Function table.</summary>
public enum EFunction
{
    Team = 23,
    Signin = 101,
    AutoFight,
    Compensat,
    Daily,
    Explore,
    FameHall,
    Friend,
    Goddess,
    Guildwar,
    MountStage,
    Partner,
    PartnerPeiXun,
    PurgatoryMap,
    Qualifying,
    StarsoulTask,
    TaskSection,
    VenusLove,
    Wing,
}
