using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IFM;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;

public class GuildSystemBattleTests : IDisposable
{
    TcpListener gate;
    TcpClient peer;

    public GuildSystemBattleTests()
    {
        EngineLoop.Reset();
        Version.version++;
        EngineLoop.SetDataFolder(TestData.MainData);
        new GameObject("Main").AddComponent<Main>();
        EngineLoop.Tick();
        LSingleton<MRole>.Instance.eRole = new EActor { id = 7, level = 30, career = CareerType.Runner };
        LSingleton<MRole>.Instance.eActor = LSingleton<MRole>.Instance.eRole;
        MainSingleton<UIMain>.Instance.CreateUI();
    }

    public void Dispose()
    {
        LSingleton<CGateServer>.Instance.Close();
        if (peer != null) peer.Close();
        if (gate != null) gate.Stop();
        EngineLoop.Reset();
    }

    void ConnectGate()
    {
        gate = new TcpListener(IPAddress.Loopback, 0);
        gate.Start();
        Assert.True(LSingleton<CGateServer>.Instance.Connect("127.0.0.1", ((IPEndPoint)gate.LocalEndpoint).Port));
        peer = gate.AcceptTcpClient();
        peer.ReceiveTimeout = 3000;
    }

    /// <summary>The next request frame: (id, body).</summary>
    KeyValuePair<int, byte[]> NextFrame()
    {
        NetworkStream s = peer.GetStream();
        byte[] head = ReadN(s, 8);
        byte[] body = ReadN(s, BitConverter.ToInt32(head, 0));
        return new KeyValuePair<int, byte[]>(BitConverter.ToInt32(head, 4), body);
    }

