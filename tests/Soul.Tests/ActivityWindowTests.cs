using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IFUI;
using LitJson;
using SoulProtocol;
using UnityEngine;
using Xunit;

public class ActivityWindowTests : IDisposable
{
    public ActivityWindowTests()
    {
        EngineLoop.Reset();
        Version.version++;
        EngineLoop.SetDataFolder(TestData.MainData);
        new GameObject("Main").AddComponent<Main>();
        EngineLoop.Tick();
    }

    public void Dispose() { EngineLoop.Reset(); }

    static GameObject HubEntry(string name)
    {
        UILabel label = UISingleton<UIActivityIn>.Instance.GameObj.GetComponentsInChildren<UILabel>(true).First(l => l.text == name);
        return label.gameObject.transform.parent.gameObject;
    }

    [Fact]
    public void HubOpensWithItsEntriesAndAClickOpensThePage()
    {
        MainSingleton<UIMain>.Instance.CreateUI();
        UISingleton<UIActivityIn>.Instance.CreateUI();
        Assert.True(UISingleton<UIActivityIn>.Instance.IsActive);
        Assert.False(MainSingleton<UIMain>.Instance.RealActive);

        UICamera.Notify(HubEntry("Daily Task"), "OnClick", null);

        Assert.False(UISingleton<UIActivityIn>.Instance.IsActive);
        Assert.True(UISingleton<UIDaily>.Instance.IsActive);
        Assert.True(MainSingleton<UIMain>.Instance.RealActive);
    }

    [Fact]
    public void HubListsOnlyAnchorTwoRowsAndALockedEntryExplainsItself()
    {
        UISingleton<UIActivityIn>.Instance.CreateUI();
        string[] texts = UISingleton<UIActivityIn>.Instance.GameObj.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray();
        Assert.Contains("Explore", texts);
        Assert.DoesNotContain("Arena", texts);

        UICamera.Notify(HubEntry("Explore"), "OnClick", null);

        Assert.True(UISingleton<UIActivityIn>.Instance.IsActive);
        Assert.Contains("Opens at level 30.", FUITool.GetLayer("Error").GetComponentsInChildren<UILabel>(true).Select(l => l.text));
    }
    // ---- activity pages (UIActivity), fed from the server's messages through CActivity ----

    TcpListener listener;
    NetworkStream server;

