/// <summary>How an actor moves to a target: walking or running.</summary>
public enum IMove
{
    Walk = 0,
    Run = 1,
}
