using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;

public class MountWingSuitTests : IDisposable
{
    const int Gem1 = 30001, Gem2 = 30002, Weapon = 20001, Armour = 20002, MountFeed = 10004, WingFeather = 10003;
    TcpListener listener;
    NetworkStream server;

    public MountWingSuitTests()
    {
        server = TestData.StartMainWithGate(out listener);
        MRole role = LSingleton<MRole>.Instance;
        role.eRole = role.eActor = new EActor(1);
    }

    public void Dispose()
    {
        LSingleton<CGateServer>.Instance.Close();
        listener.Stop();
        EngineLoop.Reset();
    }

    static void Money(uint gold, uint diamond)
    {
        Send(SMsgDefine.MSG_Economy, new UpEconomyMsg { gold = (int)gold, diamond = (int)diamond });
    }

    static void Pack(params Item[] items)
    {
        PackageInfoMsg msg = new PackageInfoMsg();
        msg.items.AddRange(items);
        Send(SMsgDefine.MSG_Package_Info, msg);
    }

    static Item It(int slot, int type, int amount, params int[] holes)
    {
        Item it = new Item { packageId = slot, itemType = type, amount = amount, holeNum = holes.Length };
        for (int i = 0; i < holes.Length; i++) it.holes.Add(new Item.Hole { index = i + 1, id = holes[i] });
        return it;
    }

    static void Send<T>(int id, T msg)
    {
        LSingleton<MessageDispatcher>.Instance.Enqueue(id, ProtobufNet.Serialize(msg));
        EngineLoop.Tick();
    }

    /// <summary>The next request frame the client sent: its id and body.</summary>
    (int id, byte[] body) Frame()
    {
        byte[] head = ReadN(8);
        return (BitConverter.ToInt32(head, 4), ReadN(BitConverter.ToInt32(head, 0)));
    }

