/// <summary>One goddess as the server sent her: friend value, star and stage; she is active from stage 1.</summary>
public class EGoddess
{
    public uint id;
    public int FriendValue;
    public int star;
    public int stage;

    public bool IsActive
    {
        get { return stage > 0; }
    }
}
