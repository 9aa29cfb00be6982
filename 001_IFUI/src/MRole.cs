/// <summary>The player's own role: eRole as the server sent it, eActor the actor built from it.</summary>
public class MRole
{
    public EActor eRole;
    public EActor eActor;

    /// <summary>True if id is the player's own role.</summary>
    public bool IsRole(uint id)
    {
        return eRole != null && eRole.id == id;
    }
}
