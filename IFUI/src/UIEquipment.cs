using IFUI;

/// <summary>
/// The equipment screen, titled by its page (mStartIndex): the worn pieces with their gem holes and the
/// package's gems, each opening its tip (upgrade, remove, combine, inlay). Refresh redraws it.
/// </summary>
public class UIEquipment : UISingleton<UIEquipment>
{
    public enum Header
    {
        starup = 0,
        advance = 1,
        forge = 2,
    }

    public Header mStartIndex;
    /// <summary>On the forge page: the package slot of the item to forge, shown under the title.</summary>
    public int mStartItemIndex;
    /// <summary>Package slot of the worn piece gems go into (-1: the first with holes).</summary>
    int mChosen = -1;

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("equipment_" + mStartIndex), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        if (mStartIndex == Header.forge)
        {
            EItem forge = LSingleton<CPackage>.Instance.FindItem(mStartItemIndex);
            ECsvItem item = forge == null ? null : LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)forge.typeId, false);
            new FUILabel(Center, item == null ? "" : item.name, 11102315, new FVector2(0, 200), UIWidget.Pivot.Center).Name = "item";
        }
        float y = 140;
        foreach (EItem e in LSingleton<MPackage>.Instance.equip.Values)
        {
            if (e == null || e.holes.Count == 0) continue;
            if (mChosen < 0) mChosen = e.packageId;
            Button("equip" + e.packageId, (e.packageId == mChosen ? "> " : "") + Name(e.typeId), -400, y, OnChoose, e.packageId);
            foreach (var hole in e.holes)
                Button("hole" + e.packageId + "_" + hole.Key, hole.Value == 0 ? LSingleton<MCsv>.Instance.Str("hole_empty") : Name(hole.Value), -160 + 200 * (hole.Key - 1), y, OnHole, new int[] { e.packageId, hole.Key });
            y -= 80;
        }
        foreach (EItem gem in LSingleton<MPackage>.Instance.pack.Values)
        {
            // Gems: package items with an Equipment row (their attribute) and no holes of their own.
            if (gem.packageId <= (int)SCommon.Equipment.belt || gem.holes.Count > 0 || !LSingleton<MCsv>.Instance.ContainsKey<ECsvEquipment>((uint)gem.typeId)) continue;
            Button("gem" + gem.packageId, Name(gem.typeId) + " x" + gem.amount, -400, y, OnGem, gem);
            y -= 80;
        }
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    static string Name(int typeId)
    {
        ECsvItem row = LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)typeId, false);
        return row == null ? typeId.ToString() : row.name;
    }

    void Button(string name, string text, float x, float y, FEventHandle onClick, object arg)
    {
        FUIButton b = new FUIButton(Center, 6027, text, 11102315);
        b.Name = name;
        b.SetVector2Pos(x, y);
        b.AddEvent(FEventType.OnClick, onClick, arg);
    }

    /// <summary>Redraws the open screen.</summary>
    public void Refresh()
    {
        if (IsActive)
            CreateUI();
    }

    void OnChoose(object obj, object args, object backArg)
    {
        mChosen = (int)args;
        CreateUI();
    }

    /// <summary>A set gem: its tip upgrades or removes it.</summary>
    void OnHole(object obj, object args, object backArg)
    {
        int[] at = (int[])args;
        int gem = LSingleton<CPackage>.Instance.FindItem(at[0]).holes[at[1]];
        if (gem != 0)
            TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(false, new EItem { typeId = gem, amount = 1 }, at[0], 0, at[1]);
    }

    /// <summary>A package gem: its tip combines it or sets it into the chosen piece's first empty hole (0: none).</summary>
    void OnGem(object obj, object args, object backArg)
    {
        EItem gem = (EItem)args;
        EItem piece = LSingleton<CPackage>.Instance.FindItem(mChosen);
        int slot = 0;
        if (piece != null)
            foreach (var hole in piece.holes)
                if (hole.Value == 0 && (slot == 0 || hole.Key < slot)) slot = hole.Key;
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(true, gem, mChosen, gem.packageId, slot);
    }
}