    /// <summary>Connects the gate to a local listener standing for the server, with the player's role set.</summary>
    void Online()
    {
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Assert.True(LSingleton<CGateServer>.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
        server = listener.AcceptTcpClient().GetStream();
        server.ReadTimeout = 3000;
        MRole role = LSingleton<MRole>.Instance;
        role.eRole = role.eActor = new EActor(1);
        UISingleton<UIActivity>.Instance.ChooseId = 0; // a fresh page opens on its first entry
    }

    void Offline()
    {
        LSingleton<CGateServer>.Instance.Close();
        listener.Stop();
    }

    /// <summary>The next request frame the client sent with the given id (earlier frames skipped).</summary>
    byte[] Frame(int wanted)
    {
        while (true)
        {
            byte[] head = ReadN(8);
            byte[] body = ReadN(BitConverter.ToInt32(head, 0));
            if (BitConverter.ToInt32(head, 4) == wanted) return body;
        }
    }

    byte[] ReadN(int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n;)
        {
            int r = server.Read(b, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
        return b;
    }

    static PAct Act(int id, params EActivityShowState[] slots)
    {
        PAct a = new PAct { id = id };
        for (int i = 0; i < slots.Length; i++) a.item.Add(new PActOne { index = i + 1, state = (int)slots[i] });
        return a;
    }

    /// <summary>The server's activity list handed to CActivity's handler, which opens the activity page.</summary>
    static void Init(params PAct[] acts)
    {
        OnActInitMsg msg = new OnActInitMsg();
        msg.act.AddRange(acts);
        LSingleton<CActivity>.Instance.OnInit(ProtobufNet.Serialize(msg));
        EngineLoop.Tick();
    }

    static string[] Texts(FUIManage w) { return w.GameObj.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray(); }

    /// <summary>The clickable button (collider on) carrying the text, under the window.</summary>
    static GameObject Button(FUIManage w, string text, bool enabled = true)
    {
        return w.GameObj.GetComponentsInChildren<UILabel>(true).Where(l => l.text == text)
            .Select(l => l.gameObject.transform.parent.gameObject)
            .First(go => go.GetComponent<BoxCollider>() != null && go.GetComponent<BoxCollider>().enabled == enabled);
    }

    [Fact]
    public void ActivityPageShowsTheServersSlotsAndClaimSendsTheRequest()
    {
        Online();
        Init(Act(3, EActivityShowState.CanAccept, EActivityShowState.HasAccept, EActivityShowState.NotCont));
        UIActivity page = UISingleton<UIActivity>.Instance;

        Assert.True(page.IsActive);
        string[] texts = Texts(page);
        Assert.Contains("Level Gifts", texts);
        Assert.Contains("Reach level 10", texts);
        Assert.Contains("Reach the level to claim.", texts);
        Assert.Contains("Activity done", texts);

        UICamera.Notify(Button(page, "Activity todone"), "OnClick", null);
        GetActRewardReq req = ProtobufNet.Deserialize<GetActRewardReq>(Frame(10611));
        Assert.Equal(3, req.id);
        Assert.Equal(1, req.index);
        Offline();
    }

    [Fact]
    public void RoleBackRewardShowsItsItemAndClaimSendsTheRequestThenTheNotice()
    {
        Online();
        RoleBackAwardMsg msg = new RoleBackAwardMsg { get = false, item_type = 2, item_id = 10001 };
        LSingleton<CActivity>.Instance.OnRoleBackAwardMsg(ProtobufNet.Serialize(msg));
        UIRoleBack window = UISingleton<UIRoleBack>.Instance;
        window.AutoShow();

        Assert.True(window.IsActive);
        Assert.Contains("Role back vip", Texts(window));
        Assert.NotNull(window.GameObj.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == "10001"));

        UICamera.Notify(Button(window, "Activity todone"), "OnClick", null);
        Assert.Equal(2u, ProtobufNet.Deserialize<RoleBackAwardReq>(Frame(10633)).req_type);
        Assert.False(window.IsActive);
        Assert.True(UISingleton<UINotice>.Instance.IsActive);
        Offline();
    }

    [Fact]
    public void EmptyListsAndSlotsNotReachedYet()
    {
        // No activity at all: the page closes itself and says so.
        UISingleton<UIActivity>.Instance.ChooseId = 0;
        Init();
        Assert.False(UISingleton<UIActivity>.Instance.IsActive);
        Assert.Contains("No activity", FUITool.GetLayer("Error").GetComponentsInChildren<UILabel>(true).Select(l => l.text));
        ErrorSingleton<UIHintWindow>.Instance.DestoryUI();

        // An unreached slot has a dead button; on a VIP-rule activity (rule 9) it leads to the VIP window instead.
        MRole role = LSingleton<MRole>.Instance;
        role.eRole = role.eActor = new EActor(1);
        Init(Act(3, EActivityShowState.NotCont), Act(4, EActivityShowState.NotCont));
        UIActivity page = UISingleton<UIActivity>.Instance;
        Assert.NotNull(Button(page, "Activity todone", false));
        Assert.DoesNotContain("VIPText10", Texts(page));

        UICamera.Notify(Button(page, "VIP Gifts"), "OnClick", null);
        UICamera.Notify(Button(page, "VIPText10"), "OnClick", null);
        Assert.False(page.IsActive);
        Assert.True(UISingleton<UIVip>.Instance.IsActive);
    }

    [Fact]
    public void DailyDiscountSellsOnlyPassedDaysAndNoMoreThanIsLeft()
    {
        Online();
        LSingleton<MDynamicAct>.Instance.Set(new EDynamicActInfo
        {
            type = EDynamicActType.Daily_Discount,
            state = EDynamicActState.Progress,
            jsonOfInfo = JsonMapper.ToObject("{\"panel_type\":1,\"btn_name\":\"Daily Discount\",\"award\":{" +
                "\"1\":{\"id\":10001,\"amount\":3,\"normal\":100,\"discount\":50}," +
                "\"2\":{\"id\":10002,\"amount\":3,\"normal\":200,\"discount\":80}}}"),
        });
        Init(Act(3, EActivityShowState.CanAccept));
        UIActivity page = UISingleton<UIActivity>.Instance;

        UICamera.Notify(Button(page, "Daily Discount"), "OnClick", null);
        Frame(10625);
        DailyDiscountInfoMsg info = new DailyDiscountInfoMsg { day = 1 };
        info.items.Add(new DailyDiscountInfoMsg.item { index = 1, num = 1 });
        LSingleton<CActivity>.Instance.DailyDiscountInfoMsg(ProtobufNet.Serialize(info));

        // Day 2 has not come: its buy button is dead; day 1 has 3 - 1 = 2 left.
        Assert.NotNull(Button(page, "Daily discount tip2", false));
        Assert.Contains("Daily discount tip 2", Texts(page));
        UICamera.Notify(Button(page, "Daily discount tip2"), "OnClick", null);
        UIBuyNum buy = TipsSingleton<UIBuyNum>.Instance;
        Assert.True(buy.IsActive);
        for (int i = 0; i < 3; i++) UICamera.Notify(Button(buy, "+"), "OnClick", null);
        Assert.Equal(2u, buy.Num);

        UICamera.Notify(Button(buy, "Daily discount tip2"), "OnClick", null);
        DailyDiscountBoxReq req = ProtobufNet.Deserialize<DailyDiscountBoxReq>(Frame(10626));
        Assert.Equal(1u, req.item_index);
        Assert.Equal(2u, req.item_num);
        Assert.False(buy.IsActive);
        Offline();
    }
    [Fact]
    public void FirstRechargeOpensTheRechargeShopUntilPaidThenClaims()
    {
        Online();
        Init(Act(5, EActivityShowState.NotCont));
        UIActivity page = UISingleton<UIActivity>.Instance;
        UICamera.Notify(Button(page, "Act fir rech button"), "OnPress", true);
        Frame(SMsgDefine.REQ_Shop_Get);

        Init(Act(5, EActivityShowState.CanAccept));
        UICamera.Notify(Button(page, "Activity todone"), "OnPress", true);
        GetActRewardReq req = ProtobufNet.Deserialize<GetActRewardReq>(Frame(10611));
        Assert.Equal(5, req.id);
        Assert.Equal(1, req.index);

        Init(Act(5, EActivityShowState.HasAccept));
        Assert.Contains("Activity done", Texts(page));
        Assert.DoesNotContain("Activity todone", Texts(page));
        Offline();
    }
    [Fact]
    public void LoginDaysClaimOnlyRowsReachedAndNotYetClaimed()
    {
        Online();
        LSingleton<MDynamicAct>.Instance.Set(new EDynamicActInfo
        {
            type = EDynamicActType.Accum_Login,
            state = EDynamicActState.Progress,
            jsonOfInfo = JsonMapper.ToObject("{\"panel_type\":1,\"btn_name\":\"Login Days\"," +
                "\"award\":{\"1\":{\"id\":10001},\"2\":{\"id\":10002},\"3\":{\"id\":10001}},\"times\":{\"1\":1,\"2\":3,\"3\":7}}"),
        });
        Init(Act(3, EActivityShowState.CanAccept));
        UIActivity page = UISingleton<UIActivity>.Instance;
        UICamera.Notify(Button(page, "Login Days"), "OnClick", null);
        Frame(10629);

        // 3 logins, day 1 already claimed: only the 3-day row can be claimed; the 7-day row waits.
        AccumLoginInfoMsg info = new AccumLoginInfoMsg { num = 3 };
        info.index.Add(1);
        LSingleton<CActivity>.Instance.AccumLoginInfoMsg(ProtobufNet.Serialize(info));
        Assert.Contains("Accum login tip 7", Texts(page));
        GameObject[] rows = page.GameObj.GetComponentsInChildren<UILabel>(true).Where(l => l.text == "Activity todone")
            .Select(l => l.gameObject.transform.parent.gameObject).ToArray();
        Assert.Equal(new[] { false, true, false }, rows.Select(r => r.GetComponent<BoxCollider>().enabled).ToArray());

        UICamera.Notify(rows[1], "OnClick", null);
        Assert.Equal(2u, ProtobufNet.Deserialize<AccumLoginBoxReq>(Frame(10630)).index);
        Offline();
    }
}
