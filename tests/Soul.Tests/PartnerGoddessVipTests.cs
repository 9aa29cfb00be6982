/*
 * Tests drive the client's partner, goddess, Venus love, hero soul, hunt-devil and VIP badge
 * screens against a loopback gate. Each test enters the game through TestData.EnterGame, which
 * sends the given pushes while entering, then taps widgets found by label text. Each request the
 * client sends is read from the gate stream s, and Answer writes the reply and runs frames until
 * the screen shows the expected text. The static helpers at the top build the gate's pushes, and
 * the client-side helpers read label texts from a window or from the error layer.
 */
using System.IO;
using System.Linq;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;
using static TestData;

/// <summary>Partner, goddess, Venus love, hero souls, hunt-devil cards and VIP badges, reached from the main screen against a loopback gate.</summary>
public class PartnerGoddessVipTests
{
    /// <summary>
    /// The gate side of the current test's connection. xUnit builds a new class instance for each
    /// test, so every test holds its own stream here.
    /// </summary>
    Stream s;

    // ---- the gate's side ----

    static (int, object) SoulsPush()
    {
        // The soul package holds two souls, id 10101 at level 3 and 10201 at level 2; the partner
        // and hero-soul tests look for these levels on screen.
        SoulInfoMsg m = new SoulInfoMsg();
        m.package.Add(new SoulInfoMsg.Soul { id = 10101, level = 3 });
        m.package.Add(new SoulInfoMsg.Soul { id = 10201, level = 2 });
        return (SMsgDefine.MSG_Soul_Info, m);
    }

    /// <summary>
    /// Builds stage info with current stage cur, two stages, and souls placed on positions 1 to on,
    /// each with a package entry at hp 500.
    /// </summary>
    static SoulStageInfoMsg Stage(uint cur, int on)
    {
        SoulStageInfoMsg m = new SoulStageInfoMsg { curindex = cur };
        m.stages.Add(new SoulStageInfoMsg.Stage { index = 1, id = 1 });
        m.stages.Add(new SoulStageInfoMsg.Stage { index = 2, id = 2 });
        for (uint i = 1; i <= on; i++)
        {
            // The index alternates 1, 2, 1, 2: position 1 gives 1 + 2 % 2 = 1, and position 2
            // gives 1 + 3 % 2 = 2. With on = 0 the loop does not run and no soul is placed.
            m.on.Add(new SoulStageInfoMsg.On { pos = i, index = 1 + (i + 1) % 2 });
            m.package.Add(new SoulStageInfoMsg.Soul { pos = i, hp = 500 });
        }
        return m;
    }

    // ---- the client's side ----

    static void TapMain(string function) { TestData.Tap(GameObject.Find("UI Root/PanelBase/Main/UIMain/Center/" + function)); }

    /// <summary>Taps the button whose label shows text (the last one drawn when several do).</summary>
    static void Tap(FUIManage ui, string text)
    {
        // Last throws when no label has the text, which fails the test. The tap goes to the
        // label's parent object, not to the label itself.
        TestData.Tap(ui.GameObj.GetComponentsInChildren<UILabel>().Last(l => l.text == text).transform.parent.gameObject);
    }

    static string[] Texts(FUIManage ui) { return ui.GameObj.GetComponentsInChildren<UILabel>().Select(l => l.text).ToArray(); }

    /// <summary>
    /// Failed checks such as missing gold, diamonds or VIP level show their message on the "Error"
    /// layer, so the tests look for it there.
    /// </summary>
    static string[] Errors() { return FUITool.GetLayer("Error").GetComponentsInChildren<UILabel>().Select(l => l.text).ToArray(); }

    /// <summary>
    /// The confirm dialog. Tests press its sure_qr button to go ahead with a paid or risky action.
    /// </summary>
    static UIHintWindow Hint { get { return ErrorSingleton<UIHintWindow>.Instance; } }

    // ---- jobs ----

