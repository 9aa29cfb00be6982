/*
 * Drives the game's activity, sign-in, shop and gold windows as a player would, and checks both
 * what they draw and the requests they send. Each test enters the game through TestData, which
 * returns the stream of a loopback gate. A tap makes the client write a request, and Read takes it
 * from the stream by its message id. Answer then writes the server's reply together with a
 * condition on the UI that the reply must bring about. The builders below shape those replies:
 * activity lists with numbered reward slots, and dynamic activities carried as JSON. Dispose puts
 * the page, the gate and the engine loop back after each test.
 */
using System;
using System.IO;
using System.Linq;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;
using static TestData;

/// <summary>Activities, sign-in and shop, each from the main screen against a loopback gate.</summary>
public class ActivityWindowTests : IDisposable
{
    /// <summary>
    /// Path prefix of the main screen's buttons; a button's name is appended to it for Tap.
    /// </summary>
    const string MainScreen = "UI Root/PanelBase/Main/UIMain/Center/";

    public void Dispose()
    {
        // The page keeps its chosen tab until it is closed: close it as the player does.
        UIActivity page = UISingleton<UIActivity>.Instance;
        // Skipped when the page is already shut, as it is after tests whose buttons lead away from
        // it; Find is relative to the page's own object.
        if (page.IsActive) Tap(page.GameObj.transform.Find("Center/button").gameObject);
        LSingleton<CGateServer>.Instance.Close();
        EngineLoop.Reset();
    }

    /// <summary>
    /// Every label under the window, hidden ones included (the true argument), in child order;
    /// tests filter and index this array, so the order of labels in the window matters.
    /// </summary>
    static string[] Texts(FUIManage w) { return w.GameObj.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray(); }

    static string[] Errors() { return FUITool.GetLayer("Error").GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray(); }

    /// <summary>The button carrying the text under the window, taking input or not.</summary>
    static GameObject Button(FUIManage w, string text, bool enabled = true)
    {
        // The label's parent is taken as the button. Among parents with a BoxCollider, the first
        // whose enabled state matches is returned, and First throws when none does, so a missing
        // or wrongly enabled button fails right here. When several buttons share a text, label
        // order decides which one is used.
        return w.GameObj.GetComponentsInChildren<UILabel>(true).Where(l => l.text == text)
            .Select(l => l.gameObject.transform.parent.gameObject)
            .First(go => go.GetComponent<BoxCollider>() != null && go.GetComponent<BoxCollider>().enabled == enabled);
    }

    static PAct Act(int id, params EActivityShowState[] slots)
    {
        // Slots are numbered from 1: Act(3, CanAccept, HasAccept) gives slot 1 CanAccept and slot
        // 2 HasAccept; with no states the activity has no slots.
        PAct a = new PAct { id = id };
        for (int i = 0; i < slots.Length; i++) a.item.Add(new PActOne { index = i + 1, state = (int)slots[i] });
        return a;
    }

    static OnActInitMsg List(params PAct[] acts)
    {
        // With no arguments this is an empty list, which the page answers with "No activity".
        OnActInitMsg msg = new OnActInitMsg();
        msg.act.AddRange(acts);
        return msg;
    }

    static (int, object) Dyn(EDynamicActType type, string json)
    {
        // One dynamic activity in progress, with its settings as JSON, paired with the entering
        // message id so EnterGame can send it along with the other entering messages.
        PDynActLogin msg = new PDynActLogin();
        msg.acts.Add(new PDynActInfo { id = (uint)type, act_stae = (uint)EDynamicActState.Progress, info = json });
        return (SMsgDefine.MSG_DynAct_Login, msg);
    }

    /// <summary>A main-screen button that opens the activity page, answered with the list.</summary>
    static UIActivity OpenPage(Stream s, string button, OnActInitMsg list)
    {
        // The page object before the tap. The wait below also asks for a different object, so a
        // page left open earlier cannot satisfy it before the reply is handled.
        GameObject before = UISingleton<UIActivity>.Instance.GameObj;
        Tap(MainScreen + button);
        // 10610 is the list request and 50610 its reply.
        Read<ActReq>(s, 10610);
        Answer(s, 50610, list, () => UISingleton<UIActivity>.Instance.IsActive && UISingleton<UIActivity>.Instance.GameObj != before);
        return UISingleton<UIActivity>.Instance;
    }

