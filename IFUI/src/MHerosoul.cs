using System.Collections.Generic;

/// <summary>The player's hero souls by package index, filled by CHerosoul from SoulInfoMsg.</summary>
public class MHerosoul : LSingleton<MHerosoul>
{
    public Dictionary<int, Soul> mSoulPackage = new Dictionary<int, Soul>();

    public void SetPackage(SoulProtocol.SoulInfoMsg msg)
    {
        mSoulPackage.Clear();
        for (int i = 0; i < msg.package.Count; i++)
        {
            SoulProtocol.SoulInfoMsg.Soul s = msg.package[i];
            mSoulPackage[i + 1] = new Soul(s.id, s.level) { exp = s.exp, pos = s.pos };
        }
    }
}