    [Fact]
    public void PartnerShowsShipWeaponsAndSoulsThenTrainsByGoldAndDiamonds()
    {
        // A level 2 partner with two weapons, at positions 0 and 1, and two soul slots that point
        // at package entries 1 and 2.
        PartnerInfoMsg p = new PartnerInfoMsg { level = 2, combat = 1450, actorid = 601, attr = new PActorAttr(), model = new PartnerInfoMsg.Model() };
        p.weapons.Add(new PartnerInfoMsg.Weapon { id = 10001, level = 1 });
        p.weapons.Add(new PartnerInfoMsg.Weapon { id = 10002, pos = 1, level = 1 });
        p.souls.Add(new PartnerInfoMsg.Soul { pos = 0, index = 1 });
        p.souls.Add(new PartnerInfoMsg.Soul { pos = 1, index = 2 });
        s = TestData.EnterGame(TestData.Open(EFunction.Partner), TestData.Open(EFunction.PartnerPeiXun), SoulsPush(), (SMsgDefine.MSG_Partner_Info, p));
        // 5000 gold is enough for a 2000-gold training but not for the 16000-gold one.
        TestData.WriteMsg(s, SMsgDefine.MSG_Economy, new UpEconomyMsg { gold = 5000, diamond = 300 });
        TestData.WriteMsg(s, SMsgDefine.MSG_VipBadge_Info, new VipBadgeInfoMsg { viplv = 3 });
        // Waits until VIP level 3 has reached MVip, because diamond training is refused below VIP
        // 3 (see TrainingByDiamondsNeedsVipThree).
        Assert.True(TestData.TickUntil(() => LSingleton<MVip>.Instance.mLv == 3));

        TapMain("Partner");
        UIPartner w = UISingleton<UIPartner>.Instance;
        Assert.Contains("Squire", Texts(w));
        string[] sprites = w.GameObj.GetComponentsInChildren<UISprite>().Select(x => x.spriteName).ToArray();
        // Each weapon's icon sprite is named by its id.
        Assert.Contains("10001", sprites);
        Assert.Contains("10002", sprites);
        Assert.Contains("3", Texts(w)); // the souls' levels on their slots
        Assert.Contains("2", Texts(w));

        Tap(w, Str("partner_table_3"));
        Read<TrainInfoReq>(s, SMsgDefine.REQ_Train_Info);
        // remain 0 leaves the full timer. A level 2 partner shows 16 hours here, while the level 1
        // partner in TrainingByDiamondsNeedsVipThree shows 8 hours.
        Answer(s, SMsgDefine.MSG_Train_Info, new TrainInfoMsg { remain = 0, token = 2 }, () => Texts(w).Contains("16:00:00/16:00:00"));
        Tap(w, Str("PartnerTrain8")); // 16000 exp for 16000 gold
        Assert.Contains(Str("gold_not_enough"), Errors());

        // The diamond training asks for confirmation first and is then sent with @double set to 1.
        Tap(w, Str("PartnerTrain9"));
        Tap(Hint, Str("sure_qr"));
        Assert.Equal(1, Read<TrainExpReq>(s, SMsgDefine.REQ_Train_Exp).@double);
        // remain 50400 s out of a 16-hour cap of 57600 s means 7200 s have passed, so the timer
        // reads 02:00:0x. At 16000 exp for 16 hours, that is 1000 exp per hour.
        Answer(s, SMsgDefine.MSG_Train_Exp, new TrainExpMsg { remain = 50400, exp = 32000, train_count = 1 }, () => Texts(w).Any(t => t.StartsWith("02:00:0")));
        Tap(w, Str("PartnerTrain8")); // two hours passed: 2000 exp for 2000 gold
        // The confirm text takes the exp, the currency name and the cost, here 2000, gold and
        // 2000.
        Assert.Contains(string.Format(Str("PartnerTrain10"), 2000, Str("gold"), 2000), Texts(Hint));
        Tap(Hint, Str("sure_qr"));
        // The gold training is sent with @double set to 0.
        Assert.Equal(0, Read<TrainExpReq>(s, SMsgDefine.REQ_Train_Exp).@double);
    }

