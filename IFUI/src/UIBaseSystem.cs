using IFUI;
using UnityEngine;

/// <summary>
/// What the system windows share: the item frame sprites by item colour (colour 1 uses the first).
/// As a window it is the system screen: a tab bar (UILabe) for the pages that have a panel here
/// (mount, wing, suit) and the page of SystemTab, built by that page's CreateUI(parent).
/// </summary>
public class UIBaseSystem : IFUI.UISingleton<UIBaseSystem>
{
    public static readonly int[] EQUIPMENT_BOTTOM = SCommon.EQUIPMENT_BOTTOM;
    /// <summary>Glow effect ids of equipment by item colour (colour 3 uses the first).</summary>
    public static readonly int[] EQUIPMENT_FX = { 63, 64, 65, 66 };
    /// <summary>VIP badge sprites by badge level (level 1 uses the first).</summary>
    public static readonly int[] VIPBADGE = { 6051, 6052, 6053, 6054, 6055 };

    /// <summary>Item buttons of a package item's popup; args is the item's package slot.</summary>
    public void putOnEquipOnClick(object obj, object args, object backargs)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.PutOnSoulReq { from = (int)args, to = 0 }, SMsgDefine.REQ_Soul_PutOn);
    }

    public void UseItemOnClick(object obj, object args, object backargs)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.UseItemReq { pos = (int)args, num = 1 }, SMsgDefine.REQ_Item_Use);
    }

    public void CompoundOnClick(object obj, object args, object backargs)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.SoulMergeReq { to = (int)args }, SMsgDefine.REQ_Soul_Merge);
    }

    public void SellItemOnClick(object obj, object args, object backargs)
    {
        LSingleton<CGateServer>.Instance.RequestT(new SoulProtocol.SellItemReq { pos = (int)args, num = 1 }, SMsgDefine.REQ_Item_Sell);
    }

    const int FontId = 11102315, TabId = 6027, CloseId = 6027;

    /// <summary>The tab bar; Chacge(index) switches to the page of tab index.</summary>
    public class Tabs
    {
        readonly UIBaseSystem mOwner;
        public Tabs(UIBaseSystem owner) { mOwner = owner; }

        public void Chacge(int index)
        {
            mOwner.ShowTab((BaseSystemTabType)index);
        }
    }

    public BaseSystemTabType SystemTab = BaseSystemTabType.MountTab;
    public Tabs UILabe;
    GameObject mPage;

    static readonly BaseSystemTabType[] Pages = { BaseSystemTabType.MountTab, BaseSystemTabType.WingTab, BaseSystemTabType.SuitTab };
    static readonly string[] PageNames = { "mount", "wing", "suit" };

    protected override void OnCreateUI()
    {
        UILabe = new Tabs(this);
        for (int i = 0; i < Pages.Length; i++)
        {
            FUIButton tab = new FUIButton(Center, TabId, LSingleton<MCsv>.Instance.Str("tab_" + PageNames[i]), FontId);
            tab.Name = "tab_" + PageNames[i];
            tab.SetVector2Pos(-500f, 200f - i * 80f);
            tab.AddEvent(FEventType.OnClick, OnTab, Pages[i]);
        }
        FUIButton close = new FUIButton(Center, CloseId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, OnClose);
        ShowTab(SystemTab);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    /// <summary>Back from a screen this one led to (a tracked item's target): opens on tab arg.</summary>
    public override void DoJumpUi(object arg)
    {
        SystemTab = (BaseSystemTabType)arg;
        CreateUI();
    }

    void OnTab(object obj, object args, object backArg)
    {
        ShowTab((BaseSystemTabType)args);
    }

    /// <summary>Closes the page shown and builds the page of tab (tabs without a page here show nothing).</summary>
    public void ShowTab(BaseSystemTabType tab)
    {
        ClosePage();
        SystemTab = tab;
        mPage = new GameObject("Page");
        mPage.transform.parent = Center.transform;
        mPage.transform.localPosition = Vector3.zero;
        mPage.transform.localScale = Vector3.one;
        switch (tab)
        {
            case BaseSystemTabType.MountTab: LSingleton<UIMount>.Instance.CreateUI(mPage); break;
            case BaseSystemTabType.WingTab: LSingleton<UIWing>.Instance.CreateUI(mPage); break;
            case BaseSystemTabType.SuitTab: LSingleton<UISuit>.Instance.CreateUI(mPage); break;
        }
    }

    void ClosePage()
    {
        switch (SystemTab)
        {
            case BaseSystemTabType.MountTab: LSingleton<UIMount>.Instance.DestoryUI(); break;
            case BaseSystemTabType.WingTab: LSingleton<UIWing>.Instance.DestoryUI(); break;
            case BaseSystemTabType.SuitTab: LSingleton<UISuit>.Instance.DestoryUI(); break;
        }
        if (mPage != null)
            Object.Destroy(mPage);
        mPage = null;
    }

    protected override void OnDestoryUI()
    {
        ClosePage();
    }
}