    [Fact]
    public void HubListsItsEntriesOpensThemAndExplainsALockedOne()
    {
        TestData.EnterGame(TestData.Open(EFunction.Daily), TestData.Open(EFunction.FameHall));
        Tap(MainScreen + "Activity");
        UIActivityIn hub = UISingleton<UIActivityIn>.Instance;
        // Empty labels are dropped, and so is the first remaining one, leaving the hub's entries
        // in their shown order.
        Assert.Equal(new[] { "Daily Task", "Explore", "Sign-in", "Hall of fame", "Goddess", "Venus love", "Star soul tasks" },
            Texts(hub).Where(t => t.Length > 0).Skip(1).ToArray());

        Tap(Button(hub, "Explore"));
        Assert.Contains("Opens at level 30.", Errors());
        Tap(Button(hub, "Hall of fame"));
        // Hall of fame replaces the hub rather than opening on top of it.
        Assert.False(hub.IsActive);
        Assert.True(UISingleton<UIFameHall>.Instance.IsActive);
    }

    [Fact]
    public void SigninOnEnteringSignsTheNextDayAndCompensationIsClaimedFromTheHub()
    {
        // Sign-in info among the entering messages opens the window at once: day 3 signed in cycle
        // 1, with one day to make up.
        Stream s = TestData.EnterGame(TestData.Open(EFunction.Signin),
            (SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { cycle = 1, day = 3, is_show = true, compensation_day = 1 }));
        UISignin window = UISingleton<UISignin>.Instance;
        // Two "Day" labels come before the day rows, so Skip(2) starts at day 3; day 4, the one
        // after the last signed day, is marked today.
        Assert.Equal(new[] { "Day 3: signed", "Day 4: today", "Day 5" }, Texts(window).Where(t => t.StartsWith("Day")).Skip(2).Take(3).ToArray());

        // Only the next day is taken: day 6 sends nothing, day 4 (selected on opening) goes out.
        Tap("UI Root/PanelBase/UI/UISignin/Center/day6");
        Tap("UI Root/PanelBase/UI/UISignin/Center/signin");
        Assert.Contains("Only the next day can be signed.", Errors());
        Tap("UI Root/PanelBase/UI/UISignin/Center/day4");
        Tap("UI Root/PanelBase/UI/UISignin/Center/signin");
        Assert.Equal(4, Read<ReqSignin>(s, SMsgDefine.MSG_SIGNIN_REQ).day);
        // The reply marks day 4 as got, and the wait is for the window to close.
        Answer(s, SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { cycle = 1, day = 4, is_got = true, compensation_day = 1 }, () => !window.IsActive);

        Tap(MainScreen + "Activity");
        // Reopened from the hub, the window draws day 4 as signed, from the last reply.
        Tap(Button(UISingleton<UIActivityIn>.Instance, "Sign-in"));
        Assert.Contains("Day 4: signed", Texts(window));
        Tap("UI Root/PanelBase/UI/UISignin/Center/compensation");
        Assert.Contains("Days to make up: 1", Texts(TipsSingleton<UICompensation>.Instance));
        Tap("UI Root/PanelBase/Tips/UICompensation/Center/claim");
        // The make-up claim goes out as type 1. The reply with no days left removes the
        // compensation button, and the window stays open.
        Assert.Equal(1, Read<ReqCompensation>(s, SMsgDefine.MSG_SIGNIN_COMPENSATION_REQ).type);
        Answer(s, SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { cycle = 1, day = 4, compensation_day = 0 },
            () => !GameObject.Find("UI Root/PanelBase/UI/UISignin/Center/compensation"));
        Assert.True(window.IsActive);
    }

