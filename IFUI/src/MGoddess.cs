using System.Collections.Generic;

/// <summary>The player's goddesses by id and today's gift and good-men-card counts, filled by CGoddess from GoddessInfoRsp.</summary>
public class MGoddess : LSingleton<MGoddess>
{
    public Dictionary<uint, EGoddess> Goddesses = new Dictionary<uint, EGoddess>();
    public int GiftCount;
    public int GoodMenCount;

    public void Set(SoulProtocol.GoddessInfoRsp msg)
    {
        GiftCount = msg.gift_count;
        GoodMenCount = msg.good_men_count;
        Goddesses.Clear();
        foreach (SoulProtocol.GoddessMsg g in msg.goddesses)
            Goddesses[g.id] = new EGoddess { id = g.id, FriendValue = g.friend_value, star = g.star, stage = g.stage };
    }
}