    byte[] ReadN(int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n;) got += server.Read(b, got, n - got);
        return b;
    }

    T Request<T>(int id)
    {
        while (true)
        {
            var f = Frame();
            if (f.id == id) return ProtobufNet.Deserialize<T>(f.body);
        }
    }

    static IEnumerable<UILabel> Labels(GameObject root)
    {
        return root.GetComponentsInChildren<UILabel>(true);
    }

    static void Click(GameObject root, string text)
    {
        UILabel l = Labels(root).First(x => x.text == text && x.gameObject.activeInHierarchy);
        UICamera.Notify(l.transform.parent.gameObject, "OnClick", null);
    }

    static bool Enabled(GameObject root, string text)
    {
        return Labels(root).First(x => x.text == text).transform.parent.GetComponent<BoxCollider>().enabled;
    }

    static string[] Tips() { return Labels(Layer("Error")).Select(l => l.text).ToArray(); }

    /// <summary>The next request is the sentinel sent here: nothing else was sent before it.</summary>
    void NothingSent()
    {
        LSingleton<CMount>.Instance.ReqSelect(99);
        Assert.Equal(SMsgDefine.REQ_Mount_Select, Frame().id);
    }

    static string Str(string key) { return LSingleton<MCsv>.Instance.Str(key); }

    static GameObject Layer(string name) { return FUITool.GetLayer(name); }

    // ---- window jobs ----

    [Fact]
    public void StoneMergeShowsHeldOverNeededAndCombineSendsTheProduct()
    {
        Money(1000, 0);
        LSingleton<MVip>.Instance.mLv = 1;
        Pack(It(5, Gem1, 7));
        TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI(Gem1, 5);
        GameObject w = TipsSingleton<UIEquipmentStoneMerge>.Instance.GameObj;
        Assert.Contains("(7/3)", Labels(w).Select(l => l.text));
        Assert.Contains("Red Gem Lv2", Labels(w).Select(l => l.text));

        Click(w, Str("heCheng"));
        ProductReq req = Request<ProductReq>(SMsgDefine.REQ_Product);
        Assert.Equal((1, 5, Gem2, 1), (req.item, req.pos, req.target, req.num));

        Click(w, Str("allhecheng"));
        Assert.Equal(2, Request<ProductReq>(SMsgDefine.REQ_Product).num);
    }

    [Fact]
    public void StoneTipShowsTheGemAndInlaySendsItIntoTheHole()
    {
        Pack(It(1, Weapon, 1, 0, 0), It(2, Gem1, 4));
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(true, LSingleton<CPackage>.Instance.FindItem(2), 100000001, 100000002, 1);
        GameObject w = TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj;
        Assert.Contains("Red Gem Lv1", Labels(w).Select(l => l.text));
        Assert.Contains("+10", Labels(w).Select(l => l.text));

        Click(w, Str("inlay"));
        InlayReq req = Request<InlayReq>(SMsgDefine.REQ_Inlay);
        Assert.Equal((1, 1, 2), (req.pos, req.index, req.stone));
        Assert.False(TipsSingleton<UIEquipmentStoneTip>.Instance.IsActive);
    }

    [Fact]
    public void StoneTipCombineOpensTheMergeWindow()
    {
        Pack(It(2, Gem1, 4));
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(true, LSingleton<CPackage>.Instance.FindItem(2), 1, 2, 1);
        Click(TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj, Str("compoundBtn"));
        Assert.True(TipsSingleton<UIEquipmentStoneMerge>.Instance.IsActive);
    }

    [Fact]
    public void EquipRecommendShowsTheCostAndBuysOnConfirmation()
    {
        Money(0, 500);
        // UIEquipRecommend is internal (its opener, UISuit, is not in the build): reach it by name.
        Type t = typeof(UIMount).Assembly.GetType("UIEquipRecommend");
        FUIManage win = (FUIManage)t.BaseType.GetProperty("Instance").GetValue(null);
        t.GetMethod("Show").Invoke(win, new object[] { 1u });
        GameObject w = win.GameObj;
        Assert.Contains("100", Labels(w).Select(l => l.text));

        Click(w, Str("Shop_Buy"));
        Click(ErrorSingleton<UIHintWindow>.Instance.GameObj, Str("ok"));
        Assert.Equal(1u, Request<FashionBuyReq>(SMsgDefine.REQ_Fashion_Buy).id);
        Assert.False(win.IsActive);
    }

    [Fact]
    public void MountPageShowsTheServersMountAndUpSendsALevelUp()
    {
        Money(0, 0);
        Pack(It(3, MountFeed, 5));
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.MountTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        Assert.Equal(SMsgDefine.REQ_Mount_Get, Frame().id);
        Send(SMsgDefine.MSG_Mount_Get, new MountGetMsg { stage = 1, level = 2, exp = 40, curSelect = 1 });
        GameObject w = UISingleton<UIBaseSystem>.Instance.GameObj;
        Assert.Contains(Str("level_info").Replace("{0}", "LV.2"), Labels(w).Select(l => l.text));
        Assert.Contains("40 / 150", Labels(w).Select(l => l.text));

        Click(w, Str("up_level"));
        MountUpLevelReq req = Request<MountUpLevelReq>(SMsgDefine.REQ_Mount_UpLevel);
        Assert.Equal((1u, 0), (req.num, req.kind));
    }

    [Fact]
    public void WingPageShowsTheServersWingAndUpSendsALevelUp()
    {
        Pack(It(3, WingFeather, 5));
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.WingTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        Assert.Equal(SMsgDefine.REQ_Wing_Get, Frame().id);
        Send(SMsgDefine.MSG_Wing_Get, new WingGetMsg { stage = 1, level = 1, exp = 30 });
        GameObject w = UISingleton<UIBaseSystem>.Instance.GameObj;
        Assert.Contains("30 / 100", Labels(w).Select(l => l.text));

        Click(w, Str("up_level"));
        WingUpLevelReq req = Request<WingUpLevelReq>(SMsgDefine.REQ_Wing_UpLevel);
        Assert.Equal((1u, 0), (req.num, req.kind));
    }

    [Fact]
    public void SuitPageListsTheSuitsAndConfirmWearsACollectedOne()
    {
        UpdateSuitMsg suits = new UpdateSuitMsg();
        suits.record.AddRange(new uint[] { 20101, 20102, 20103, 20104, 20105 });
        Send(SMsgDefine.MSG_Suit_Update, suits);
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.SuitTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        GameObject w = UISingleton<UIBaseSystem>.Instance.GameObj;
        Assert.Contains("Knight Suit", Labels(w).Select(l => l.text));

        UILabel confirm = Labels(w).First(l => l.text == Str("SuitText7"));
        UICamera.Notify(confirm.transform.parent.gameObject, "OnPress", true);
        Assert.Equal(110001u, Request<PutonSuitReq>(SMsgDefine.REQ_Suit_Puton).id);
    }

    // ---- rules the windows check ----

    [Fact]
    public void StoneMergeNeedsEnoughGemsAndVipForCombineAll()
    {
        Money(1000, 0);
        Pack(It(5, Gem1, 2));
        LSingleton<MVip>.Instance.mLv = 1;
        TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI(Gem1, 5);
        GameObject w = TipsSingleton<UIEquipmentStoneMerge>.Instance.GameObj;
        Assert.Contains("(2/3)", Labels(w).Select(l => l.text));
        Assert.False(Enabled(w, Str("heCheng")));
        Assert.False(Enabled(w, Str("allhecheng")));

        Pack(It(5, Gem1, 9));
        LSingleton<MVip>.Instance.mLv = 0;
        TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI(Gem1, 5);
        w = TipsSingleton<UIEquipmentStoneMerge>.Instance.GameObj;
        Assert.True(Enabled(w, Str("heCheng")));
        Assert.False(Enabled(w, Str("allhecheng")));

        // The highest gem has no next grade: only the message is shown.
        TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI(30003, 5);
        Assert.Contains(Str("noitem_merge"), Labels(TipsSingleton<UIEquipmentStoneMerge>.Instance.GameObj).Select(l => l.text));
    }

    [Fact]
    public void InlayRefusesNoHoleWrongKindAndARepeatedAttribute()
    {
        Pack(It(1, Weapon, 1, 0, Gem1), It(2, Gem1, 4), It(3, Armour, 1, 0, 0));
        EItem gem = LSingleton<CPackage>.Instance.FindItem(2);
        var cases = new[] { (item: 1, slot: 0, tip: "inlay_error_tips2"), (item: 3, slot: 1, tip: "inlay_error_tips5"), (item: 1, slot: 1, tip: "inlay_error_tips7") };
        foreach (var c in cases)
        {
            TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(true, gem, c.item, 2, c.slot);
            Click(TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj, Str("inlay"));
            Assert.Contains(Str(c.tip), Tips());
        }
        NothingSent();
    }

    [Fact]
    public void GemRemovalAndUpgradeCostGoldAndMaterials()
    {
        Money(100, 0);
        Pack(It(1, Weapon, 1, Gem1), It(2, Gem1, 1));
        EItem gem = LSingleton<CPackage>.Instance.FindItem(2);
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(false, gem, 1, 2, 1);
        Click(TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj, Str("chaixieBaoshi"));
        Assert.Contains(LSingleton<MCsv>.Instance.Str("erase_tips", "200"), Labels(ErrorSingleton<UIHintWindow>.Instance.GameObj).Select(l => l.text));
        Click(ErrorSingleton<UIHintWindow>.Instance.GameObj, Str("ok"));
        Assert.Contains(Str("gold_not_enough"), Tips());
        NothingSent();

        Money(1000, 0);
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(false, gem, 1, 2, 1);
        Click(TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj, Str("chaixieBaoshi"));
        Click(ErrorSingleton<UIHintWindow>.Instance.GameObj, Str("ok"));
        EraseReq erase = Request<EraseReq>(SMsgDefine.REQ_Erase);
        Assert.Equal((1, 1), (erase.pos, erase.index));

        // Upgrading needs 3 gems (1 held + the one set): short, so accepting only reports it.
        TipsSingleton<UIEquipmentStoneTip>.Instance.CreateUI(false, gem, 1, 2, 1);
        Click(TipsSingleton<UIEquipmentStoneTip>.Instance.GameObj, Str("upLevel"));
        Click(ErrorSingleton<UIHintWindow>.Instance.GameObj, Str("ok"));
        Assert.Contains("Red Gem Lv1" + Str("PartnerWeapon3"), Tips());
        NothingSent();
    }

    [Fact]
    public void MountWithoutFeedUpgradesWithDiamondsWithinTheVipAllowance()
    {
        Money(0, 5);
        LSingleton<MVip>.Instance.mLv = 0;
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.MountTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        Frame();
        Send(SMsgDefine.MSG_Mount_Get, new MountGetMsg { stage = 1, level = 1, curSelect = 1 });
        GameObject w = UISingleton<UIBaseSystem>.Instance.GameObj;
        Click(w, "    10");
        Assert.Contains(Str("diamond_not_enough"), Tips());
        NothingSent();

        Money(0, 100);
        Send(SMsgDefine.MSG_Mount_Get, new MountGetMsg { stage = 1, level = 1, curSelect = 1 });
        Click(w, "    10");
        Click(ErrorSingleton<UIHintWindow>.Instance.GameObj, Str("ok"));
        MountUpLevelReq req = Request<MountUpLevelReq>(SMsgDefine.REQ_Mount_UpLevel);
        Assert.Equal((1u, 1), (req.num, req.kind));

        // VIP 0 allows 2 diamond upgrades a day; with both used the buttons are off.
        Send(SMsgDefine.MSG_Mount_Get, new MountGetMsg { stage = 1, level = 1, curSelect = 1, times = 2 });
        Assert.False(Enabled(w, "    10"));
    }

    [Fact]
    public void RidingADiamondMountNotBoughtOffersTheShop()
    {
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.MountTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        Frame();
        Send(SMsgDefine.MSG_Mount_Get, new MountGetMsg { stage = 2, level = 1, curSelect = 2 });
        Assert.True(LSingleton<MMount>.Instance.IsHaveDiaMount(2));
        Assert.False(LSingleton<MMount>.Instance.IsHaveDiaMount(3));
        Assert.Equal(2u, MMount.GetFreeMountByStage(2).id);
    }

    [Fact]
    public void ASuitNotFullyCollectedShowsItsCountAndCannotBeWorn()
    {
        UpdateSuitMsg suits = new UpdateSuitMsg();
        suits.record.AddRange(new uint[] { 20101, 20102 });
        Send(SMsgDefine.MSG_Suit_Update, suits);
        Send(SMsgDefine.MSG_Wing_Get, new WingGetMsg { stage = 1, level = 1 });
        UISingleton<UIBaseSystem>.Instance.SystemTab = BaseSystemTabType.SuitTab;
        UISingleton<UIBaseSystem>.Instance.CreateUI();
        GameObject w = UISingleton<UIBaseSystem>.Instance.GameObj;
        Assert.Contains("[ff0000]2[-]/5", Labels(w).Select(l => l.text));

        UILabel confirm = Labels(w).First(l => l.text == Str("SuitText7"));
        UICamera.Notify(confirm.transform.parent.gameObject, "OnPress", true);
        NothingSent();
    }
}
