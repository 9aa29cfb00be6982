/*
 * Exercises the base system screens reached from the main screen: mount, wing and suit tabs, the
 * equipment and gem screen, and item tracking. Enter pushes opened functions, money, a package,
 * fashions, suits and a partner. Each test then clicks labels or sprites and checks the request
 * read from the stream and the redraw after the pushed answer. Helpers find buttons by visible
 * label text or sprite name and tap the parent object. Drain and NothingSent bracket an action so
 * the test can prove that a refused action sent no frame. Dispose closes the gate and resets the
 * loop after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using SoulProtocol;
using UnityEngine;
using Xunit;
using static TestData;

/// <summary>
/// Mount, wing, suit and equipment from the main screen: the gate pushes the package (gems, mount feed,
/// feathers), fashions, suits and partner; the windows' requests are answered here.
/// </summary>
public class MountWingSuitTests : IDisposable
{
    const string MainScreen = "UI Root/PanelBase/Main/UIMain/Center/";
    /// <summary>
    /// Set by Enter or EnterGame in each test; every helper that reads or writes frames uses it.
    /// </summary>
    NetworkStream s;

    public void Dispose()
    {
        LSingleton<CGateServer>.Instance.Close();
        EngineLoop.Reset();
    }

    /// <summary>
    /// Builds a package item whose holes are given by id. The array length sets holeNum and a 0
    /// leaves that hole empty, with indices counted from 1. For example It(0, 20001, 1, 30001, 0)
    /// has two holes, with gem 30001 in hole 1.
    /// </summary>
    static Item It(int slot, int type, int amount, params int[] holes)
    {
        Item it = new Item { packageId = slot, itemType = type, amount = amount, holeNum = holes.Length };
        for (int i = 0; i < holes.Length; i++) if (holes[i] != 0) it.holes.Add(new Item.Hole { index = i + 1, id = holes[i] });
        return it;
    }

    static PackageInfoMsg Pack(params Item[] items)
    {
        PackageInfoMsg msg = new PackageInfoMsg();
        msg.items.AddRange(items);
        return msg;
    }

    /// <summary>
    /// Default package: equipment in slot 0 with gem 30001 set in hole 1, equipment in slot 3 with
    /// two empty holes, seven 30001 gems in slot 10, two 30101 in slot 11, and five each of 10004
    /// and 10003. The mount feed count "5" and the tracked cost item 10004 come from here.
    /// </summary>
    static readonly Item[] Held = { It(0, 20001, 1, 30001, 0), It(3, 20003, 1, 0, 0), It(10, 30001, 7), It(11, 30101, 2), It(12, 10004, 5), It(13, 10003, 5) };

    /// <summary>Enters with the functions of the area open, money, the package given (else Held) and the fashions, suits and partner.</summary>
    void Enter(uint gold = 5000, uint diamond = 300, params Item[] items)
    {
        // Fashion 1131100022 is owned and worn on part 2; 1131100021 is owned only. The partner
        // owns model 109 as default and selected.
        FashionInfoMsg fashion = new FashionInfoMsg();
        fashion.package.Add(new FashionInfoMsg.Pacakge { id = 1131100021 });
        fashion.package.Add(new FashionInfoMsg.Pacakge { id = 1131100022 });
        fashion.items.Add(new FashionInfoMsg.Puton { part = 2, id = 1131100022 });
        UpdateSuitMsg suits = new UpdateSuitMsg();
        suits.record.AddRange(new uint[] { 20101, 20102, 20103, 20104, 20105, 20111, 20112 });
        PartnerInfoMsg partner = new PartnerInfoMsg { id = 1, actorid = 109, attr = new PActorAttr(), model = new PartnerInfoMsg.Model { theDefault = 109, select = 109 } };
        partner.model.package.Add(1308101001);
        s = TestData.EnterGame(TestData.Open(EFunction.MountStage), TestData.Open(EFunction.Wing), TestData.Open(EFunction.Partner),
            (SMsgDefine.MSG_Economy, new UpEconomyMsg { gold = (int)gold, diamond = (int)diamond }),
            (SMsgDefine.MSG_Package_Info, Pack(items.Length > 0 ? items : Held)),
            (SMsgDefine.MSG_Fashion_Info, fashion), (SMsgDefine.MSG_Suit_Update, suits), (SMsgDefine.MSG_Partner_Info, partner));
    }

    /// <summary>
    /// Only active labels are returned, so a hidden window's text never counts. A missing root
    /// gives an empty sequence.
    /// </summary>
    static IEnumerable<UILabel> Labels(string root = "UI Root")
    {
        GameObject go = GameObject.Find(root);
        return go == null ? Enumerable.Empty<UILabel>() : go.GetComponentsInChildren<UILabel>(false);
    }

    /// <summary>
    /// Matches whole label text, including any colour tags in it.
    /// </summary>
    static bool Shows(string text, string root = "UI Root") { return Labels(root).Any(l => l.text == text); }

    /// <summary>Clicks the button whose label reads text (under root).</summary>
    static void Click(string text, string root = "UI Root")
    {
        // Taps the parent of the first active label with exactly this text; First throws when none
        // is shown, failing the test there.
        Tap(Labels(root).First(l => l.text == text).transform.parent.gameObject);
    }

    /// <summary>Clicks the button drawn with sprite id.</summary>
    static void ClickSprite(int id)
    {
        // Same as Click but keyed on the sprite name, which is the id as a string.
        Tap(GameObject.Find("UI Root").GetComponentsInChildren<UISprite>(false).First(x => x.spriteName == id.ToString()).transform.parent.gameObject);
    }

    /// <summary>Nothing was sent since the last drain.</summary>
    void NothingSent()
    {
        // Waits 100 ms for a frame to arrive before checking; use after Drain so earlier frames
        // are not counted.
        System.Threading.Thread.Sleep(100);
        Assert.False(s.DataAvailable);
    }

    /// <summary>
    /// Waits 100 ms, then reads and drops every pending frame.
    /// </summary>
    void Drain()
    {
        int id;
        System.Threading.Thread.Sleep(100);
        while (s.DataAvailable) TestData.ReadFrame(s, out id);
    }

    /// <summary>
    /// Exp is fixed at 40; times counts the diamond upgrades already used.
    /// </summary>
    static MountGetMsg Mount(uint stage, uint level, uint select, uint times = 0)
    {
        return new MountGetMsg { stage = stage, level = level, exp = 40, curSelect = select, times = times };
    }

    /// <summary>Opens the system screen on a tab (it opens on the tab shown last).</summary>
    static void OpenTab(string tab)
    {
        Tap(MainScreen + "BaseSystem");
        Tap("UI Root/PanelBase/UI/UIBaseSystem/Center/tab_" + tab);
    }

    /// <summary>
    /// The mount tab sends a mount get request, which is read before answering. Answer then waits
    /// for the level label built from the pushed level.
    /// </summary>
    void OpenMount(MountGetMsg mount)
    {
        OpenTab("mount");
        Read(s, SMsgDefine.REQ_Mount_Get);
        Answer(s, SMsgDefine.MSG_Mount_Get, mount, () => Shows(Str("level_info", "LV." + mount.level)));
    }

    /// <summary>
    /// The suit tab sends a wing get request. Its answer is awaited through MWing, since the suit
    /// page has no label of its own to wait for.
    /// </summary>
    void OpenSuit()
    {
        OpenTab("suit");
        Read(s, SMsgDefine.REQ_Wing_Get);
        Answer(s, SMsgDefine.MSG_Wing_Get, new WingGetMsg { stage = 1, level = 9 }, () => LSingleton<MWing>.Instance.TheEWing != null);
    }

    // ---- jobs ----

    [Fact]
    public void MountLevelsUpThenStagesUpWithTheAnswersRedrawn()
    {
        Enter();
        OpenMount(Mount(1, 9, 1));
        // Five feed held, one needed per level.
        Assert.True(Shows("Mount Feed ( 5 / 1 )"));

        Click(Str("up_level"));
        MountUpLevelReq up = Read<MountUpLevelReq>(s, SMsgDefine.REQ_Mount_UpLevel);
        // Num 1 and kind 0 mean one level paid with feed, set against kind 1 for diamonds below.
        Assert.Equal((1u, 0), (up.num, up.kind));
        MountUpLevelMsg level = new MountUpLevelMsg { level = 10 };
        level.mult.AddRange(new uint[] { 1, 2 });
        // At lvMax the page turns to stage-up: blessing instead of exp.
        Answer(s, SMsgDefine.MSG_Mount_UpLevel, level, () => Shows(Str("up_stage")) && Shows("0 / 10000"));

        // The stage-up request asks for 5.
        Click(Str("up_stage"));
        Assert.Equal(5u, Read<MountUpStageReq>(s, SMsgDefine.REQ_Mount_UpStage).num);
        MountUpStageMsg stage = new MountUpStageMsg { stage = 2, select = 2 };
        stage.addShow.AddRange(new uint[] { 4000, 7000 });
        // Stage 2 resets the level to 0 and turns the page back to level-up.
        Answer(s, SMsgDefine.MSG_Mount_UpStage, stage, () => Shows("White Horse") && Shows(Str("level_info", "LV.0")) && Shows(Str("up_level")));
    }

    [Fact]
    public void MountPreviewsOtherMountsAndSelectUnridesTheRiddenOne()
    {
        Enter();
        OpenMount(Mount(1, 9, 1));
        // Sprite 3063 moves the preview one stage on and 3062 back, as the asserts on the shown
        // names bear out.
        ClickSprite(3063);
        Assert.True(Shows("White Horse") && Shows("Stage 2"));
        ClickSprite(3062);
        Assert.True(Shows("Brown Horse") && !Shows("White Horse"));

        // Selecting the mount being ridden sends id 0, which unrides it. After the answer, sprite
        // 3138 is gone.
        Click(Str("mount_tip10"));
        Assert.Equal(0u, Read<MountSelectReq>(s, SMsgDefine.REQ_Mount_Select).id);
        Answer(s, SMsgDefine.MSG_Mount_Get, Mount(1, 9, 0), () => LSingleton<MMount>.Instance.TheEMount.curSelected == 0);
        Assert.Null(GameObject.Find("UI Root").GetComponentsInChildren<UISprite>(false).FirstOrDefault(x => x.spriteName == "3138"));
    }

    [Fact]
    public void WingLevelsUpThenStagesUpWithTheAnswersRedrawn()
    {
        Enter();
        OpenTab("wing");
        Read(s, SMsgDefine.REQ_Wing_Get);
        // Level 9 with exp 30 shows "30 / 550".
        Answer(s, SMsgDefine.MSG_Wing_Get, new WingGetMsg { stage = 1, level = 9, exp = 30 }, () => Shows("30 / 550"));

        Click(Str("up_level"));
        Assert.Equal(1u, Read<WingUpLevelReq>(s, SMsgDefine.REQ_Wing_UpLevel).num);
        WingUpLevelMsg level = new WingUpLevelMsg { level = 10 };
        level.mult.Add(1);
        Answer(s, SMsgDefine.MSG_Wing_UpLevel, level, () => Shows(Str("up_stage")));

        Click(Str("up_stage"));
        Assert.Equal(5u, Read<WingUpStageReq>(s, SMsgDefine.REQ_Wing_UpStage).num);
        WingUpStageMsg stage = new WingUpStageMsg { stage = 2 };
        stage.addShow.AddRange(new uint[] { 5000, 6000 });
        Answer(s, SMsgDefine.MSG_Wing_UpStage, stage, () => Shows("Light Wings") && Shows(Str("level_info", "LV.0")));
        // The stage just reached can be chosen at once.
        Click(Str("Wing_Select"));
        // The select must name the stage just reached, 2.
        Assert.Equal(2u, Read<WingSelectReq>(s, SMsgDefine.REQ_Wing_Select).stage);
    }

    [Fact]
    public void WingPreviewsTheNextStageAndSelectShowsTheWingOnTheRole()
    {
        Enter();
        OpenTab("wing");
        Read(s, SMsgDefine.REQ_Wing_Get);
        Answer(s, SMsgDefine.MSG_Wing_Get, new WingGetMsg { stage = 1, level = 9 }, () => Shows("Feather Wings"));
        ClickSprite(3063);
        Assert.True(Shows("Light Wings") && Shows(Str("Wing_CombatUp", "19")));
        ClickSprite(3062);

        Click(Str("Wing_Select"));
        // Selecting a wing first resets the BACKSUIT fashion, then selects the wing; the Reads
        // fail if that order changes. The model update carries pendant 9001, after which sprite
        // 3138 shows.
        Assert.Equal((uint)UISuit.DefaultFashion.BACKSUIT, Read<FashionResetReq>(s, SMsgDefine.REQ_Fashion_Reset).id);
        Assert.Equal(1u, Read<WingSelectReq>(s, SMsgDefine.REQ_Wing_Select).stage);
        Answer(s, SMsgDefine.MSG_Update_Model, new UpdateModelMsg { avatar = new PAvatar { pendant = 9001 } },
            () => LSingleton<MRole>.Instance.eActor.avatar.Pendant.id == 9001);
        Assert.NotNull(GameObject.Find("UI Root").GetComponentsInChildren<UISprite>(false).FirstOrDefault(x => x.spriteName == "3138"));
    }

    [Fact]
    public void SuitPageTabsShowTheirItems()
    {
        Enter();
        OpenSuit();
        // The suit list shows both suits, the second with a red "2" out of 5.
        Assert.True(Shows("Knight Suit") && Shows("Guard Suit") && Shows("[ff0000]2[-]/5"));
        var tabs = new[] { ("SuitText17", "[9b816b]Red Robe[-]"), ("SuitText18", "[00ff00]Blue Hat[-]"), ("SuitText26", "Iron Sword"),
            ("SuitText37", Str("SuitText39")), ("SuitText19", Str("SuitText28")), ("partner_table_1", "[10102315]Fox Sprite[-]") };
        // Each tab must show its item; the tab key is passed as the assert message so a failure
        // names it.
        foreach (var (tab, item) in tabs)
        {
            Click(Str(tab));
            Assert.True(Shows(item), tab);
        }
        // A suit piece's icon shows the item's tip.
        Click(Str("SuitText16"));
        // Sprite 3082 is a suit piece's icon on the first tab.
        ClickSprite(3082);
        Assert.True(IFUI.TipsSingleton<UIHerosoulMarketTips>.Instance.IsActive);
    }

    [Fact]
    public void SuitPageOpensWhenTheServerPushedNoSuit()
    {
        // Only Wing is opened and no suits, fashions or package are pushed; the page must still
        // open, with no suit listed.
        s = TestData.EnterGame(TestData.Open(EFunction.Wing));
        OpenSuit();
        Assert.True(Shows(Str("SuitText16")) && !Shows("Knight Suit"));
    }

    [Fact]
    public void SuitFashionsAndPartnerLookArePutOnWithTheAnswersRedrawn()
    {
        Enter();
        OpenSuit();
        Click(Str("SuitText7"));
        // The wear button sends the selected suit's id. Its answer turns that suit's name green.
        Assert.Equal(110001u, Read<PutonSuitReq>(s, SMsgDefine.REQ_Suit_Puton).id);
        Answer(s, SMsgDefine.MSG_Suit_Puton, new PutonSuitMsg { id = 110001 }, () => Shows("[00ff00]Knight Suit[-]"));

        Click(Str("SuitText17"));
        // The owned robe is selected before wearing, so the wear button sends a fashion puton for
        // it.
        Click("Blue Robe");
        Click(Str("SuitText7"));
        Assert.Equal(1131100021u, Read<FashionPutonReq>(s, SMsgDefine.REQ_Fashion_Puton).id);
        FashionPutonMsg puton = new FashionPutonMsg { id = 1131100021 };
        puton.items.Add(new FashionPutonMsg.Item { part = 1, id = 1131100021 });
        Answer(s, SMsgDefine.MSG_Fashion_Puton, puton, () => Shows("[00ff00]Blue Robe[-]"));

        Click(Str("SuitText18"));
        // This entry on the hat tab resets that part instead, sending a fashion reset with id 2.
        Click("默认");
        Click(Str("SuitText7"));
        Assert.Equal(2u, Read<FashionResetReq>(s, SMsgDefine.REQ_Fashion_Reset).id);
        Answer(s, SMsgDefine.MSG_Fashion_Reset, new FashionResetMsg { id = 2 }, () => Shows("Blue Hat"));

        Click(Str("partner_table_1"));
        Click("[10102315]Fox Sprite[-]");
        Click(Str("SuitText7"));
        // On the partner tab the wear button sends a model change for model 201; the answer names
        // it selected.
        Assert.Equal(201u, Read<PartnerModelChangeReq>(s, SMsgDefine.REQ_Partner_ModelChange).id);
        PartnerModelChangeMsg look = new PartnerModelChangeMsg { theDefault = 109, select = 201 };
        look.package.Add(1308101001);
        Answer(s, SMsgDefine.MSG_Partner_ModelChange, look, () => Shows("[00ff00]Fox Sprite[-]"));
    }

    [Fact]
    public void AFashionIsBoughtWithDiamondsAndTheDressWheelOpensFromItsCorner()
    {
        Enter();
        OpenSuit();
        Click(Str("SuitText17"));
        Click("[9b816b]Red Robe[-]");
        Click(Str("Shop_Buy"), "UI Root/PanelBase/UI/UIBaseSystem");
        // The recommend tip shows a price of 100 diamonds. Buying goes through that tip and a
        // confirm hint before the request is sent.
        Assert.True(Shows("100" + Str("Shop_Diamond"), "UI Root/PanelBase/Tips/UIEquipRecommend"));
        Click(Str("Shop_Buy"), "UI Root/PanelBase/Tips/UIEquipRecommend");
        Click(Str("ok"), "UI Root/PanelBase/Error/UIHintWindow");
        Assert.Equal(1131100011u, Read<FashionBuyReq>(s, SMsgDefine.REQ_Fashion_Buy).id);
        Answer(s, SMsgDefine.MSG_Fashion_Buy, new FashionBuyMsg { id = 1131100011 }, () => Shows("Red Robe"));

        Click("Blue Robe");
        // Sprite 3236 in the corner asks for dress info of the selected fashion 1131100021. The
        // answer's chip shows in the dress wheel window.
        ClickSprite(3236);
        Assert.Equal(1131100021u, Read<DressInfoReq>(s, SMsgDefine.REQ_Dress_Info).id);
        DressInfoMsg dress = new DressInfoMsg { cowwool = 3 };
        dress.dresses.Add(new DressInfoMsg.Dress { id = 1131100021 });
        dress.dresses[0].chips.Add(new Chip { id = 1, state = 1 });
        Answer(s, SMsgDefine.MSG_Dress_Info, dress, () => Shows(Str("dress_chip", "1", "1")));
        Assert.True(Shows("Blue Robe", "UI Root/PanelBase/UI/UIRotateDress"));
    }

    [Fact]
    public void GemsAreInlaidUpgradedAndErasedWithTheAnswersRedrawn()
    {
        const string Screen = "UI Root/PanelBase/UI/UIEquipment/Center/";
        Enter();
        Tap(MainScreen + "Equipment");
        // Slot 3's equipment has two empty holes, and the gem in package slot 11 goes into hole 1.
        // The request carries pos 3, index 1 and stone 11, the package slot, not the gem type.
        Tap(Screen + "equip3");
        Tap(Screen + "gem11");
        Click(Str("inlay"));
        InlayReq inlay = Read<InlayReq>(s, SMsgDefine.REQ_Inlay);
        Assert.Equal((3, 1, 11), (inlay.pos, inlay.index, inlay.stone));
        InlayMsg inlaid = new InlayMsg { pos = 3 };
        inlaid.holes.Add(new InlayMsg.Hole { index = 1, id = 30101 });
        Answer(s, SMsgDefine.MSG_Inlay, inlaid, () => Shows("Green Gem Lv1", Screen + "hole3_1"));

        Tap(Screen + "hole0_1");
        // Upgrading slot 0's hole 1 needs confirming. The answer replaces 30001 with 30002, shown
        // as the level 2 gem.
        Click(Str("upLevel"));
        Click(Str("ok"));
        Assert.Equal(1, Read<StoneUpgradeReq>(s, SMsgDefine.REQ_StoneUpgrade).index);
        StoneUpgradeMsg upgraded = new StoneUpgradeMsg { pos = 0 };
        upgraded.holes.Add(new StoneUpgradeMsg.Hole { index = 1, id = 30002 });
        Answer(s, SMsgDefine.MSG_StoneUpgrade, upgraded, () => Shows("Red Gem Lv2", Screen + "hole0_1"));

        Tap(Screen + "hole0_1");
        Click(Str("chaixieBaoshi"));
        // Erasing shows a 400 gold cost before the confirm. The answer's hole id 0 redraws the
        // hole as empty.
        Assert.True(Shows(Str("erase_tips", "400")));
        Click(Str("ok"));
        EraseReq erase = Read<EraseReq>(s, SMsgDefine.REQ_Erase);
        Assert.Equal((0, 1), (erase.pos, erase.index));
        EraseMsg erased = new EraseMsg { pos = 0 };
        erased.holes.Add(new EraseMsg.Hole { index = 1, id = 0 });
        Answer(s, SMsgDefine.MSG_Erase, erased, () => Shows(Str("hole_empty"), Screen + "hole0_1"));
    }

    [Fact]
    public void GemsAreCombinedAndTheWindowShowsTheNewCounts()
    {
        Enter();
        Tap(MainScreen + "Equipment");
        Tap("UI Root/PanelBase/UI/UIEquipment/Center/gem10");
        Click(Str("compoundBtn"));
        // Seven gems held against three needed reads "(7/3)". Combining asks for one 30002 made
        // from slot 10.
        Assert.True(Shows("(7/3)"));
        Click(Str("heCheng"));
        ProductReq req = Read<ProductReq>(s, SMsgDefine.REQ_Product);
        Assert.Equal((1, 10, 30002, 1), (req.item, req.pos, req.target, req.num));
        // The shrunken package is pushed before the product answer, so the redraw after the answer
        // finds 4 left and the new gem.
        TestData.WriteMsg(s, SMsgDefine.MSG_Package_Info, Pack(It(0, 20001, 1, 30001, 0), It(10, 30001, 4), It(14, 30002, 1)));
        Answer(s, SMsgDefine.MSG_Product, new ProductMsg { srcStonePos = 10, desStoneId = 30002, desStoneNum = 1 },
            () => Shows("(4/3)") && Shows("Red Gem Lv2 x1"));
    }

    [Fact]
    public void TrackingACostItemOpensTheTraceAndATargetLeavesForIt()
    {
        Enter();
        OpenMount(Mount(1, 9, 1));
        Click(Str("Cost"));
        // The cost item on the mount page is 10004, so tracking sends that id.
        Assert.Equal(10004u, Read<PTrackItemReq>(s, SMsgDefine.REQ_TrackItem).item);
        PTrackItemMsg where = new PTrackItemMsg();
        where.ins_indexs.Add(new PTrackInsStar { id = 1010, star = 3, count = 2 });
        where.pur_indexs.Add(2);
        Answer(s, SMsgDefine.MSG_TrackItem, where, () => Shows(Str("trace_instance", "1010", "3", "2")));
        Assert.True(Shows("Mount Feed") && Shows(Str("trace_shop", "2")));

        // The shop row asks for the shop it names; the instance row enters its instance.
        Click(Str("trace_shop", "2"));
        // The shop row asks for the normal shop.
        Assert.Equal((uint)MShop.Type.Normal, Read<ShopGetReq>(s, SMsgDefine.REQ_Shop_Get).shop_id);
        OpenMount(Mount(1, 9, 1));
        Click(Str("Cost"));
        // The trace is reopened from the mount page. The instance row closes the base system
        // window and sends an enter request for stage 1010.
        Answer(s, SMsgDefine.MSG_TrackItem, where, () => Shows(Str("trace_instance", "1010", "3", "2")));
        Click(Str("trace_instance", "1010", "3", "2"));
        Assert.False(IFUI.UISingleton<UIBaseSystem>.Instance.IsActive);
        Assert.Equal(1010u, Read<EnterStageReq>(s, SMsgDefine.REQ_Scene_EnterStage).stageId);
    }

    // ---- rules the windows keep ----

    [Fact]
    public void InlayRefusesAGemOfTheWrongKindOrARepeatedAttribute()
    {
        Enter();
        Tap(MainScreen + "Equipment");
        // Each gem is tried in turn with a drain before the tap; the error tip must show and no
        // frame may follow.
        foreach (var (gem, tip) in new[] { ("gem11", "inlay_error_tips5"), ("gem10", "inlay_error_tips7") })
        {
            Tap("UI Root/PanelBase/UI/UIEquipment/Center/" + gem);
            Drain();
            Click(Str("inlay"));
            Assert.True(Shows(Str(tip)), tip);
            NothingSent();
        }
    }

    [Fact]
    public void GemRemovalNeedsGoldAndAnUpgradeItsMaterials()
    {
        // Only 100 gold, slot 0 with gem 30001 in hole 1, and one more 30001 in the package.
        Enter(100, 0, It(0, 20001, 1, 30001, 0), It(10, 30001, 1));
        Tap(MainScreen + "Equipment");
        Tap("UI Root/PanelBase/UI/UIEquipment/Center/hole0_1");
        Drain();
        Click(Str("chaixieBaoshi"));
        Click(Str("ok"));
        // Removal costs more than the 100 gold held, so accepting shows the gold error and sends
        // nothing.
        Assert.True(Shows(Str("gold_not_enough")));
        NothingSent();

        // Upgrading needs 3 gems: 1 held and the one set are short, so accepting only says so.
        TestData.WriteMsg(s, SMsgDefine.MSG_Economy, new UpEconomyMsg { gold = 1000 });
        // Waits for the role's gold to read 1000, so the upgrade check below runs with enough
        // gold.
        Assert.True(TestData.TickUntil(() => LSingleton<MRole>.Instance.eEconomy.gold == 1000));
        Tap("UI Root/PanelBase/UI/UIEquipment/Center/hole0_1");
        Click(Str("upLevel"));
        Click(Str("ok"));
        Assert.True(Shows("Red Gem Lv1" + Str("PartnerWeapon3")));
        NothingSent();
    }

    [Fact]
    public void MountWithoutFeedUpgradesWithDiamondsWithinTheVipAllowance()
    {
        // No gold, 5 diamonds and no feed, so the level-up falls to the diamond button labelled "
        // 10".
        Enter(0, 5, It(0, 20001, 1));
        OpenMount(Mount(1, 1, 1));
        Drain();
        // Five diamonds are short of the button's 10, so it shows the diamond error and sends
        // nothing.
        Click("    10");
        Assert.True(Shows(Str("diamond_not_enough")));
        NothingSent();

        TestData.WriteMsg(s, SMsgDefine.MSG_Economy, new UpEconomyMsg { diamond = 100 });
        // The mount get push is what Answer waits behind; the condition checks that the diamond
        // push of 100 was applied.
        Answer(s, SMsgDefine.MSG_Mount_Get, Mount(1, 1, 1), () => LSingleton<MRole>.Instance.eEconomy.diamond == 100);
        Click("    10");
        Click(Str("ok"));
        MountUpLevelReq req = Read<MountUpLevelReq>(s, SMsgDefine.REQ_Mount_UpLevel);
        // Num 1 with kind 1: one level paid with diamonds.
        Assert.Equal((1u, 1), (req.num, req.kind));

        // VIP 0 allows 2 diamond upgrades a day: with both used the buttons are off.
        Answer(s, SMsgDefine.MSG_Mount_Get, Mount(1, 1, 1, 2), () => Shows(Str("Wing_Vip1", "0")));
        // The button's collider is disabled, so taps cannot reach it.
        Assert.False(Labels().First(l => l.text == "    10").transform.parent.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void ADiamondMountNotBoughtOffersTheRechargeShop()
    {
        Enter();
        // Stage 2 is ridden, and the preview moves on to the next mount, which is not owned.
        OpenMount(Mount(2, 1, 2));
        ClickSprite(3063);
        Assert.True(Shows("Golden Horse"));
        Click(Str("mount_tip10"));
        Click(Str("ok"));
        // Confirming the select on it asks for the recharge shop.
        Assert.Equal((uint)MShop.Type.Recharge, Read<ShopGetReq>(s, SMsgDefine.REQ_Shop_Get).shop_id);
    }

    [Fact]
    public void ASuitNotFullyCollectedCannotBeWorn()
    {
        Enter();
        OpenSuit();
        // The second suit is listed but not fully collected; wearing it sends no frame after the
        // drain.
        Click("Guard Suit");
        Drain();
        Click(Str("SuitText7"));
        NothingSent();
    }
}
