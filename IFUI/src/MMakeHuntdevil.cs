using System.Collections.Generic;

/// <summary>The hunt-devil cards by index and the loot chances left, filled by CMakeHuntdevil.</summary>
public class MMakeHuntdevil : LSingleton<MMakeHuntdevil>
{
    public Dictionary<uint, EHuntdevilCard> mCards = new Dictionary<uint, EHuntdevilCard>();
    public uint LootCount;

    /// <summary>The card at index, or null.</summary>
    public EHuntdevilCard GetCardInfo(uint index)
    {
        EHuntdevilCard card;
        return mCards.TryGetValue(index, out card) ? card : null;
    }

    public void SetCards(SoulProtocol.PHuntdevilOnCards msg)
    {
        mCards.Clear();
        foreach (SoulProtocol.PHuntdevilCard c in msg.cards)
            mCards[c.index] = new EHuntdevilCard { Index = c.index, State = (HDT_CARD_STATE)c.state, Creater = c.creater ?? "", StartTime = c.startTime, CsvID = c.csvID, TeamId = c.teamId };
    }
}
