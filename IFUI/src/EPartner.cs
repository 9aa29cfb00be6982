/// <summary>
/// The player's partner (warship) as the server sent it: level, exp, combat, model actor, four weapons
/// (null past the last), four soul slots (-1 locked, 0 empty, else a hero-soul package index) and the
/// training state (seconds left when startTime was taken, fetches so far).
/// </summary>
public class EPartner
{
    public uint id;
    public uint actorId;
    public uint level;
    public uint exp;
    public uint combat;
    public EItem[] weapons = new EItem[4];
    public int[] souls = { -1, -1, -1, -1 };
    public int trainRemainTime;
    public long startTime;
    public int trainCount;
    /// <summary>The partner's own model, the model shown, and the owned model items (item id -> model id, and back).</summary>
    public uint defaultModel;
    public uint selectModel;
    public System.Collections.Generic.Dictionary<uint, uint> item2model = new System.Collections.Generic.Dictionary<uint, uint>();
    public System.Collections.Generic.Dictionary<uint, uint> model2item = new System.Collections.Generic.Dictionary<uint, uint>();
}
