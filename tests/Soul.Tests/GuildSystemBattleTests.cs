/*
 * Drives the client end to end through its screens: each test enters the game on a stream that
 * plays the gate server, taps objects found by their scene path, and checks what the windows show
 * or what requests the client sends. Server pushes are built as (message id, message) pairs. They
 * are handed to TestData.EnterGame when entering, or to Reply, which reads the client's next
 * request of the given id and writes those pairs back. The bytes Reply returns are deserialized as
 * that request. The tests cover guild management, system settings and role change, feedback, war
 * fame, a full stage fight, function locks, the retry offer and guild entry rules. Each test gets
 * its own instance, and Dispose clears the shared gate connection and engine loop after it, so no
 * test inherits the last one's state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using IFM;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;
using static TestData;

public class GuildSystemBattleTests : IDisposable
{
    /// <summary>
    /// Path prefixes for tapping and reading labels; rows under Rows are named by role id for
    /// members and requests, and by guild id on the ranking page.
    /// </summary>
    const string Main = "UI Root/PanelBase/Main/UIMain/Center/";
    const string Guild = "UI Root/PanelBase/UI/UIGuildManage/Center/Guild_Manage";
    const string Rows = Guild + "/Guild_List_View/scroll group/";

    /// <summary>
    /// xUnit calls this after every test; closing the gate singleton and resetting the loop keeps
    /// the next EnterGame from meeting a live connection or pending ticks.
    /// </summary>
    public void Dispose()
    {
        LSingleton<CGateServer>.Instance.Close();
        EngineLoop.Reset();
    }

    /// <summary>
    /// Reads every label under the path, inactive ones included. A missing object gives an empty
    /// array instead of null, so Contains and DoesNotContain can be asserted on windows that have
    /// closed.
    /// </summary>
    static string[] Texts(string path)
    {
        GameObject go = GameObject.Find(path);
        return go == null ? new string[0] : go.GetComponentsInChildren<UILabel>(true).Select(l => l.text).ToArray();
    }

    /// <summary>
    /// Every member gets level 10; only id, name and jobs vary between the tests.
    /// </summary>
    static guild_member Member(uint id, string name, int jobs) { return new guild_member { role_id = id, role_name = name, jobs = jobs, level = 10 }; }

    /// <summary>
    /// The data_type picks the list being pushed: 0 carries the member list and 1 the join
    /// requests, as GuildPushes uses them. A reply with no members empties that list.
    /// </summary>
    static (int, object) Members(int type, params guild_member[] mem)
    {
        Guild_Mem_Data_rsp rsp = new Guild_Mem_Data_rsp { data_type = type };
        rsp.mem.AddRange(mem);
        return (SMsgDefine.MSG_Guild_MemData, rsp);
    }

    /// <summary>The entering pushes of a guild: the player (10001) with jobs, Bob the president (unless the player is), Cid; Dan and Eve ask to join.</summary>
    static (int, object)[] GuildPushes(int myJobs, int guildId = 3)
    {
        // Passing myJobs 1 makes the player (10001) president and gives 10002 jobs 3, which the
        // president-quit rule depends on. guildId only sets the role's guild_id while the guild
        // data keeps id 3, so GuildPushes(2, 0) enters a player with no guild. The counts 3 of 20
        // are what the window shows as "3/20".
        return new (int, object)[]
        {
            (SMsgDefine.MSG_Guild_Data, new Guild_Data_rsp { guild_id = 3, guild_name = "Lions", guild_president_id = myJobs == 1 ? 10001 : 10002, guild_mem_cur = 3, guild_mem_max = 20, guild_public_notice = "Hunt", guild_grade = 2 }),
            (SMsgDefine.MSG_Guild_Role, new Guild_Role_rsp { role_id = 10001, guild_id = guildId, fortune_value = 40 }),
            Members(0, Member(10002, "Bob", myJobs == 1 ? 3 : 1), Member(10001, "Arthur", myJobs), Member(10003, "Cid", 3)),
            Members(1, Member(10004, "Dan", 3), Member(10005, "Eve", 3)),
        };
    }

    [Fact]
    public void GuildWindowListsTheMembersAndACidRowOpensThePopupWhoseKickIsAnswered()
    {
        // With jobs 2 the player is not president, so the member popup offers a kick on another
        // member.
        Stream s = TestData.EnterGame(GuildPushes(2));
        Tap(Main + "Guild");
        Assert.Contains("Cid", Texts(Rows + "10003"));
        Assert.Contains("3/20", Texts(Guild));

        // Tapping member 10003's row opens the popup, which shows only that member's name and the
        // one action; row1 is the kick.
        Tap(Rows + "10003");
        Assert.Equal(new[] { "Cid", "Kick" }, Texts("UI Root/PanelBase/Tips/UIMemberPopTips/Center/member_pop"));
        Tap("UI Root/PanelBase/Tips/UIMemberPopTips/Center/member_pop/row1");

        // The kick's answer is a member list without 10003, and that row vanishes only once the
        // list is redrawn from it. The request itself must carry 10003 as mem_id.
        byte[] kick = Reply(s, SMsgDefine.REQ_Guild_MemOp, Members(0, Member(10002, "Bob", 1), Member(10001, "Arthur", 2)));
        Assert.Equal(10003, ProtobufNet.Deserialize<Guild_Mem_Operator_req>(kick).mem_id);
        Assert.True(TestData.TickUntil(() => GameObject.Find(Rows + "10003") == null));
    }

    [Fact]
    public void JoinRequestsAreAgreedAndRefusedAndTheRankedGuildShowsItsInfo()
    {
        Stream s = TestData.EnterGame(GuildPushes(2));
        Tap(Main + "Guild");
        // The second tab lists the two join requests, 10004 and 10005.
        Tap(Button(Guild, "Guide Table2"));
        // Agreeing is answered with a request list holding only 10005, so the agreed row goes
        // away.
        Tap(Rows + "10004/achor/button");
        Reply(s, SMsgDefine.REQ_Guild_Agree, Members(1, Member(10005, "Eve", 3)));
        Assert.True(TestData.TickUntil(() => GameObject.Find(Rows + "10004") == null));
        Tap(Rows + "10005/button");
        // Refusing 10005 is answered with an empty request list (Members(1) with no members),
        // which clears the last row.
        Assert.Equal(10005, ProtobufNet.Deserialize<Guild_Mem_Operator_req>(Reply(s, SMsgDefine.REQ_Guild_Refuse, Members(1))).mem_id);
        Assert.True(TestData.TickUntil(() => GameObject.Find(Rows + "10005") == null));

        // One page of ranked guilds; its row is named by guild_id 9, and the info tip shows the
        // president name and "5/20" built from mem_cur and mem_max.
        Guild_Page_Data_rsp page = new Guild_Page_Data_rsp { cur_page = 0, max_page = 1 };
        page.page_data.Add(new guild_page_data { guild_id = 9, guild_name = "Wolves", guild_president_name = "Ann", mem_cur = 5, mem_max = 20, guild_rank_place = 5, guild_rank_grade = 1 });
        Tap(Button(Guild, "Guide Table4"));
        // Opening the fourth tab sends the page request, and the row appears only after this
        // answer arrives.
        Reply(s, SMsgDefine.REQ_Guild_Page, (SMsgDefine.MSG_Guild_Page, page));
        Assert.True(TestData.TickUntil(() => GameObject.Find(Rows + "9") != null));
        Tap(Rows + "9");
        Assert.Contains("Ann", Texts("UI Root/PanelBase/Tips/UIGuildInfo"));
        Assert.Contains("5/20", Texts("UI Root/PanelBase/Tips/UIGuildInfo"));
    }

    [Fact]
    public void ClosingSendsTheNoticeAndQuitClosesTheWindow()
    {
        Stream s = TestData.EnterGame(GuildPushes(2));
        Tap(Main + "Guild");
        // Closing the window sends the notice request with the notice text taken from the guild
        // data push ("Hunt") in @params.
        Tap(Guild + "/button");
        Assert.Equal("Hunt", ProtobufNet.Deserialize<Guild_Operator_req>(Reply(s, SMsgDefine.REQ_Guild_Notice)).@params);

        Tap(Main + "Guild");
        // Quitting goes through the third tab and the confirm hint's ok. The answer sets guild_id
        // 0 on the role, and only that closes the guild window and leaves the main screen open.
        Tap(Button(Guild, "Guide Table3"));
        Tap(Button(Guild, "Quit guild btn"));
        Tap("UI Root/PanelBase/Error/UIHintWindow/Center/ok");
        Reply(s, SMsgDefine.REQ_Guild_Quit, (SMsgDefine.MSG_Guild_Role, new Guild_Role_rsp { role_id = 10001, guild_id = 0 }));
        Assert.True(TestData.TickUntil(() => !UISingleton<UIGuildManage>.Instance.IsActive));
        Assert.True(MainSingleton<UIMain>.Instance.IsActive);
    }

    [Fact]
    public void SystemTogglesMusicAndViewAndChangeRoleLogsInAndEntersAgain()
    {
        // The first account has an explored function, a level 9 soul, a partner and a pending
        // role-back award, pushed under message id 50633. The second account must show none of
        // these.
        SoulInfoMsg souls = new SoulInfoMsg();
        souls.package.Add(new SoulInfoMsg.Soul { id = 10101, level = 9 });
        PartnerInfoMsg partner = new PartnerInfoMsg { level = 2, actorid = 601, attr = new PActorAttr(), model = new PartnerInfoMsg.Model() };
        partner.souls.Add(new PartnerInfoMsg.Soul { index = 1 });
        Stream first = TestData.EnterGame(TestData.Open(EFunction.Explore), TestData.Open(EFunction.Partner), (SMsgDefine.MSG_Soul_Info, souls),
            (SMsgDefine.MSG_Partner_Info, partner), (50633, new RoleBackAwardMsg { item_type = 1, item_id = 10001 }));
        // Claiming the role-back award sends request 10633 and closes the window before the answer
        // arrives.
        Tap("UI Root/PanelBase/UI/UIRoleBack/Center/BK/button");
        // The claim's answer comes after the window went; the money behind it shows it was handled.
        Reply(first, 10633, (50633, new RoleBackAwardMsg { get = true, item_type = 1, item_id = 10001 }));
        // The gold push of 1 is the visible trace that the client is still processing pushes after
        // the claim; Answer waits until the role's gold reads 1.
        Answer(first, SMsgDefine.MSG_Economy, new UpEconomyMsg { gold = 1 }, () => LSingleton<MRole>.Instance.eEconomy.gold == 1);
        Tap(Main + "System");
        const string sys = "UI Root/PanelBase/UI/UISystem";
        // Turning music off shows on the audio singleton at once. Turning off "Show others" clears
        // MScene.ShowOthers and stores 0 under the "view" pref.
        Tap(Button(sys, "Music"));
        Assert.False(LSingleton<CAudio>.Instance.IsMusicOn());
        Tap(Button(sys, "Show others"));
        Assert.False(LSingleton<MScene>.Instance.ShowOthers);
        Assert.Equal(0, PlayerPrefs.GetInt("view"));

        // A second gate listener and a local HttpListener take the next login. The center URL and
        // gate port in SConfig are pointed at them, so "Change role" logs in and connects here.
        TcpListener gate = TestData.Listen();
        HttpListener center = new HttpListener();
        int http = TestData.Port(TestData.Listen(), true);
        center.Prefixes.Add("http://127.0.0.1:" + http + "/");
        center.Start();
        SConfig.UrlCenterServer = "http://127.0.0.1:" + http + "/center";
        SConfig.GatePort = TestData.Port(gate);
        // The context is awaited before the tap so that the login post made by the tap is not
        // missed.
        var login = center.GetContextAsync();
        Tap(Button(sys, "Change role"));
        Assert.True(TestData.TickUntil(() => login.IsCompleted));
        // The login body is form-encoded and must contain act=login. The answer gives the new uid
        // 10002 and a token, and closing the response sends it.
        Assert.Contains("act=login", new StreamReader(login.Result.Request.InputStream).ReadToEnd());
        byte[] answer = Encoding.UTF8.GetBytes("uid=10002&token=t2&merge_id=1");
        login.Result.Response.OutputStream.Write(answer, 0, answer.Length);
        login.Result.Response.Close();
        center.Close();
        // After the login answer the client connects to the new gate; once that client is
        // accepted, the listener is stopped.
        Assert.True(TestData.TickUntil(() => gate.Pending()));
        Stream s = gate.AcceptTcpClient().GetStream();
        gate.Stop();
        // The second account: Partner opened, no souls, no award; the first account's windows, Explore, souls and award are gone.
        Assert.Equal(10002u, ProtobufNet.Deserialize<EnterGameReq>(Reply(s, SMsgDefine.REQ_EnterGame,
            TestData.Open(EFunction.Partner), TestData.Open(EFunction.HeroSoul), TestData.Open(EFunction.Huntdevil),
            (SMsgDefine.MSG_EnterGame, new EnterGameMsg { objId = 10002, nick = "Bea", career = 1, level = 3, avatar = new PAvatar(), curPos = new PVector2() }))).roleId);
        // Entering again opens the main screen and must leave no System or RoleBack window from
        // the first account.
        Assert.True(TestData.TickUntil(() => MainSingleton<UIMain>.Instance.IsActive));
        Assert.False(UISingleton<UISystem>.Instance.IsActive);
        Assert.False(UISingleton<UIRoleBack>.Instance.IsActive);
        // Explore was opened only for the first account, so tapping Huntdevil must not open it.
        Tap(Main + "Huntdevil");
        Assert.False(UISingleton<UIExplore>.Instance.IsActive);
        Tap(Main + "HeroSoul");
        Assert.True(UISingleton<UIHerosoulEx>.Instance.IsActive);
        Assert.DoesNotContain("Fire Soul LV.9", Texts("UI Root/PanelBase/UI/UIHerosoulEx"));
        Tap(Main + "Partner");
        // Partner is open for the second account, so tapping it sends a partner info request on
        // the new stream.
        Assert.NotNull(Read(s, SMsgDefine.REQ_Partner_Info));
    }

    [Fact]
    public void FeedbackIsPostedToTheLogServerOnlyWithAQuestion()
    {
        // Default entry: the player's role id is 10001, which the post must carry.
        TestData.EnterGame();
        HttpListener log = new HttpListener();
        int port = TestData.Port(TestData.Listen(), true);
        log.Prefixes.Add("http://127.0.0.1:" + port + "/");
        log.Start();
        SConfig.UrlGameLog = "http://127.0.0.1:" + port + "/log";
        // The post is awaited before any tap so the feedback request is caught.
        var post = log.GetContextAsync();
        Tap(Main + "System");
        Tap(Button("UI Root/PanelBase/UI/UISystem", "Feedback"));
        // Feedback closes the system window and opens the question window, which then fills in its
        // labels; the wait is for that label text.
        Assert.False(UISingleton<UISystem>.Instance.IsActive);
        const string ask = "UI Root/PanelBase/UI/UIPlayerAsk/Center";
        Assert.True(TestData.TickUntil(() => Texts(ask).Contains("100000001")));

        // Sending with an empty input shows the error text, keeps the window open and makes no
        // post.
        Tap(Button(ask, "Send"));
        Assert.Contains("Please write your question first.", Texts("UI Root/PanelBase/Error"));
        Assert.True(UISingleton<UIPlayerAsk>.Instance.IsActive);

        // The input's text is set directly rather than typed, and this is all the next Send reads.
        GameObject.Find(ask + "/input").GetComponent<UIInput>().text = "my gold is gone";
        Tap(Button(ask, "Send"));
        Assert.True(TestData.TickUntil(() => post.IsCompleted));
        // The body is parsed as a form; func, the question under bugmsg and role_id are the fields
        // checked.
        var form = LNHttpMsg.ParseForm(new StreamReader(post.Result.Request.InputStream).ReadToEnd());
        post.Result.Response.Close();
        log.Close();
        Assert.Equal("reportBugMsg", form["func"]);
        Assert.Equal("my gold is gone", form["bugmsg"]);
        Assert.Equal("10001", form["role_id"]);
    }

    [Fact]
    public void WarFameShowsTheRewardTableAndTheBracketWithItsPlayers()
    {
        Stream s = TestData.EnterGame();
        Tap(Main + "WarFame");
        // The reward tip opens as soon as the main screen button is tapped, before any answer.
        Assert.Contains("Rank 8", Texts("UI Root/PanelBase/Tips/UIWarFameCsvReward"));
        PWarFameCourseRsp rsp = new PWarFameCourseRsp { period = 3 };
        rsp.players.Add(new PWarFameCourseRsp.Role { id = 7, nick = "Zed", rank = 1 });
        rsp.players.Add(new PWarFameCourseRsp.Role { id = 8, nick = "Ann", rank = 64 });
        rsp.win1.Add(1);
        // The course request asks for period 0. Its answer names period 3 and two players with
        // ranks 1 and 64, and the course window must list both nicks.
        Assert.Equal(0u, ProtobufNet.Deserialize<PWarFameCourseReq>(Reply(s, SMsgDefine.REQ_WarFame_Course, (SMsgDefine.MSG_WarFame_Course, rsp))).period);
        Assert.True(TestData.TickUntil(() => TipsSingleton<UIWarFameCourse>.Instance.IsActive));
        Assert.Contains("Zed", Texts("UI Root/PanelBase/Tips/UIWarFameCourse"));
        Assert.Contains("Ann", Texts("UI Root/PanelBase/Tips/UIWarFameCourse"));
    }

    /// <summary>
    /// Stage 1011 with count plays already used out of max_count 3; Stage(3) leaves none and
    /// Stage(1) leaves two.
    /// </summary>
    static (int, object) Stage(int count)
    {
        StageInfoMsg msg = new StageInfoMsg { curStageId = 1011 };
        msg.stages.Add(new PStageInfo { id = 1011, count = count, max_count = 3 });
        return (SMsgDefine.MSG_Stage_Info, msg);
    }

    static (int, object) Transfer(uint scene) { return (SMsgDefine.MSG_Scene_Transfer, new TransferSceneMsg { scene_id = scene, pos = new PVector2() }); }

    static (int, object) Energy(int ep) { return (SMsgDefine.MSG_Economy, new UpEconomyMsg { ep = ep }); }

    /// <summary>
    /// Enters with TaskSection opened on top of the given pushes, then goes Battle, Chapters. It
    /// checks that the stage request names the expected stage and answers with a transfer to the
    /// scene. It returns once the battle window is up, so callers start inside the stage.
    /// </summary>
    static Stream EnterStage(uint stage, uint scene, params (int, object)[] pushes)
    {
        Stream s = TestData.EnterGame(pushes.Append(TestData.Open(EFunction.TaskSection)).ToArray());
        Tap(Main + "Battle");
        Tap(Button("UI Root/PanelBase/UI/UIBattleEnterFan", "Chapters"));
        Assert.Equal(stage, ProtobufNet.Deserialize<EnterStageReq>(Reply(s, SMsgDefine.REQ_Scene_EnterStage, Transfer(scene))).stageId);
        Assert.True(TestData.TickUntil(() => com.ragnarok.UIBattle.Instance.IsActive));
        return s;
    }

    [Fact]
    public void AStageIsFoughtThroughTheScenesAnswersAndTheRewardGoesBackToTown()
    {
        // The entry gives the role pendant 9001, which is what puts the wing piece on its model.
        Stream s = EnterStage(1011, 101, Stage(0), (SMsgDefine.MSG_EnterGame,
            new EnterGameMsg { objId = 10001, nick = "Arthur", career = 1, level = 12, avatar = new PAvatar { pendant = 9001 }, curPos = new PVector2() }));
        Assert.Equal(ESceneType.PVE, LSingleton<MScene>.Instance.SceneType);
        // Scene 101 entered for stage 1011 yields zone 101101, the same id the road answer below
        // uses.
        Assert.Equal(101101u, LSingleton<UIBattleDoorCtrl>.Instance.CurrentZoneId);
        Assert.False(MainSingleton<UIMain>.Instance.IsActive);
        const string loading = "UI Root/PanelBase/UI/UIDownLoad/Center";
        Assert.Contains("Tip: Upgrade your mount to ride faster.", Texts(loading));

        // Monster 20001 enters with hp 15000 of 20000, so its boss bar should be half filled:
        // 15000 / 20000 = 0.5.
        InitEnterMsg spawn = new InitEnterMsg();
        spawn.actors.Add(new PActorInfo { id = 20001, actor_id = 7002, pos = new PVector2(), avatar = new PAvatar(), attr = new PActorAttr { hp = 15000, hpmax = 20000 } });
        GameObject arrows = GameObject.Find("UI Root/CacheBase/Arrows");
        EActor role = LSingleton<MBattle>.Instance.eActor;
        // The back piece (the wing) plays the role's idle and move, not its attack.
        Func<Animator, int> clip = a => a.GetCurrentAnimatorStateInfo(0).nameHash;
        Animator wing = null;
        // Waits until the role's model is loaded and idle and its wing_feather child has an
        // Animator. The lambda stores that Animator in wing as it checks.
        Assert.True(TestData.TickUntil(() => role.xform != null && role.xform.GetComponent<UMecAnimCtrl>().IsIdle
            && (wing = role.xform.Find("wing_feather")?.GetComponent<Animator>()) != null));
        Assert.Equal(Animator.StringToHash("Base.Idle"), clip(wing));
        // Tapping the arrow sends a move request. The road answer starts the run at once, and the
        // wing follows into the run clip.
        Tap(arrows.transform.Find("sprite_16011").gameObject);
        Reply(s, SMsgDefine.REQ_Scene_Move, (SMsgDefine.MSG_Fight_Road, new FightRoadMsg { roadLineId = 101101 }));
        Assert.True(role.xform.GetComponent<UMecAnimCtrl>().IsMoving);
        Assert.Equal(Animator.StringToHash("Move.Run"), clip(wing));
        Assert.True(TestData.TickUntil(() => !arrows.activeSelf));
        Reply(s, SMsgDefine.REQ_Fight_SpawnMonster, (SMsgDefine.MSG_Fight_Spawn, spawn));
        const string bar = "UI Root/PanelBase/UI/UIBattle/Center/bottom/boss bar";
        Assert.True(TestData.TickUntil(() => GameObject.Find(bar) != null));
        Assert.Contains("X2", Texts(bar));
        // At least one sprite in the bar must be filled to 0.5 within 0.001, the hp ratio traced
        // above.
        Assert.Contains(GameObject.Find(bar).GetComponentsInChildren<UISprite>(), w => Math.Abs(w.fillAmount - 0.5f) < 0.001f);
        EActor monster = LSingleton<MBattle>.Instance.monsterActors[20001];
        Assert.True(TestData.TickUntil(() => monster.xform != null));

        // The player (10001) hits 20001 down to hp 0. The result grants 55 gold and three of item
        // 2000001.
        HurtInfosMsg hurt = new HurtInfosMsg { caster = new PHurtInfo { id = 10001, pos = new PVector2() } };
        hurt.hurt_infos.Add(new PHurtInfo { id = 20001, hp = 0, pos = new PVector2() });
        ResultMsg result = new ResultMsg { gold = 55 };
        result.items.Add(new ResultMsg.Item { id = 2000001, num = 3 });
        Tap("UI Root/PanelBase/UI/UIBattle/Center/attack");
        // One reply carries hurt, round over and result in that order. The finish window waits for
        // the result, while the kill comes from the hurt.
        Reply(s, SMsgDefine.REQ_Fight_UseSkill, (SMsgDefine.MSG_Fight_Hurt, hurt), (SMsgDefine.MSG_Fight_RoundOver, new RoundOverMsg { curRound = 1 }), (SMsgDefine.MSG_Fight_Result, result));
        Assert.True(TestData.TickUntil(() => UISingleton<UIBattleFinishReward>.Instance.IsActive));
        Assert.True(role.xform.GetComponent<UMecAnimCtrl>().IsSkilling);
        // While skilling, the wing must not mirror the role's attack clip.
        Assert.NotEqual(clip(role.xform.GetComponent<Animator>()), clip(wing));
        Assert.True(monster.xform.GetComponent<UMecAnimCtrl>().IsDie);
        Assert.Null(GameObject.Find(bar));
        const string reward = "UI Root/PanelBase/UI/UIBattleFinishReward/Center";
        // Each reward is a row under itemBase named by an id whose labels show the amount; tapping
        // the item row shows its name in the window.
        Assert.Equal(new[] { "55" }, Texts(reward + "/itemBase/1300600000"));
        Assert.Equal(new[] { "3" }, Texts(reward + "/itemBase/2000001"));
        Tap(reward + "/itemBase/2000001");
        Assert.Contains("Old Sword", Texts(reward));

        Tap(Button(reward, "Go back city"));
        // Returning to town is answered with a transfer to scene 1. The loading window shows its
        // tip again and then closes.
        Reply(s, SMsgDefine.REQ_Scene_Quit, Transfer(1));
        Assert.True(TestData.TickUntil(() => MainSingleton<UIMain>.Instance.IsActive));
        Assert.False(com.ragnarok.UIBattle.Instance.IsActive);
        Assert.Equal(ESceneType.City, LSingleton<MScene>.Instance.SceneType);
        Assert.Contains("Tip: Upgrade your mount to ride faster.", Texts(loading));
        Assert.True(TestData.TickUntil(() => !UIDownLoad.Instance.IsActive));
    }

    [Fact]
    public void BuildGoesToTheGuildHallLeavingNoGuildWindowOverTheMainScreen()
    {
        Stream s = TestData.EnterGame(GuildPushes(2));
        Tap(Main + "Guild");
        Tap(Button(Guild, "Lianmengjianzhu"));
        // The build button sends a scene transfer request for scene 5. Its answer must close the
        // guild window and leave the main screen open beneath.
        Assert.Equal(5u, ProtobufNet.Deserialize<EnterSceneReq>(Reply(s, SMsgDefine.REQ_Scene_Transfer, Transfer(5))).scene_id);
        Assert.True(TestData.TickUntil(() => !UISingleton<UIGuildManage>.Instance.IsActive));
        Assert.True(MainSingleton<UIMain>.Instance.IsActive);
    }

    [Fact]
    public void AMainScreenFunctionTheServerDidNotOpenIsLocked()
    {
        // Both Guild and Vip are pushed closed on entering, before the stage starts.
        Stream s = EnterStage(1011, 101, Stage(0), (SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = (int)EFunction.Guild, state = 0 }),
            (SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = (int)EFunction.Vip, state = 0 }));
        // Reports whether the button's sprite_6027 is enabled; the asserts expect it on for an
        // opened function and off for a locked one.
        Func<string, bool> drawn = f => GameObject.Find(Main + f + "/sprite_6027").GetComponent<UISprite>().enabled;
        // Opened during the stage, it is unlocked on the main screen back in town.
        TestData.WriteMsg(s, SMsgDefine.MSG_Fight_Result, new ResultMsg());
        // Vip is opened while the finish window is pending. Its lock must be redrawn when the main
        // screen returns, not lost because the main screen was hidden.
        Answer(s, SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = (int)EFunction.Vip, state = 1 }, () => UISingleton<UIBattleFinishReward>.Instance.IsActive);
        Tap(Button("UI Root/PanelBase/UI/UIBattleFinishReward/Center", "Go back city"));
        Reply(s, SMsgDefine.REQ_Scene_Quit, Transfer(1));
        Assert.True(TestData.TickUntil(() => MainSingleton<UIMain>.Instance.IsActive));
        Assert.True(drawn("Vip"));
        Assert.False(drawn("Guild"));
        // Taps on a locked function open nothing and show "Func Not Open". Huntdevil was never
        // opened here.
        Tap(Main + "Guild");
        Tap(Main + "Huntdevil");
        Assert.False(UISingleton<UIGuildManage>.Instance.IsActive);
        Assert.False(UISingleton<UIExplore>.Instance.IsActive);
        Assert.Contains("Func Not Open", Texts("UI Root/PanelBase/Error"));
        // Opened later, it is unlocked on the open main screen.
        Answer(s, SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = (int)EFunction.Guild, state = 1 }, () => drawn("Guild"));
        Tap(Main + "Vip");
        Assert.True(UISingleton<UIVip>.Instance.IsActive);
        Tap(Main + "Guild");
        Assert.True(UISingleton<UIGuildManage>.Instance.IsActive);
    }

    // Rules the windows rest on.

    [Fact]
    public void RetryIsOfferedOnlyWithPlaysLeftAndEnergyForTheStage()
    {
        // Stage(3) means every play of stage 1011 is used up.
        Stream s = EnterStage(1011, 101, Stage(3));
        const string reward = "UI Root/PanelBase/UI/UIBattleFinishReward/Center";
        // Writes the given pushes, then an empty result, and waits for the finish window. It
        // returns that window's labels, which hold the retry button's text when it is offered.
        string[] Finish(params (int id, object msg)[] before)
        {
            foreach ((int id, object msg) in before) TestData.WriteMsg(s, id, msg);
            TestData.WriteMsg(s, SMsgDefine.MSG_Fight_Result, new ResultMsg());
            Assert.True(TestData.TickUntil(() => UISingleton<UIBattleFinishReward>.Instance.IsActive));
            return Texts(reward);
        }
        // No plays left: no retry even with 40 energy.
        Assert.DoesNotContain("Zai ci tiaozhan", Finish(Energy(40)));
        Tap(Button(reward, "Go back city"));
        // Quitting the stage is answered with no pushes here; the next Finish runs with the battle
        // state left in place.
        Reply(s, SMsgDefine.REQ_Scene_Quit);
        // Two plays left but 11 energy: still no retry. This Stage(1) push stays in force for the
        // next round.
        Assert.DoesNotContain("Zai ci tiaozhan", Finish(Stage(1), Energy(11)));
        Tap(Button(reward, "Go back city"));
        Reply(s, SMsgDefine.REQ_Scene_Quit);
        // With plays left, 12 energy is enough, so retry is offered. Tapping it sends a reset
        // request naming stage 1011.
        Assert.Contains("Zai ci tiaozhan", Finish(Energy(12)));
        Tap(Button(reward, "Zai ci tiaozhan"));
        Assert.Equal(1011u, ProtobufNet.Deserialize<EnterStageReq>(Reply(s, SMsgDefine.REQ_Scene_Reset)).stageId);
    }

    [Fact]
    public void GuildWindowNeedsAMembershipAndAPresidentWithMembersCannotQuit()
    {
        // A role with guild_id 0 gets no guild window. Instead a guild operation request of type 1
        // is sent.
        Stream s = TestData.EnterGame(GuildPushes(2, 0));
        Tap(Main + "Guild");
        Assert.Null(GameObject.Find(Guild));
        Assert.Equal(1, ProtobufNet.Deserialize<Guild_Operator_req>(Reply(s, SMsgDefine.REQ_Guild_Op)).type);

        // As president of a guild with three members, quitting shows no confirm hint, so no quit
        // can follow.
        TestData.EnterGame(GuildPushes(1));
        Tap(Main + "Guild");
        Tap(Button(Guild, "Guide Table3"));
        Tap(Button(Guild, "Quit guild btn"));
        Assert.False(ErrorSingleton<UIHintWindow>.Instance.IsActive);
    }
}
