using SoulProtocol;

/// <summary>Package controller: fills MPackage from the server and answers item look-ups.</summary>
public class CPackage
{
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Package_Info, OnPackageInfo);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Economy, OnEconomy);
    }

    void OnPackageInfo(byte[] body)
    {
        PackageInfoMsg msg = ProtobufNet.Deserialize<PackageInfoMsg>(body);
        MPackage m = LSingleton<MPackage>.Instance;
        m.pack.Clear();
        for (int part = 0; part <= (int)SCommon.Equipment.belt; part++)
            m.equip[part] = null;
        foreach (Item it in msg.items)
        {
            m.pack[it.packageId] = new EItem(it);
            // Slots 0-6 hold the equipment worn on that part (SCommon.Equipment).
            if (it.packageId <= (int)SCommon.Equipment.belt)
                m.equip[it.packageId] = m.pack[it.packageId];
        }
        IFUI.UISingleton<UIEquipment>.Instance.Refresh();
    }

    void OnEconomy(byte[] body)
    {
        UpEconomyMsg msg = ProtobufNet.Deserialize<UpEconomyMsg>(body);
        // -1 (the default) leaves a value unchanged.
        if (msg.gold >= 0) LSingleton<MRole>.Instance.eEconomy.gold = (uint)msg.gold;
        if (msg.diamond >= 0) LSingleton<MRole>.Instance.eEconomy.diamond = (uint)msg.diamond;
        if (msg.ep >= 0) LSingleton<MRole>.Instance.eEconomy.ep = (uint)msg.ep;
        IFUI.MainSingleton<UIMain>.Instance.Refresh();
    }

    /// <summary>The item in package slot packageId, or null.</summary>
    public EItem FindItem(int packageId)
    {
        EItem item;
        return LSingleton<MPackage>.Instance.pack.TryGetValue(packageId, out item) ? item : null;
    }

    /// <summary>How many of item table id typeId the package holds.</summary>
    public int GetItemNum(int typeId)
    {
        int n = 0;
        foreach (EItem item in LSingleton<MPackage>.Instance.pack.Values)
            if (item.typeId == typeId)
                n += item.amount;
        return n;
    }

    /// <summary>The first package item of table id typeId, or null.</summary>
    public EItem GetItemWithId(int typeId)
    {
        foreach (EItem item in LSingleton<MPackage>.Instance.pack.Values)
            if (item.typeId == typeId)
                return item;
        return null;
    }

    /// <summary>Text colour of an item of table colour color (1 white, 2 green, 3 blue, 4 purple, 5 orange, 6 red).</summary>
    public static UnityEngine.Color GetItemColor(int color)
    {
        switch (color)
        {
            case 2: return new UnityEngine.Color(0f, 1f, 0f);
            case 3: return new UnityEngine.Color(0f, 0.5f, 1f);
            case 4: return new UnityEngine.Color(0.7f, 0f, 1f);
            case 5: return new UnityEngine.Color(1f, 0.5f, 0f);
            case 6: return new UnityEngine.Color(1f, 0f, 0f);
            default: return new UnityEngine.Color(1f, 1f, 1f);
        }
    }

    /// <summary>The equipment worn on part, or null.</summary>
    public EItem FindEquipmentWithPart(SCommon.Equipment part)
    {
        EItem item;
        return LSingleton<MPackage>.Instance.equip.TryGetValue((int)part, out item) ? item : null;
    }
}
