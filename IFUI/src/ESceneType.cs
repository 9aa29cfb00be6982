/// <summary>The kinds of scene the client can be in: the login scene, the main city, and the battle kinds.</summary>
public enum ESceneType
{
    Login = 0,
    City = 1,
    PVE = 2,
    Story = 3,
    Team = 4,
    Hunter = 5,
    Pata = 6,
    Purgatory = 7,
    RealTime = 8,
    GuildWar = 9,
    HeroSoulStage = 10,
}