    [Fact]
    public void GoddessWindowGivesAGiftAndAGoodMenCardThenShowsTheAttributes()
    {
        s = TestData.EnterGame(TestData.Open(EFunction.Goddess));
        TapMain("Activity");
        Tap(UISingleton<UIActivityIn>.Instance, "Goddess");
        // This request's body is read and ignored.
        Read(s, SMsgDefine.REQ_GODDESS_INFO);
        // gift_count 3 and good_men_count 2 are the goddess gift and good-men card stocks.
        GoddessInfoRsp info = new GoddessInfoRsp { gift_count = 3, good_men_count = 2 };
        info.goddesses.Add(new GoddessMsg { id = 1, friend_value = 40, stage = 1 });
        info.goddesses.Add(new GoddessMsg { id = 2, friend_value = 10 });
        UIGoddess w = UISingleton<UIGoddess>.Instance;
        Answer(s, SMsgDefine.MSG_Goddess_Info, info, () => w.IsActive);
        // The cap after the slash does not come from the message; the client supplies it, giving
        // 100 for goddess 1 at stage 1 and 200 for goddess 2.
        Assert.Contains(string.Format(Str("goddess"), 1) + "  40/100", Texts(w));
        Assert.Contains(string.Format(Str("goddess"), 2) + "  10/200", Texts(w));

        // gift1 opens the gift tip for goddess 1.
        TestData.Tap(w.GameObj.transform.Find("Center/gift1").gameObject);
        UIGoddessGift gift = TipsSingleton<UIGoddessGift>.Instance;
        Tap(gift, Str("gd_gift_button"));
        GoddessGiftReq req = Read<GoddessGiftReq>(s, SMsgDefine.REQ_Goddess_Gift);
        // The plain gift is sent for goddess id 1 with type 0.
        Assert.Equal((1u, 0), (req.id, req.type));
        // Each heart adds 10 pending friendship that is not yet committed: 2 hearts show +20 next
        // to the current 40.
        Answer(s, SMsgDefine.MSG_Goddess_Gift, new GoddessGiftRsp { heart_count = 2 }, () => Texts(gift).Contains("40[11101010](+20)[-]/100"));
        Tap(gift, Str("gd_good_mem"));
        Read<GoddessGiftReq>(s, SMsgDefine.REQ_Goddess_GoodMen);
        // The good-men card raises the hearts to 3, so the pending gain becomes +30.
        Answer(s, SMsgDefine.MSG_Goddess_Gift, new GoddessGiftRsp { heart_count = 3 }, () => Texts(gift).Contains("40[11101010](+30)[-]/100"));
        Assert.Contains(LSingleton<MCsv>.Instance.Str("gd_good_mem_tip", "1"), Texts(gift)); // one good-men card spent

        // Confirming commits the gift, and 40 + 30 = 70 matches the friend_value in the answer.
        Tap(gift, Str("sure_qr"));
        Read(s, SMsgDefine.REQ_Goddess_SureGift);
        Answer(s, SMsgDefine.MSG_Goddess_SureGift, new GoddessSureGiftRsp { id = 1, friend_value = 70, stage = 1, gift_count = 2 },
            () => Texts(w).Contains(string.Format(Str("goddess"), 1) + "  70/100"));
        Tap(w, Str("gd_total_attr"));
        // Only goddess 1 is at stage 1, so one active goddess is counted.
        Assert.Contains(Str("gd_active_goddess") + " : [10102315]1[-]", Texts(TipsSingleton<UIGoddessAttr>.Instance));
    }

    [Fact]
    public void VenusLoveShowsTheEventTakesTheHeartAndWaitsForTheNextRound()
    {
        PDynActLogin acts = new PDynActLogin();
        // The activity's info is JSON, and its content field is the event text checked below.
        acts.acts.Add(new PDynActInfo { id = 111, act_stae = 1, info = "{\"content\": \"Meet at noon\"}" });
        s = TestData.EnterGame(TestData.Open(EFunction.VenusLove), (SMsgDefine.MSG_DynAct_Login, acts));
        TapMain("Activity");
        Tap(UISingleton<UIActivityIn>.Instance, "Venus love");
        Read<VenusLoveInfoReq>(s, SMsgDefine.REQ_VENUS_LOVE_INFO);
        UIVenusLove w = UISingleton<UIVenusLove>.Instance;
        Answer(s, SMsgDefine.MSG_VenusLove_Info, new VenusLoveInfoMsg(), () => w.IsActive);
        Assert.Contains("Meet at noon", Texts(w));

        // The draggable heart is the first collider object whose sprite is "15003".
        GameObject heart = w.GameObj.GetComponentsInChildren<BoxCollider>().Select(c => c.gameObject).First(g => g.GetComponent<UISprite>()?.spriteName == "15003");
        UICamera.Notify(heart, "OnPress", true);
        UICamera.Notify(heart, "OnDrag", new Vector2(0, 91)); // from -155 up onto the mark
        UICamera.Notify(heart, "OnPress", false);
        // Releasing after the drag sends the love request.
        Read<VenusLoveReq>(s, SMsgDefine.REQ_Venus_Love);
        // The placed heart is done: pressed and released again, it sends nothing.
        UICamera.Notify(heart, "OnPress", true);
        UICamera.Notify(heart, "OnPress", false);
        // The sleep gives a stray request time to arrive. DataAvailable on the gate's
        // NetworkStream then shows that nothing was written.
        System.Threading.Thread.Sleep(100);
        Assert.False(((System.Net.Sockets.NetworkStream)s).DataAvailable);
        // With all three results set and remain 7200, the window switches to the waiting state.
        Answer(s, SMsgDefine.MSG_VenusLove, new VenusLoveMsg { first = 1, second = 1, third = 1, remain = 7200 }, () => Texts(w).Contains(Str("VenusText5")));
        Assert.Equal(UIVenusLove.Type.Waiting, w.mType);
    }