    [Fact]
    public void ShopListsTwoItemsAndBuysTheRechargeShopOrdersAndGoldIsBought()
    {
        Stream s = TestData.EnterGame();
        Tap(MainScreen + "Shop");
        // The main screen's Shop opens on the normal shop, whose rows come only from the reply.
        Assert.Equal((uint)MShop.Type.Normal, Read<ShopGetReq>(s, SMsgDefine.REQ_Shop_Get).shop_id);
        ShopGetMsg shop = new ShopGetMsg { shop_id = (uint)MShop.Type.Normal };
        shop.items.Add(new ShopGetMsg.PShopItem { id = 1, itemId = 10003, itemType = 2, onceNum = 5, priceNum = 50 });
        shop.items.Add(new ShopGetMsg.PShopItem { id = 2, itemId = 10004, itemType = 2, onceNum = 5, priceNum = 40 });
        Answer(s, SMsgDefine.MSG_Shop_Get, shop, () => UISingleton<UIShop>.Instance.IsActive);
        // A row reads item id, "x" and count per buy, then price: item 10004, 5 at a time, for 40.
        Assert.Equal("10004 x5 : 40", GameObject.Find("UI Root/PanelBase/UI/UIShop/Center/items/item2/text").GetComponent<UILabel>().text);
        Tap("UI Root/PanelBase/UI/UIShop/Center/items/item1/buy");
        // The buy request carries the row id 1, not the item id 10003.
        Assert.Equal(1u, Read<ShopBuyReq>(s, SMsgDefine.REQ_Shop_Buy).id);

        // The Recharge tab asks for its shop; its buy asks for an order, whose answer goes to the SDK's payment.
        Tap("UI Root/PanelBase/UI/UIShop/Center/tab_Recharge");
        Assert.Equal((uint)MShop.Type.Recharge, Read<ShopGetReq>(s, SMsgDefine.REQ_Shop_Get).shop_id);
        ShopGetMsg recharge = new ShopGetMsg { shop_id = (uint)MShop.Type.Recharge };
        recharge.items.Add(new ShopGetMsg.PShopItem { id = 11, itemId = 10005, itemType = 2, onceNum = 60, priceNum = 6 });
        // Rows are named by their row id, so the recharge row is item11.
        Answer(s, SMsgDefine.MSG_Shop_Get, recharge, () => GameObject.Find("UI Root/PanelBase/UI/UIShop/Center/items/item11/buy") != null);
        Tap("UI Root/PanelBase/UI/UIShop/Center/items/item11/buy");
        Assert.Equal(11u, Read<ShopOrderIdReq>(s, SMsgDefine.REQ_Shop_GetOrderId).goodsId);

        Tap(MainScreen + "gold");
        // Gold first asks for its price and opens its window only on the reply.
        Read(s, SMsgDefine.REQ_Get_BuyGold);
        Answer(s, SMsgDefine.MSG_Get_BuyGold, new BuyGoldMsg { ret = 1, cost = 10, times = 5, gold = 1000 }, () => UISingleton<UIBuyGold>.Instance.IsActive);
        Tap("UI Root/PanelBase/UI/UIBuyGold/Center/buy");
        Read(s, SMsgDefine.REQ_BuyGold);
        // After the buy, the label shows cost, gold and times from the reply as "20 -> 1000 (4)",
        // and the result hint carries the gold amount.
        Answer(s, SMsgDefine.MSG_BuyGold, new BuyGoldMsg { ret = 1, cost = 20, times = 4, gold = 1000 },
            () => Texts(UISingleton<UIBuyGold>.Instance).Contains("20 -> 1000 (4)"));
        Assert.Contains("Buy Gold Result 1000", Errors());
    }

    [Fact]
    public void ActivityPageShowsRewardItemsWithCountsAndAClaimIsRedrawn()
    {
        Stream s = TestData.EnterGame();
        // Activity 3 has two slots, the first open and the second already taken; activity 7 has
        // one open slot. The ActivityPage button shows only part of the list (Level Gifts here,
        // not Welcome Back).
        UIActivity page = OpenPage(s, "ActivityPage", List(Act(3, EActivityShowState.CanAccept, EActivityShowState.HasAccept), Act(7, EActivityShowState.CanAccept)));
        Assert.Contains("Level Gifts", Texts(page));
        Assert.DoesNotContain("Welcome Back", Texts(page));
        // Reward 50001 gives 3 ore and a gem; reward 50002 three kinds.
        Assert.Equal(new[] { "3", "1", "2", "2", "1" }, page.GameObj.GetComponentsInChildren<UILabel>(true).Where(l => l.gameObject.name == "num").Select(l => l.text).ToArray());

        // The first enabled claim button is slot 1 of activity 3, sent as id 3 and index 1.
        Tap(Button(page, "Activity todone"));
        GetActRewardReq req = Read<GetActRewardReq>(s, 10611);
        Assert.Equal(3, req.id);
        Assert.Equal(1, req.index);
        // The wait is for two "Activity done" labels: slot 2 was taken already, and slot 1 turns
        // done once the claim succeeds.
        Answer(s, 50611, new OnActGetRewardMsg { id = 3, index = 1, state = (int)EActivityRewardState.SUCCESS },
            () => Texts(page).Count(t => t == "Activity done") == 2);
        Assert.Contains("Activity reward tips Level Gifts(Reach level 10)", Errors());
    }

