/// <summary>Hero souls: takes the soul package from the server and reckons a soul's combat power from its RoleAttr row.</summary>
public class CHerosoul : LSingleton<CHerosoul>
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Soul_Info, OnSoulInfo);
    }

    void OnSoulInfo(byte[] body)
    {
        LSingleton<MHerosoul>.Instance.SetPackage(ProtobufNet.Deserialize<SoulProtocol.SoulInfoMsg>(body));
    }

    /// <summary>Combat of soul id at level lv: its hp, attacks and defences (base + step * level) through SCommon.CalcCombat; 0 for an unknown soul.</summary>
    public int GetCombat(int id, int lv)
    {
        ECsvRoleAttr attr;
        if (!LSingleton<MCsv>.Instance.TryGetValue<ECsvRoleAttr>((uint)id, out attr))
            return 0;
        float[] values = new float[(int)SCommon.Attr.count];
        SCommon.Attr[] keys = { SCommon.Attr.hp, SCommon.Attr.patk, SCommon.Attr.pdef, SCommon.Attr.matk, SCommon.Attr.mdef };
        foreach (SCommon.Attr k in keys)
        {
            string key = k == SCommon.Attr.hp ? "hpmax" : k.ToString();
            values[(int)k] = attr[key].ToFloat() + attr[key + "_step"].ToFloat() * lv;
        }
        return SCommon.CalcCombat(SCommon.Career.Knight, values);
    }
}
