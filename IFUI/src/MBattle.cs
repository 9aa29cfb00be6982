using System.Collections.Generic;

/// <summary>
/// The fight in progress: the player's fighting actor, the monsters in the zone (object id to what the
/// server sent), items lying on the ground (id to count) and, at the end, the gold and items won
/// (wards) and the VIP extra (vipWards).
/// </summary>
public class MBattle : LSingleton<MBattle>
{
    public EActor eActor;
    public Dictionary<uint, SoulProtocol.PActorInfo> monsters = new Dictionary<uint, SoulProtocol.PActorInfo>();
    /// <summary>The monsters shown on the battle screen, by object id (the dead stay until the scene changes).</summary>
    public Dictionary<uint, EActor> monsterActors = new Dictionary<uint, EActor>();
    public Dictionary<uint, int> itemInfos = new Dictionary<uint, int>();
    public uint FinishGold;
    public Dictionary<uint, int> wards = new Dictionary<uint, int>();
    public Dictionary<uint, int> vipWards = new Dictionary<uint, int>();
}