    static byte[] ReadN(NetworkStream s, int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n;)
        {
            int r = s.Read(b, got, n - got);
            if (r <= 0) throw new IOException("closed");
            got += r;
        }
        return b;
    }

    static void Deliver<T>(int id, T msg)
    {
        LSingleton<MessageDispatcher>.Instance.Enqueue(id, ProtobufNet.Serialize(msg));
        EngineLoop.Tick();
    }

    static string[] Texts(GameObject root)
    {
        return root.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray();
    }

    /// <summary>The button holding the label with text.</summary>
    static GameObject Button(GameObject root, string text)
    {
        UILabel label = root.GetComponentsInChildren<UILabel>(true).First(l => l.text == text);
        Transform t = label.gameObject.transform;
        while (t != null && t.gameObject.GetComponent<BoxCollider>() == null) t = t.parent;
        return t.gameObject;
    }

    static void Click(GameObject go) { UICamera.Notify(go, "OnClick", null); }

    static void Release(GameObject go) { UICamera.Notify(go, "OnPress", false); }

    static void FillGuild(int presidentId, int memCur)
    {
        Deliver(SMsgDefine.MSG_Guild_Data, new Guild_Data_rsp { guild_id = 3, guild_name = "Lions", guild_president_id = presidentId, guild_mem_cur = memCur, guild_mem_max = 20, guild_grade = 2 });
        Deliver(SMsgDefine.MSG_Guild_Role, new Guild_Role_rsp { role_id = 7, guild_id = 3, fortune_value = 40 });
        Guild_Mem_Data_rsp mem = new Guild_Mem_Data_rsp { data_type = 0 };
        mem.mem.Add(new guild_member { role_id = 7, role_name = "Me", jobs = presidentId == 7 ? 1 : 3, level = 30 });
        mem.mem.Add(new guild_member { role_id = 8, role_name = "Bob", jobs = presidentId == 8 ? 1 : 3, level = 12, off_line_time = 0 });
        Deliver(SMsgDefine.MSG_Guild_MemData, mem);
    }

    [Fact]
    public void GuildWindowShowsTheGuildAndTheRankingPageAsksForIt()
    {
        ConnectGate();
        FillGuild(8, 2);
        UISingleton<UIGuildManage>.Instance.CreateUI();
        GameObject win = UISingleton<UIGuildManage>.Instance.GameObj;
        Assert.Contains("Lions", Texts(win));
        Assert.Contains("Bob", Texts(win));
        Assert.Contains("2/20", Texts(win));

        Click(Button(win, LSingleton<MCsv>.Instance.Str("guideTable4")));

        KeyValuePair<int, byte[]> f = NextFrame();
        Assert.Equal(SMsgDefine.REQ_Guild_Op, f.Key);
        Assert.Equal((int)System.Tool.OP_GUILD_TYPE.OP_GUILD_TYPE_PAGE, ProtobufNet.Deserialize<Guild_Operator_req>(f.Value).type);
    }

    [Fact]
    public void GuildInfoShowsARankedGuildFromTheRanking()
    {
        Guild_Page_Data_rsp page = new Guild_Page_Data_rsp { cur_page = 0, max_page = 1 };
        page.page_data.Add(new guild_page_data { guild_id = 9, guild_name = "Wolves", guild_president_name = "Ann", mem_cur = 5, mem_max = 20, guild_rank_place = 5 });
        Deliver(SMsgDefine.MSG_Guild_Page, page);

        TipsSingleton<UIGuildInfo>.Instance.Show("9");

        string[] texts = Texts(TipsSingleton<UIGuildInfo>.Instance.GameObj);
        Assert.Contains("Wolves", texts);
        Assert.Contains("Ann", texts);
        Assert.Contains("5/20", texts);
    }

    [Fact]
    public void SystemWindowTogglesMusicAndOpensTheFeedbackForm()
    {
        UISingleton<UISystem>.Instance.CreateUI();
        GameObject win = UISingleton<UISystem>.Instance.GameObj;
        bool music = LSingleton<CAudio>.Instance.IsMusicOn();

        Click(Button(win, "Music"));
        Assert.NotEqual(music, LSingleton<CAudio>.Instance.IsMusicOn());

        Click(Button(win, "Feedback"));
        Assert.False(UISingleton<UISystem>.Instance.IsActive);
        Assert.True(UISingleton<UIPlayerAsk>.Instance.IsActive);
    }

    [Fact]
    public void PlayerQuestionIsPostedToTheLogServer()
    {
        HttpListener http = new HttpListener();
        int port = FreePort();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        try
        {
            SConfig.UrlGameLog = "http://127.0.0.1:" + port + "/log";
            UISingleton<UIPlayerAsk>.Instance.CreateUI();
            GameObject win = UISingleton<UIPlayerAsk>.Instance.GameObj;
            win.GetComponentsInChildren<UIInput>(true).First().text = "my gold is gone";

            Click(Button(win, "Send"));

            Assert.False(UISingleton<UIPlayerAsk>.Instance.IsActive);
            IAsyncResult r = http.BeginGetContext(null, null);
            Assert.True(r.AsyncWaitHandle.WaitOne(5000));
            HttpListenerContext ctx = http.EndGetContext(r);
            string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            ctx.Response.Close();
            Dictionary<string, string> form = LNHttpMsg.ParseForm(body);
            Assert.Equal("reportBugMsg", form["func"]);
            Assert.Equal("my gold is gone", form["bugmsg"]);
            Assert.Equal("7", form["role_id"]);
        }
        finally { http.Stop(); }
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int p = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return p;
    }

    [Fact]
    public void WarFameBracketIsAskedForThenShownWithItsPlayers()
    {
        ConnectGate();
        TipsSingleton<UIWarFameCourse>.Instance.Show(3);
        KeyValuePair<int, byte[]> f = NextFrame();
        Assert.Equal(SMsgDefine.REQ_WarFame_Course, f.Key);
        Assert.Equal(3u, ProtobufNet.Deserialize<PWarFameCourseReq>(f.Value).period);

        PWarFameCourseRsp rsp = new PWarFameCourseRsp { period = 3, title = 1 };
        rsp.players.Add(new PWarFameCourseRsp.Role { id = 7, nick = "Zed", rank = 1 });
        rsp.win1.Add(1);
        Deliver(SMsgDefine.MSG_WarFame_Course, rsp);

        Assert.True(TipsSingleton<UIWarFameCourse>.Instance.IsActive);
        Assert.Contains("Zed", Texts(TipsSingleton<UIWarFameCourse>.Instance.GameObj));
    }

    [Fact]
    public void WarFameRewardListShowsTheEightTiers()
    {
        TipsSingleton<UIWarFameCsvReward>.Instance.CreateUI();
        string[] texts = Texts(TipsSingleton<UIWarFameCsvReward>.Instance.GameObj);
        Assert.Contains("Recruit", texts);
        Assert.Contains("Rank 8", texts);
    }

    [Fact]
    public void BattleMenuListsTheModesAndAnOpenOneIsChosen()
    {
        UISingleton<UIBattleEnterFan>.Instance.CreateUI();
        GameObject win = UISingleton<UIBattleEnterFan>.Instance.GameObj;
        Assert.Contains("Arena", Texts(win));
        Assert.Contains("Team", Texts(win));

        Click(Button(win, "Team"));

        Assert.False(UISingleton<UIBattleEnterFan>.Instance.IsActive);
        Assert.Equal(EFunction.Team, MainSingleton<UIMain>.Instance.PressedFunc);
    }

    [Fact]
    public void FinishRewardListsTheLootAndGoesBackToTown()
    {
        ConnectGate();
        LSingleton<MScene>.Instance.SceneType = ESceneType.City;
        LSingleton<MBattle>.Instance.FinishGold = 55;
        LSingleton<MBattle>.Instance.wards[2000001] = 3;
        UISingleton<UIBattleFinishReward>.Instance.CreateUI();
        GameObject win = UISingleton<UIBattleFinishReward>.Instance.GameObj;
        Assert.Contains("55", Texts(win));
        Assert.Contains("3", Texts(win));

        Release(Button(win, "Go back city"));

        Assert.Equal(SMsgDefine.REQ_Scene_Quit, NextFrame().Key);
        Assert.False(UISingleton<UIBattleFinishReward>.Instance.IsActive);
    }

    [Fact]
    public void BossBarFillsTheLayerOfTheBossHealth()
    {
        com.ragnarok.UIBattle.Instance.CreateUI();
        LSingleton<UIBattleBossBar>.Instance.RefreshBossBlood(7002, 0.75f);
        GameObject bar = com.ragnarok.UIBattle.Instance.GetBottom().transform.Find("boss bar").gameObject;
        Assert.Contains("X2", Texts(bar));
        Assert.Contains(bar.GetComponentsInChildren<UISprite>(true), s => Math.Abs(s.fillAmount - 0.5f) < 0.001f);

        LSingleton<UIBattleBossBar>.Instance.RefreshBossBlood(7002, 0f);
        EngineLoop.Tick();
        Assert.Null(com.ragnarok.UIBattle.Instance.GetBottom().transform.Find("boss bar"));
    }

    [Fact]
    public void DoorControlStartsAtTheStageZoneAndTheArrowSendsThePlayer()
    {
        ConnectGate();
        ECsvScene scene = new ECsvScene();
        scene.SetField("id", 101);
        scene.SetField("resource", "m101_sce");
        LSingleton<MScene>.Instance.CurScene = scene;
        LSingleton<MScene>.Instance.SceneType = ESceneType.PVE;
        LSingleton<MScene>.Instance.StageId = 0;
        UIBattleDoorCtrl doors = LSingleton<UIBattleDoorCtrl>.Instance;

        doors.InitSceneDoor();
        Assert.Equal(1u, doors.CurrentZoneId);
        Assert.True(LSingleton<CScene>.Instance.IsMarked("door1"));

        Assert.True(doors.arrowsRoot != null);
        UICamera.Notify(doors.arrowsRoot.transform.Find("sprite_16011").gameObject, "OnPress", false);
        Assert.True(LSingleton<MRole>.Instance.eRole.ctrl.IsMoving);
        Assert.Equal(new Vector3(0, 0, 10), LSingleton<MRole>.Instance.eRole.ctrl.MoveTarget);

        Assert.True(doors.NextZone());
        Assert.Equal(2u, doors.CurrentZoneId);
        Assert.False(doors.NextZone());

        doors.EnterCloseDoorTigger(2);
        Assert.Equal(SMsgDefine.REQ_Fight_SpawnMonster, NextFrame().Key);
        doors.Clear();
    }

    // Rules the windows check.

    [Fact]
    public void GuildQuitRulesDependOnJobAndMembers()
    {
        FillGuild(7, 2);
        UISingleton<UIGuildManage>.Instance.CreateUI();
        GameObject win = UISingleton<UIGuildManage>.Instance.GameObj;
        Click(Button(win, LSingleton<MCsv>.Instance.Str("guideTable3")));

        // A president with members left cannot quit: only a message, no question.
        Click(Button(win, LSingleton<MCsv>.Instance.Str("quit_guild_btn")));
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);

        // A plain member is asked first.
        FillGuild(8, 2);
        Click(Button(win, LSingleton<MCsv>.Instance.Str("quit_guild_btn")));
        Assert.True(ErrorSingleton<UIHintWindow>.Instance.IsActive);
    }

    [Fact]
    public void GuildWindowStaysClosedWithoutAGuildOrMembership()
    {
        UISingleton<UIGuildManage>.Instance.CreateUI();
        Assert.Null(UISingleton<UIGuildManage>.Instance.GameObj.transform.Find("Center/Guild_Manage"));
        TipsSingleton<UIGuildInfo>.Instance.Show("");
        Assert.False(TipsSingleton<UIGuildInfo>.Instance.IsActive);
        TipsSingleton<UIGuildInfo>.Instance.Show("404");
        Assert.False(TipsSingleton<UIGuildInfo>.Instance.IsActive);
    }

    [Fact]
    public void EmptyQuestionIsNotSentAndRetryNeedsEnergyAndPlaysLeft()
    {
        UISingleton<UIPlayerAsk>.Instance.CreateUI();
        Click(Button(UISingleton<UIPlayerAsk>.Instance.GameObj, "Send"));
        Assert.True(UISingleton<UIPlayerAsk>.Instance.IsActive);

        LSingleton<MScene>.Instance.SceneType = ESceneType.PVE;
        LSingleton<MBattleChoose>.Instance.CurrentStageId = 1011;
        LSingleton<MRole>.Instance.eEconomy.ep = 12;
        UISingleton<UIBattleFinishReward>.Instance.CreateUI();
        Assert.Contains("Zai ci tiaozhan", Texts(UISingleton<UIBattleFinishReward>.Instance.GameObj));
        UISingleton<UIBattleFinishReward>.Instance.DestoryUI();

        LSingleton<MBattleChoose>.Instance.SetStageInfo(new PStageInfo { id = 1011, count = 3, max_count = 3 });
        UISingleton<UIBattleFinishReward>.Instance.CreateUI();
        Assert.DoesNotContain("Zai ci tiaozhan", Texts(UISingleton<UIBattleFinishReward>.Instance.GameObj));
        UISingleton<UIBattleFinishReward>.Instance.DestoryUI();

        LSingleton<MBattleChoose>.Instance.SetStageInfo(new PStageInfo { id = 1011, count = 0, max_count = -1 });
        LSingleton<MRole>.Instance.eEconomy.ep = 11;
        UISingleton<UIBattleFinishReward>.Instance.CreateUI();
        Assert.DoesNotContain("Zai ci tiaozhan", Texts(UISingleton<UIBattleFinishReward>.Instance.GameObj));
    }
}