    [Fact]
    public void HeroSoulTipsFromThePackageAndTheStageFoughtAndRedrawn()
    {
        // Stage 1 is current and two souls are placed.
        s = TestData.EnterGame(SoulsPush(), (SMsgDefine.MSG_SoulStage_Info, Stage(1, 2)));
        TapMain("HeroSoul");
        UIHerosoulEx w = UISingleton<UIHerosoulEx>.Instance;
        // Taps the package entry for the level 3 soul, which opens its tip.
        Tap(w, "Fire Soul LV.3");
        string[] tips = Texts(TipsSingleton<UIHerosoulTips>.Instance);
        Assert.Contains("[ffffff]1阶[-] Fire Soul [ffffff]LV.3[-]", tips);
        Assert.Contains("115", tips); // patk 100 + 3 * 5

        TestData.Tap(w.GameObj.transform.Find("Center/stage").gameObject);
        UIHerosoulStageTips1 stage = TipsSingleton<UIHerosoulStageTips1>.Instance;
        Assert.Contains("Ice Soul", Texts(stage));
        Tap(stage, Str("soul_stage13")); // two souls set up: asked first
        Tap(Hint, Str("sure_qr"));
        Read<SoulStageFightReq>(s, SMsgDefine.REQ_SoulStage_Fight);
        // The answer moves the current stage to 2, and the window shows soul_stage26 formatted
        // with 2.
        Answer(s, SMsgDefine.MSG_SoulStage_Info, Stage(2, 2), () => Texts(w).Contains(string.Format(Str("soul_stage26"), 2)));
        Tap(stage, Str("soul_stage13")); // stage 1 is passed now: no fight
        // No confirm dialog appears, so no fight request follows.
        Assert.False(Hint.IsActive);
    }

    [Fact]
    public void HuntdevilCardsAreAskedForDrawnAndOneOpenedAndRedrawn()
    {
        s = TestData.EnterGame(TestData.Open(EFunction.Explore));
        TapMain("Huntdevil");
        // Opening the screen sends the init request first.
        Read<PHuntdevilInit>(s, SMsgDefine.REQ_Huntdevil_Init);
        PHuntdevilOnCards cards = new PHuntdevilOnCards();
        cards.cards.Add(new PHuntdevilCard { index = 1, creater = "" });
        cards.cards.Add(new PHuntdevilCard { index = 2, state = 1, creater = "Bob", csvID = 2 });
        // haveCount 2 gives loot chances. Without this push, tapping a closed card fails (see
        // ClosedCardsNeedALootChance).
        TestData.WriteMsg(s, SMsgDefine.MSG_Huntdevil_Init, new PHuntdevilOnInit { haveCount = 2 });
        UIExplore w = UISingleton<UIExplore>.Instance;
        // Card 1 is closed with no creator; card 2 is open and shown by the name the client's data
        // gives csvID 2.
        Answer(s, SMsgDefine.MSG_Huntdevil_Cards, cards, () => Texts(w).Contains("Lake Wardens"));
        Assert.Contains(Str("hdt_tip1"), Texts(w));

        TestData.Tap(w.GameObj.transform.Find("Center/cards/card1").gameObject);
        // With chances left, tapping closed card 1 sends an open request with index 1.
        Assert.Equal(1u, Read<PHuntdevilOpenCard>(s, SMsgDefine.REQ_Huntdevil_OpenCard).index);
        // The gate reports card 1 opened, so the name for csvID 1 appears.
        cards.cards[0] = new PHuntdevilCard { index = 1, state = 1, creater = "Ann", csvID = 1 };
        Answer(s, SMsgDefine.MSG_Huntdevil_Cards, cards, () => Texts(w).Contains("Forest Hunters"));
        // The opened card's creator is shown as team leader in brackets.
        Assert.Contains(Str("left_bracket") + Str("team_leader") + Str("right_bracket") + "Ann", Texts(w));
    }