    [Fact]
    public void RechargeBackPageShowsItsRowsAndTheirGifts()
    {
        Stream s = TestData.EnterGame();
        // The list has the same shape as on the activity page, but this button's page shows
        // Welcome Back and leaves Level Gifts out.
        UIActivity page = OpenPage(s, "RechargeBack", List(Act(3, EActivityShowState.CanAccept),
            Act(7, EActivityShowState.CanAccept), Act(11, EActivityShowState.HasAccept, EActivityShowState.CanAccept)));
        Assert.Contains("Welcome Back", Texts(page));
        Assert.DoesNotContain("Level Gifts", Texts(page));

        // The unpaid-preview row (11) lays its gifts out as its Activity page reads them.
        Tap(Button(page, "Recharge Preview"));
        Assert.Contains("Recharge 30", Texts(page));
    }

    [Fact]
    public void DynamicActivitiesFromEnteringGetTabsAndTheirBuysAndClaimsAreRedrawn()
    {
        // Two dynamic activities arrive on entering: a daily discount with two numbered awards of
        // 3 each, and login rewards after 1, 3 and 7 logins.
        Stream s = TestData.EnterGame(
            Dyn(EDynamicActType.Daily_Discount, "{\"panel_type\":1,\"btn_name\":\"Daily Discount\",\"award\":{" +
                "\"1\":{\"id\":10003,\"amount\":3,\"normal\":100,\"discount\":50},\"2\":{\"id\":10004,\"amount\":3,\"normal\":200,\"discount\":80}}}"),
            Dyn(EDynamicActType.Accum_Login, "{\"panel_type\":1,\"btn_name\":\"Login Days\"," +
                "\"award\":{\"1\":{\"id\":50001},\"2\":{\"id\":50002},\"3\":{\"id\":50003}},\"times\":{\"1\":1,\"2\":3,\"3\":7}}"));
        UIActivity page = OpenPage(s, "ActivityPage", List(Act(3, EActivityShowState.NotCont)));

        // Daily discount: day 2 has not come; day 1 has 3 - 1 left, and a buy of 2 is redrawn as none left.
        Tap(Button(page, "Daily Discount"));
        // 10625 asks for the discount state; 50624 answers it with today as day 1 and 1 bought of
        // item 1.
        Read<DailyDiscountInfoReq>(s, 10625);
        DailyDiscountInfoMsg info = new DailyDiscountInfoMsg { day = 1 };
        info.items.Add(new DailyDiscountInfoMsg.item { index = 1, num = 1 });
        Answer(s, 50624, info, () => Texts(page).Contains("Daily discount tip 2"));
        // A disabled copy of the buy button is also drawn; the lookups below default to the
        // enabled one.
        Assert.NotNull(Button(page, "Daily discount tip2", false));
        Tap(Button(page, "Daily discount tip2"));
        UIBuyNum buy = TipsSingleton<UIBuyNum>.Instance;
        // Three taps of + still end at 2, the number left of 3 after 1 bought.
        for (int i = 0; i < 3; i++) Tap(Button(buy, "+"));
        Tap(Button(buy, "Daily discount tip2"));
        DailyDiscountBoxReq box = Read<DailyDiscountBoxReq>(s, 10626);
        Assert.Equal(new uint[] { 1, 2 }, new[] { box.item_index, box.item_num });
        info.items[0].num = 3;
        Answer(s, 50624, info, () => Texts(page).Contains("Daily discount tip 0"));

        // Login days: 3 logins, day 1 claimed: only the 3-day row can be claimed, then it is off too.
        Tap(Button(page, "Login Days"));
        Read<AccumLoginInfoReq>(s, 10629);
        // Three logins, with reward 1 already claimed.
        AccumLoginInfoMsg login = new AccumLoginInfoMsg { num = 3 };
        login.index.Add(1);
        Answer(s, 50629, login, () => Texts(page).Contains("Accum login tip 7"));
        // One flag per claim button, in row order, telling whether its collider takes input.
        Func<bool[]> rows = () => page.GameObj.GetComponentsInChildren<UILabel>(true).Where(l => l.text == "Activity todone")
            .Select(l => l.transform.parent.GetComponent<BoxCollider>().enabled).ToArray();
        Assert.Equal(new[] { false, true, false }, rows());
        Tap(Button(page, "Activity todone"));
        // The only enabled claim is row 2, so index 2 is sent.
        Assert.Equal(2u, Read<AccumLoginBoxReq>(s, 10630).index);
        login.index.Add(2);
        Answer(s, 50629, login, () => rows().All(on => !on));
    }

