/// <summary>Seek (chase) clips: Walk and Run index the seek hashes; Turn has no clip and is refused.</summary>
public enum USeek
{
    Walk = 0,
    Run = 1,
    Turn = 2,
}