    [Fact]
    public void VipBadgeIsActivatedAndAnotherPlayersBadgeShown()
    {
        // Badge level 1 is active and the VIP level is 2.
        VipBadgeInfoMsg badges = new VipBadgeInfoMsg { activelv = 1, viplv = 2 };
        badges.badge.Add(new VipBadgeInfoMsg.VipBadge { lv = 1, active = 1 });
        // This EnterGameMsg replaces the default role. Its real VIP level of 3 is what allows the
        // next badge.
        s = TestData.EnterGame((SMsgDefine.MSG_VipBadge_Info, badges), (SMsgDefine.MSG_Economy, new UpEconomyMsg { diamond = 300 }),
            (SMsgDefine.MSG_EnterGame, new EnterGameMsg { objId = 10001, nick = "Arthur", career = 1, level = 12, viplevel = 2, vipbadge_lv = 1, vipreallevel = 3, avatar = new PAvatar(), curPos = new PVector2() }));
        TapMain("Vip");
        UIVip vip = UISingleton<UIVip>.Instance;
        Tap(vip, Str("vip_badge"));
        UIVipBadge w = TipsSingleton<UIVipBadge>.Instance;
        // The next badge, level 2, requires VIP 3.
        Assert.Contains("Reach VIP 3", Texts(w));
        Tap(w, Str("vipbadge5"));
        // Activation costs 300 diamonds, exactly the 300 pushed in the economy message.
        Assert.Contains(string.Format(Str("vipbadge6"), 300), Texts(Hint));
        Tap(Hint, Str("sure_qr"));
        // The request asks for level 2, the one after the active level 1.
        Assert.Equal(2u, Read<VipBadgeActiveReq>(s, SMsgDefine.REQ_VipBadge_Active).lv);
        Answer(s, SMsgDefine.MSG_VipBadge_Active, new VipBadgeActiveMsg { lv = 2, viplv = 3 }, () => Texts(w).Contains(Str("vipbadge4")));
        // The answer's viplv 3 also updates the VIP screen.
        Assert.Contains("VIP 3", Texts(vip));

        // Tapping a badge by its name on the VIP screen opens the tip for another player's badge.
        Tap(vip, "Bronze Badge");
        Assert.Contains(Str("vipbadge2"), Texts(TipsSingleton<UIVipBadgeOther>.Instance));
    }

    // ---- rules the jobs rest on ----

    [Fact]
    public void StageFightNeedsSoulsAndFightsAtOnceWithFour()
    {
        // Stage(1, 0) places no souls.
        s = TestData.EnterGame(SoulsPush(), (SMsgDefine.MSG_SoulStage_Info, Stage(1, 0)));
        TapMain("HeroSoul");
        TestData.Tap(UISingleton<UIHerosoulEx>.Instance.GameObj.transform.Find("Center/stage").gameObject);
        UIHerosoulStageTips1 stage = TipsSingleton<UIHerosoulStageTips1>.Instance;
        Tap(stage, Str("soul_stage13"));
        // With no soul placed, the fight is refused with an error and no confirm dialog.
        Assert.Contains(Str("soul_stage15"), Errors());
        Assert.False(Hint.IsActive);

        // Four placed souls make the fight go out at once, with no confirm dialog.
        Answer(s, SMsgDefine.MSG_SoulStage_Info, Stage(1, 4), () => Texts(stage).Count(t => t == "Fire Soul") == 3);
        Tap(stage, Str("soul_stage13"));
        Assert.False(Hint.IsActive);
        Read<SoulStageFightReq>(s, SMsgDefine.REQ_SoulStage_Fight);
    }

