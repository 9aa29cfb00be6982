/// <summary>What an NPC of the Npc table is; MCsv groups each scene's NPCs by it.</summary>
public enum ENpcType
{
    Normal = 0,
    /// <summary>A door: its id is the enter_id of the scenes it leads to.</summary>
    Door = 1,
}
