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

public class PartnerGoddessVipTests : IDisposable
{
    TcpListener listener;
    NetworkStream server;

    public PartnerGoddessVipTests()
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

    static void Send<T>(int id, T msg)
    {
        LSingleton<MessageDispatcher>.Instance.Enqueue(id, ProtobufNet.Serialize(msg));
        EngineLoop.Tick();
    }

    /// <summary>The body of the next request with this id (earlier frames of other ids are skipped).</summary>
    byte[] Body(int id)
    {
        while (true)
        {
            byte[] head = ReadN(8);
            byte[] body = ReadN(BitConverter.ToInt32(head, 0));
            if (BitConverter.ToInt32(head, 4) == id) return body;
        }
    }

    T Request<T>(int id) { return ProtobufNet.Deserialize<T>(Body(id)); }

    /// <summary>True when a frame with this id arrives within a short wait.</summary>
    bool Sent(int id)
    {
        server.ReadTimeout = 300;
        try { Body(id); return true; }
        catch (IOException) { return false; }
        finally { server.ReadTimeout = 3000; }
    }

    byte[] ReadN(int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n;) got += server.Read(b, got, n - got);
        return b;
    }

    static string[] Texts(GameObject root)
    {
        return root.GetComponentsInChildren<UILabel>(true).Where(l => l.gameObject.activeInHierarchy).Select(l => l.text).ToArray();
    }

    static void Click(GameObject root, string text, string evt = "OnClick")
    {
        UILabel l = root.GetComponentsInChildren<UILabel>(true).First(x => x.text == text && x.gameObject.activeInHierarchy);
        Notify(l.transform.parent.gameObject, evt);
    }

    static void Notify(GameObject go, string evt)
    {
        if (evt == "OnPress")
        {
            UICamera.Notify(go, "OnPress", true);
            UICamera.Notify(go, "OnPress", false);
        }
        else UICamera.Notify(go, evt, null);
    }

    static GameObject Sprite(GameObject root, int id)
    {
        return root.GetComponentsInChildren<UISprite>(true).First(s => s.spriteName == id.ToString()).gameObject;
    }

    static string Str(string key) { return LSingleton<MCsv>.Instance.Str(key); }

    static GameObject Hint { get { return ErrorSingleton<UIHintWindow>.Instance.GameObj; } }

    static string[] Errors() { return Texts(FUITool.GetLayer("Error")); }

    static void Souls(params int[] ids)
    {
        SoulInfoMsg msg = new SoulInfoMsg();
        foreach (int id in ids) msg.package.Add(new SoulInfoMsg.Soul { id = id, level = 3 });
        Send(SMsgDefine.MSG_Soul_Info, msg);
    }

    static void Stage(uint cur, params uint[] onIndexes)
    {
        SoulStageInfoMsg msg = new SoulStageInfoMsg { curindex = cur };
        msg.stages.Add(new SoulStageInfoMsg.Stage { index = 1, id = 1 });
        msg.stages.Add(new SoulStageInfoMsg.Stage { index = 2, id = 2 });
        for (uint i = 0; i < onIndexes.Length; i++)
        {
            msg.on.Add(new SoulStageInfoMsg.On { pos = i + 1, index = onIndexes[i] });
            msg.package.Add(new SoulStageInfoMsg.Soul { id = 10101, level = 3, pos = i + 1, hp = 500 });
        }
        Send(SMsgDefine.MSG_SoulStage_Info, msg);
    }

    static void Goddesses(int goodMen, params GoddessMsg[] gs)
    {
        GoddessInfoRsp msg = new GoddessInfoRsp { gift_count = 3, good_men_count = goodMen };
        msg.goddesses.AddRange(gs);
        Send(SMsgDefine.MSG_Goddess_Info, msg);
    }

    static void Partner()
    {
        PartnerInfoMsg msg = new PartnerInfoMsg { id = 1, actorid = 1, level = 2, exp = 100, combat = 1234, name = "p" };
        msg.weapons.Add(new PartnerInfoMsg.Weapon { id = 10001, pos = 0, level = 1 });
        msg.souls.Add(new PartnerInfoMsg.Soul { pos = 0, index = 1 });
        msg.souls.Add(new PartnerInfoMsg.Soul { pos = 1 });
        msg.souls.Add(new PartnerInfoMsg.Soul { pos = 2, islock = 1 });
        msg.souls.Add(new PartnerInfoMsg.Soul { pos = 3, islock = 1 });
        Send(SMsgDefine.MSG_Partner_Info, msg);
    }

    // ---- window jobs ----

    [Fact]
    public void VipBadgeShowsBothTiersAndActivationAsksThenSends()
    {
        MVip vip = LSingleton<MVip>.Instance;
        vip.mLv = 3;
        vip.mBadgeLv = 1;
        LSingleton<MRole>.Instance.eEconomy.diamond = 1000;
        TipsSingleton<UIVipBadge>.Instance.realLv = 3;
        TipsSingleton<UIVipBadge>.Instance.CreateUI();
        GameObject w = TipsSingleton<UIVipBadge>.Instance.GameObj;
        Assert.Contains("Bronze Badge", Texts(w));
        Assert.Contains("Reach VIP 3", Texts(w));

        Click(w, Str("vipbadge5"));
        Assert.Contains(string.Format(Str("vipbadge6"), 300), Texts(Hint));
        Click(Hint, Str("ok"));
        Assert.Equal(2u, Request<VipBadgeActiveReq>(SMsgDefine.REQ_VipBadge_Active).lv);

        Send(SMsgDefine.MSG_VipBadge_Active, new VipBadgeActiveMsg { lv = 2, viplv = 3 });
        Assert.Contains(Str("vipbadge4"), Texts(TipsSingleton<UIVipBadge>.Instance.GameObj));
    }

    [Fact]
    public void VipBadgeOtherShowsTheTierItIsGiven()
    {
        TipsSingleton<UIVipBadgeOther>.Instance.Show(2);
        Assert.Contains("Silver Badge", Texts(TipsSingleton<UIVipBadgeOther>.Instance.GameObj));
        Assert.Contains(Str("vipbadge2"), Texts(TipsSingleton<UIVipBadgeOther>.Instance.GameObj));
        TipsSingleton<UIVipBadgeOther>.Instance.DestoryUI();

        TipsSingleton<UIVipBadgeOther>.Instance.Show(0);
        Assert.Contains("Bronze Badge", Texts(TipsSingleton<UIVipBadgeOther>.Instance.GameObj));
        Assert.Contains(Str("vipbadge1"), Texts(TipsSingleton<UIVipBadgeOther>.Instance.GameObj));
    }

    [Fact]
    public void GoddessAttrTotalsTheActiveGoddesses()
    {
        Goddesses(1, new GoddessMsg { id = 1, friend_value = 40, stage = 1 }, new GoddessMsg { id = 2, friend_value = 10, stage = 0 });
        TipsSingleton<UIGoddessAttr>.Instance.CreateUI();
        string[] t = Texts(TipsSingleton<UIGoddessAttr>.Instance.GameObj);
        Assert.Contains("30", t);
        Assert.Contains(Str("gd_active_goddess") + " : [10102315]1[-]", t);
    }

    [Fact]
    public void GoddessGiftShowsFriendshipSendsTheGiftAndKeepsTheHearts()
    {
        Goddesses(1, new GoddessMsg { id = 1, friend_value = 40, stage = 1 });
        TipsSingleton<UIGoddessGift>.Instance.id = 1;
        TipsSingleton<UIGoddessGift>.Instance.CreateUI();
        GameObject w = TipsSingleton<UIGoddessGift>.Instance.GameObj;
        Assert.Contains("40/100", Texts(w));

        Click(w, Str("gd_gift_button"));
        GoddessGiftReq req = Request<GoddessGiftReq>(SMsgDefine.REQ_Goddess_Gift);
        Assert.Equal((1u, 0), (req.id, req.type));

        Send(SMsgDefine.MSG_Goddess_Gift, new GoddessGiftRsp { heart_count = 2 });
        Assert.Contains("40[11101010](+20)[-]/100", Texts(w));

        Notify(Sprite(w, 3056).transform.parent.gameObject, "OnClick");
        Assert.False(TipsSingleton<UIGoddessGift>.Instance.IsActive);
        Assert.True(Sent(SMsgDefine.REQ_Goddess_SureGift));
    }

    [Fact]
    public void VenusLoveHeartPlacedOnTheMarkSendsLove()
    {
        LitJson.JsonData json = LitJson.JsonMapper.ToObject("{\"content\":\"Meet at noon\"}");
        LSingleton<MDynamicAct>.Instance.Set(new EDynamicActInfo { type = EDynamicActType.Venus_Love, state = EDynamicActState.Progress, jsonOfInfo = json });
        UISingleton<UIVenusLove>.Instance.mRemainTime = 0;
        UISingleton<UIVenusLove>.Instance.Show();
        GameObject w = UISingleton<UIVenusLove>.Instance.GameObj;
        Assert.Contains("Meet at noon", Texts(w));
        Assert.Equal(UIVenusLove.Type.Running, UISingleton<UIVenusLove>.Instance.mType); // no round taken yet

        GameObject heart = w.GetComponentsInChildren<BoxCollider>(true).Select(c => c.gameObject).First(g => g.GetComponent<UISprite>() != null && g.GetComponent<UISprite>().spriteName == "15003");
        UICamera.Notify(heart, "OnDrag", new Vector2(0, 91)); // from -155 up onto the mark at -64
        UICamera.Notify(heart, "OnPress", false);
        Assert.True(UISingleton<UIVenusLove>.Instance.mFinished);
        Assert.True(Sent(SMsgDefine.REQ_Venus_Love));
    }

    [Fact]
    public void HerosoulTipsShowsAPackageSoulWithItsStageAndStats()
    {
        Souls(10101);
        TipsSingleton<UIHerosoulTips>.Instance.ShowWithIndex(1);
        string[] t = Texts(TipsSingleton<UIHerosoulTips>.Instance.GameObj);
        Assert.Contains("[ffffff]1阶[-] Fire Soul [ffffff]LV.3[-]", t);
        Assert.Contains("115", t); // patk 100 + 3 * 5
        Assert.Contains("Skill 1101 level 1", t);
    }

    [Fact]
    public void HerosoulMarketTipsShowsTheItemAndItsAmount()
    {
        TipsSingleton<UIHerosoulMarketTips>.Instance.mItemid = 10001;
        TipsSingleton<UIHerosoulMarketTips>.Instance.CreateUI();
        string[] t = Texts(TipsSingleton<UIHerosoulMarketTips>.Instance.GameObj);
        Assert.Contains("Iron Ore", t);
        Assert.Contains("10", t);
        Assert.Contains("Dropped in instances", t);
    }

    [Fact]
    public void HerosoulStageTipsShowsTheStageAndFightsWithFourSouls()
    {
        Souls(10101, 10201, 10301, 10101);
        Stage(1, 1, 2, 3, 4);
        TipsSingleton<UIHerosoulStageTips1>.Instance.Show(1);
        GameObject w = TipsSingleton<UIHerosoulStageTips1>.Instance.GameObj;
        Assert.Contains("Fire Soul", Texts(w));
        Assert.Contains("Ice Soul", Texts(w));

        Click(w, Str("soul_stage13"));
        Request<SoulStageFightReq>(SMsgDefine.REQ_SoulStage_Fight);

        Click(w, Str("soul_stage30"));
        Assert.True(TipsSingleton<UIHerosoulStageTips2>.Instance.IsActive);
    }

    [Fact]
    public void HuntdevilCardShowsItsTeamAndOpensWhenLootIsLeft()
    {
        PHuntdevilOnCards cards = new PHuntdevilOnCards();
        cards.cards.Add(new PHuntdevilCard { index = 1, state = (uint)HDT_CARD_STATE.CLOSE, creater = "Ann", csvID = 1 });
        Send(SMsgDefine.MSG_Huntdevil_Cards, cards);
        GameObject parent = FUITool.AddEmptyObject(FUITool.GetLayer("Tips"), "cards");
        UIHuntdevil_card card = new UIHuntdevil_card(parent, 0);
        card.Update(1);
        Assert.Contains("Forest Hunters", Texts(parent));
        Assert.Contains(Str("left_bracket") + Str("team_leader") + Str("right_bracket") + "Ann", Texts(parent));

        Notify(card.goRoot, "OnClick");
        Assert.Contains(Str("non_loot_count"), Errors());

        Send(SMsgDefine.MSG_Huntdevil_Init, new PHuntdevilOnInit { haveCount = 2 });
        Notify(card.goRoot, "OnClick");
        Assert.Equal(1u, Request<PHuntdevilOpenCard>(SMsgDefine.REQ_Huntdevil_OpenCard).index);
    }

    [Fact]
    public void PartnerAsksForItsInfoShowsTheShipAndOpensTraining()
    {
        Souls(10101);
        UISingleton<UIPartner>.Instance.Show(UIPartner.Page.PARTNER);
        Request<PartnerInfoReq>(SMsgDefine.REQ_Partner_Info);
        Partner();
        GameObject w = UISingleton<UIPartner>.Instance.GameObj;
        Assert.Contains("Squire", Texts(w));
        Assert.Contains("3", Texts(w)); // the soul's level on its slot

        Click(w, Str("PartnerWeapon9"));
        Assert.True(TipsSingleton<UIPartnerAttrTips>.Instance.IsActive);

        Click(w, Str("partner_table_3"));
        Request<TrainInfoReq>(SMsgDefine.REQ_Train_Info);
        Assert.Contains(Str("PartnerTrain4"), Texts(w));
    }

    // ---- rules the windows check ----

    [Fact]
    public void PartnerTrainingFetchNeedsExpAndGold()
    {
        Partner();
        UISingleton<UIPartner>.Instance.Show(UIPartner.Page.TRAIN);
        GameObject w = UISingleton<UIPartner>.Instance.GameObj;
        EPartner p = LSingleton<MRole>.Instance.ePartner;
        p.trainRemainTime = 8 * 3600;
        p.startTime = LUtil.GetTime();
        UISingleton<UIPartner>.Instance.TrainRefresh();
        Click(w, Str("PartnerTrain8"), "OnPress"); // no exp yet: the button has no handler
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);

        p.trainRemainTime = 0; // the whole training has passed: 8000 exp for 8000 gold
        UISingleton<UIPartner>.Instance.TrainRefresh();
        LSingleton<MRole>.Instance.eEconomy.gold = 100;
        Click(w, Str("PartnerTrain8"), "OnPress");
        Assert.Contains(Str("gold_not_enough"), Errors());
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);

        LSingleton<MRole>.Instance.eEconomy.gold = 10000;
        Click(w, Str("PartnerTrain8"), "OnPress");
        Click(Hint, Str("ok"));
        Assert.Equal(0, Request<TrainExpReq>(SMsgDefine.REQ_Train_Exp).@double);
    }

    [Fact]
    public void StageFightNeedsSoulsAndAsksWhenTheTeamIsShort()
    {
        Souls(10101, 10201);
        Stage(1);
        TipsSingleton<UIHerosoulStageTips1>.Instance.Show(1);
        Click(TipsSingleton<UIHerosoulStageTips1>.Instance.GameObj, Str("soul_stage13"));
        Assert.Contains(Str("soul_stage15"), Errors());
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);
        TipsSingleton<UIHerosoulStageTips1>.Instance.DestoryUI();

        Stage(1, 1, 2);
        TipsSingleton<UIHerosoulStageTips1>.Instance.Show(1);
        Click(TipsSingleton<UIHerosoulStageTips1>.Instance.GameObj, Str("soul_stage13"));
        Click(Hint, Str("ok"));
        Request<SoulStageFightReq>(SMsgDefine.REQ_SoulStage_Fight);
        TipsSingleton<UIHerosoulStageTips1>.Instance.DestoryUI();

        Stage(2, 1, 2);
        TipsSingleton<UIHerosoulStageTips1>.Instance.Show(1); // stage 1 is passed: no fight
        Click(TipsSingleton<UIHerosoulStageTips1>.Instance.GameObj, Str("soul_stage13"));
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);
    }

    [Fact]
    public void DiamondGiftAndBadgeNeedTheirPrice()
    {
        Goddesses(1, new GoddessMsg { id = 1, friend_value = 40, stage = 1 });
        LSingleton<MRole>.Instance.eEconomy.diamond = 5;
        TipsSingleton<UIGoddessGift>.Instance.id = 1;
        TipsSingleton<UIGoddessGift>.Instance.CreateUI();
        Click(TipsSingleton<UIGoddessGift>.Instance.GameObj, Str("gd_gift_button_diamond"));
        Click(Hint, Str("ok"));
        Assert.Contains(Str("diamond_not_enough"), Errors());
        Assert.False(Sent(SMsgDefine.REQ_Goddess_Gift));

        LSingleton<MRole>.Instance.eEconomy.diamond = 100;
        Click(TipsSingleton<UIGoddessGift>.Instance.GameObj, Str("gd_gift_button_diamond"));
        Click(Hint, Str("ok"));
        GoddessGiftReq req = Request<GoddessGiftReq>(SMsgDefine.REQ_Goddess_Gift);
        Assert.Equal((1u, 1), (req.id, req.type));

        // A badge above the VIP level sends the player to the VIP screen instead.
        LSingleton<MVip>.Instance.mBadgeLv = 1;
        TipsSingleton<UIVipBadge>.Instance.realLv = 1;
        TipsSingleton<UIVipBadge>.Instance.CreateUI();
        Click(TipsSingleton<UIVipBadge>.Instance.GameObj, Str("VIPTaste24"));
        Assert.True(UISingleton<UIVip>.Instance.IsActive);
    }

    [Fact]
    public void GoddessAttrClosesWithNoActiveGoddess()
    {
        Goddesses(1, new GoddessMsg { id = 1, friend_value = 10, stage = 0 });
        TipsSingleton<UIGoddessAttr>.Instance.CreateUI();
        Assert.False(TipsSingleton<UIGoddessAttr>.Instance.IsActive);
    }
}
