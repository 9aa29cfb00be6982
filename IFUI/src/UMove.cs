/// <summary>Move clips: Walk and Run index the move hashes; Turn has no clip and is refused.</summary>
public enum UMove
{
    Walk = 0,
    Run = 1,
    Turn = 2,
}
