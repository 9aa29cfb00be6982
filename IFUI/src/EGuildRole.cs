/// <summary>The player's own guild record (Guild_Role_rsp): guild id (0: none) and contribution.</summary>
public class EGuildRole
{
    public uint role_id;
    public int guild_id;
    public int fortune_value;
}