    [Fact]
    public void TrainingByDiamondsNeedsVipThree()
    {
        // No VIP push is sent, so the VIP level stays 0.
        PartnerInfoMsg p = new PartnerInfoMsg { level = 1, actorid = 601, attr = new PActorAttr(), model = new PartnerInfoMsg.Model() };
        s = TestData.EnterGame(TestData.Open(EFunction.Partner), TestData.Open(EFunction.PartnerPeiXun), (SMsgDefine.MSG_Partner_Info, p));
        TapMain("Partner");
        UIPartner w = UISingleton<UIPartner>.Instance;
        Tap(w, Str("partner_table_3"));
        Read<TrainInfoReq>(s, SMsgDefine.REQ_Train_Info);
        // An empty TrainInfoMsg gives the level 1 partner's full 8-hour timer.
        Answer(s, SMsgDefine.MSG_Train_Info, new TrainInfoMsg(), () => Texts(w).Contains("08:00:00/08:00:00"));
        Tap(w, Str("PartnerTrain9"));
        Assert.Contains(Str("vip_not_enough"), Errors());
        Assert.False(Hint.IsActive);
    }

    [Fact]
    public void ClosedCardsNeedALootChance()
    {
        s = TestData.EnterGame(TestData.Open(EFunction.Explore));
        TapMain("Huntdevil");
        // No init answer is sent, so the client holds no loot chance.
        Read<PHuntdevilInit>(s, SMsgDefine.REQ_Huntdevil_Init);
        PHuntdevilOnCards cards = new PHuntdevilOnCards();
        cards.cards.Add(new PHuntdevilCard { index = 1, creater = "" });
        Answer(s, SMsgDefine.MSG_Huntdevil_Cards, cards, () => Texts(UISingleton<UIExplore>.Instance).Contains(Str("hdt_tip1")));
        TestData.Tap(UISingleton<UIExplore>.Instance.GameObj.transform.Find("Center/cards/card1").gameObject);
        // The tap gives an error instead of an open request.
        Assert.Contains(Str("non_loot_count"), Errors());
    }

    [Fact]
    public void DiamondGiftNeedsDiamonds()
    {
        // No economy push is sent, so the client holds 0 diamonds.
        s = TestData.EnterGame(TestData.Open(EFunction.Goddess));
        TapMain("Activity");
        Tap(UISingleton<UIActivityIn>.Instance, "Goddess");
        Read(s, SMsgDefine.REQ_GODDESS_INFO);
        GoddessInfoRsp info = new GoddessInfoRsp();
        // Goddess 1 has the default stage, so no goddess is active.
        info.goddesses.Add(new GoddessMsg { id = 1, friend_value = 10 });
        Answer(s, SMsgDefine.MSG_Goddess_Info, info, () => UISingleton<UIGoddess>.Instance.IsActive);
        Tap(UISingleton<UIGoddess>.Instance, Str("gd_total_attr")); // no active goddess: nothing to total
        Assert.False(TipsSingleton<UIGoddessAttr>.Instance.IsActive);
        TestData.Tap(UISingleton<UIGoddess>.Instance.GameObj.transform.Find("Center/gift1").gameObject);
        Tap(TipsSingleton<UIGoddessGift>.Instance, Str("gd_gift_button_diamond"));
        // The diamond gift is checked against the balance only after confirmation.
        Tap(Hint, Str("sure_qr"));
        Assert.Contains(Str("diamond_not_enough"), Errors());
    }

    [Fact]
    public void BadgeAboveTheRealVipLevelLeadsToTheVipScreen()
    {
        // No vipreallevel is set, so the real VIP level is 0, below what badge 2 needs.
        s = TestData.EnterGame((SMsgDefine.MSG_EnterGame, new EnterGameMsg { objId = 10001, nick = "Arthur", career = 1, level = 12, vipbadge_lv = 1, avatar = new PAvatar(), curPos = new PVector2() }));
        TapMain("Vip"); // the role's real VIP level (0) is below the next badge's
        Tap(UISingleton<UIVip>.Instance, Str("vip_badge"));
        // With the VIP level too low, this button leads to the VIP screen.
        Tap(TipsSingleton<UIVipBadge>.Instance, Str("VIPTaste24"));
        Assert.True(UISingleton<UIVip>.Instance.IsActive);
        Assert.Contains("VIP 0", Texts(UISingleton<UIVip>.Instance));
    }
}