    [Fact]
    public void FirstRechargeGoesToTheRechargeShopUntilPaid()
    {
        Stream s = TestData.EnterGame();
        UIActivity page = OpenPage(s, "ActivityPage", List(Act(5, EActivityShowState.NotCont)));
        // Activity 5 in NotCont sends the player to the recharge shop, which shows up as its shop
        // request.
        Tap(Button(page, "Act fir rech button"));
        Assert.Equal((uint)MShop.Type.Recharge, Read<ShopGetReq>(s, SMsgDefine.REQ_Shop_Get).shop_id);
    }

    [Fact]
    public void FlashSaleAsksItsTimeAndShowsTheEndAndSaleButtonsLeadOn()
    {
        Stream s = TestData.EnterGame();
        // Activities 2 and 9 have no slots; opening this page also makes it ask for the flash
        // sale's time.
        UIActivity page = OpenPage(s, "RechargeBack", List(Act(2), Act(9)));
        Read<FlashSaleTimeReq>(s, 10615);
        uint start = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        // last_time is 2 * 86400 + 5 * 3600 = 190800 seconds, 2 days and 5 hours from now, so the
        // left-time label starts with 2.
        Answer(s, 50613, new FlashSaleTimeMsg { start_time = start, last_time = 2 * 86400 + 3600 * 5 },
            () => Texts(page).Any(t => t.StartsWith("Flashsale lefttime 2 ")));

        // The partner egg's gift opens the item tips.
        Tap(Button(page, "Partner Egg"));
        // The gift is found by its sprite name and tapped through the sprite's parent, which takes
        // the input.
        Tap(page.GameObj.GetComponentsInChildren<UISprite>(true).First(sp => sp.spriteName == "19031").transform.parent.gameObject);
        Assert.True(TipsSingleton<UIHerosoulMarketTips>.Instance.IsActive);
    }

    [Fact]
    public void MountAndWingSalesLeadToTheBaseSystem()
    {
        Stream s = TestData.EnterGame();
        UIActivity page = OpenPage(s, "ActivityPage", List(Act(13)));
        Tap(Button(page, "Partner Weapon6"));
        Assert.False(page.IsActive);
        Assert.True(UISingleton<UIBaseSystem>.Instance.IsActive);

        // Opening again works because OpenPage waits for a new page object rather than the closed
        // one.
        page = OpenPage(s, "RechargeBack", List(Act(12)));
        Tap(Button(page, "Wing open"));
        Assert.False(page.IsActive);
        Assert.True(UISingleton<UIBaseSystem>.Instance.IsActive);
    }

    [Fact]
    public void RoleBackRewardFromEnteringClaimsThenTheNoticeShows()
    {
        // Reply 50633 among the entering messages, unclaimed, opens the role-back window at once.
        Stream s = TestData.EnterGame((50633, new RoleBackAwardMsg { get = false, item_type = 2, item_id = 10001 }));
        UIRoleBack window = UISingleton<UIRoleBack>.Instance;
        Assert.Contains("Role back vip", Texts(window));
        Tap(Button(window, "Activity todone"));
        // The claim goes out on 10633 as type 2, and the window is already closed before any reply
        // is given.
        Assert.Equal(2u, Read<RoleBackAwardReq>(s, 10633).req_type);
        Assert.False(window.IsActive);
        Assert.True(UISingleton<UINotice>.Instance.IsActive);
    }

    [Fact]
    public void NoActivityClosesThePageAndAVipRuleSlotLeadsToTheVipWindow()
    {
        Stream s = TestData.EnterGame();
        Tap(MainScreen + "ActivityPage");
        Read<ActReq>(s, 10610);
        // An empty list closes the page with a hint instead of showing it empty.
        Answer(s, 50610, List(), () => Errors().Contains("No activity"));
        Assert.False(UISingleton<UIActivity>.Instance.IsActive);
        // The hint's ok button dismisses it before the page is opened again.
        Tap("UI Root/PanelBase/Error/UIHintWindow/Center/ok");

        UIActivity page = OpenPage(s, "ActivityPage", List(Act(3, EActivityShowState.NotCont), Act(4, EActivityShowState.NotCont)));
        // With both activities in NotCont, the claim button is drawn but takes no input.
        Assert.NotNull(Button(page, "Activity todone", false));
        Tap(Button(page, "VIP Gifts"));
        Tap(Button(page, "VIPText10"));
        Assert.False(page.IsActive);
    }
}
