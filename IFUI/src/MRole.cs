/// <summary>The player's own role: eRole as the server sent it, eActor the actor built from it.</summary>
public class MRole : LSingleton<MRole>
{
    public EActor eRole;
    public EActor eActor;
    public EEconomy eEconomy = new EEconomy();
    public EPartner ePartner = new EPartner();

    /// <summary>True if id is the player's own role.</summary>
    public bool IsRole(uint id)
    {
        return eRole != null && eRole.id == id;
    }
}
