using System.Collections.Generic;

/// <summary>
/// Activity state from the server: every activity id with the state of each reward slot
/// (OnActInitMsg, refreshed slot by slot after a claim), the flash-sale time window, the
/// first-recharge flag and the last activity opened on login.
/// </summary>
public class MActivity : LSingleton<MActivity>
{
    public Dictionary<int, Dictionary<int, EActivityShowState>> Activies = new Dictionary<int, Dictionary<int, EActivityShowState>>();
    public int lastInitJumpOnEnter;
    public uint flashSaleStartTime;
    public uint flashSaleLastTime;
    public uint isGetFirstRechargeReward;

    public void InitActivityInfo(SoulProtocol.OnActInitMsg msg)
    {
        Activies.Clear();
        foreach (SoulProtocol.PAct act in msg.act)
        {
            Dictionary<int, EActivityShowState> slots = new Dictionary<int, EActivityShowState>();
            foreach (SoulProtocol.PActOne one in act.item)
                slots[one.index] = (EActivityShowState)one.state;
            Activies[act.id] = slots;
        }
    }

    public void RefreshOneActivityState(int id, int index, EActivityShowState state)
    {
        Dictionary<int, EActivityShowState> slots;
        if (!Activies.TryGetValue(id, out slots))
            Activies[id] = slots = new Dictionary<int, EActivityShowState>();
        slots[index] = state;
    }

    /// <summary>
    /// The items a reward id gives, counts added into into (a new dictionary when null): the Reward
    /// table's row of that id lists its items with their counts ({"item id": count}); an id without
    /// a row that names a row of the Item table gives one of that item; any other id gives nothing.
    /// </summary>
    public Dictionary<uint, int> GetRewardList(uint rewardId, Dictionary<uint, int> into = null)
    {
        if (into == null) into = new Dictionary<uint, int>();
        ECsvBase row;
        if (LSingleton<MCsv>.Instance.GetDict<ECsvLine>("Reward").TryGetValue(rewardId, out row))
        {
            LitJson.JsonData items = LitJson.JsonMapper.ToObject(row["items"].ToString());
            foreach (string item in items.Keys)
                Add(into, uint.Parse(item), (int)items[item]);
        }
        else if (rewardId != 0 && LSingleton<MCsv>.Instance.Get<ECsvItem>(rewardId, false) != null)
            Add(into, rewardId, 1);
        return into;
    }

    static void Add(Dictionary<uint, int> into, uint item, int count)
    {
        int n;
        into.TryGetValue(item, out n);
        into[item] = n + count;
    }

    /// <summary>The update notice: the "update_content" string of the String table.</summary>
    public string FetchUpdateContent()
    {
        return LSingleton<MCsv>.Instance.Str("update_content");
    }
}
