using System.Collections.Generic;

/// <summary>The suits (Suit table) and the player's progress: which pieces are collected, and the suit worn (mSuitId).</summary>
public class MSuit : LSingleton<MSuit>
{
    /// <summary>One suit: the piece items by equipment part (index = part - 1), which are collected, and the counts.</summary>
    public class Suit
    {
        public uint id;
        public string name;
        public uint[] showid = new uint[6];
        public bool[] finish = new bool[6];
        public int fetchNum;
        public int totalNum;
    }

    public Dictionary<uint, Suit> mSuitDetail = new Dictionary<uint, Suit>();
    public uint mSuitId;

    /// <summary>Rebuilds the suits from the table with the collected piece item ids in record.</summary>
    public void Set(uint suitId, ICollection<uint> record)
    {
        mSuitId = suitId;
        mSuitDetail.Clear();
        foreach (ECsvBase b in LSingleton<MCsv>.Instance.GetDict<ECsvSuit>().Values)
        {
            ECsvSuit row = (ECsvSuit)b;
            Suit s = new Suit { id = row.id, name = row.name };
            for (int i = 0; i < s.showid.Length && row.showid != null && i < row.showid.Length; i++)
            {
                s.showid[i] = row.showid[i];
                if (s.showid[i] == 0) continue;
                s.totalNum++;
                s.finish[i] = record.Contains(s.showid[i]);
                if (s.finish[i]) s.fetchNum++;
            }
            mSuitDetail[s.id] = s;
        }
    }
}
