/// <summary>Rank of an actor in the Actor table.</summary>
public enum ActorRank
{
    Normal = 0,
    Elite = 1,
    Boss = 2,
}
