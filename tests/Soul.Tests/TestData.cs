using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using SoulProtocol;
using UnityEngine;

/// <summary>Paths to the shipped and the test data, and the client's start as the player makes it.</summary>
static class TestData
{
    public static readonly string Repo = FindRepo();
    public static string MainData { get { return Path.Combine(Repo, "IFUI", "Data"); } }
    public static string OwnData { get { return Path.Combine(Repo, "tests", "Soul.Tests", "data"); } }

    static string FindRepo()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Soul.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    /// <summary>Fresh engine and singletons over a data folder, with no client started.</summary>
    public static void Fresh(string dataDir)
    {
        EngineLoop.Reset();
        Version.version++;
        SdkFunc.isLogined = false;
        EngineLoop.SetDataFolder(dataDir);
    }

    /// <summary>Starts the client from Main, as the player does, and runs its first frame.</summary>
    public static Main StartMain(int gatePort = 1)
    {
        Fresh(MainData);
        Main main = new GameObject("Main").AddComponent<Main>();
        SConfig.GatePort = gatePort;
        EngineLoop.Tick();
        return main;
    }

    /// <summary>A push the gate sends while entering: a function the server opened.</summary>
    public static (int, object) Open(EFunction f) { return (SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = (int)f, state = 1 }); }

    /// <summary>
    /// Starts the client as the player does against a loopback center (answers the login) and gate, which answers
    /// EnterGameReq with the main screen's functions opened, the pushes, the role (Arthur, level 12, unless
    /// a push is an EnterGameMsg) and its stats (hp 1500/1800), as player/replies.txt does. Returns the gate's side once the role is in.
    /// </summary>
    public static NetworkStream EnterGame(params (int id, object msg)[] pushes)
    {
        TcpListener gate = Listen();
        HttpListener center = new HttpListener();
        int httpPort = Port(Listen(), true);
        center.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
        center.Start();
        center.GetContextAsync().ContinueWith(t =>
        {
            byte[] answer = Encoding.UTF8.GetBytes("uid=10001&token=t10001&merge_id=1");
            t.Result.Response.OutputStream.Write(answer, 0, answer.Length);
            t.Result.Response.Close();
            center.Close();
        });
        Fresh(MainData);
        new GameObject("Main").AddComponent<Main>();
        SConfig.GatePort = Port(gate);
        SConfig.UrlCenterServer = "http://127.0.0.1:" + httpPort + "/center";
        if (!TickUntil(() => gate.Pending())) throw new IOException("the client did not connect its gate");
        NetworkStream s = gate.AcceptTcpClient().GetStream();
        gate.Stop();
        int id;
        ReadFrame(s, out id);
        if (id != SMsgDefine.REQ_EnterGame) throw new IOException("first request " + id + ", not EnterGameReq");
        foreach (int f in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 14, 1401, 1402 }) WriteMsg(s, SMsgDefine.MSG_FuncOpen, new FuncOpenMsg { id = f, state = 1 });
        foreach ((int pushId, object msg) in pushes) if (!(msg is EnterGameMsg)) WriteMsg(s, pushId, msg);
        object role = Array.Find(pushes, p => p.msg is EnterGameMsg).msg;
        WriteMsg(s, SMsgDefine.MSG_EnterGame, role ?? new EnterGameMsg { objId = 10001, nick = "Arthur", career = 1, level = 12, avatar = new PAvatar(), curPos = new PVector2() });
        var init = new InitEnterMsg();
        init.actors.Add(new PActorInfo { id = 10001, actor_type = 1, pos = new PVector2(), avatar = new PAvatar(), attr = new PActorAttr { hp = 1500, hpmax = 1800 } });
        WriteMsg(s, SMsgDefine.MSG_InitEnter, init);
        if (!TickUntil(() => LSingleton<MRole>.Instance.eRole != null && LSingleton<MRole>.Instance.eRole.BaseAttr.hp == 1500))
            throw new IOException("the role did not arrive");
        return s;
    }

    /// <summary>A tap as the player makes it (press, release, click, a frame); false, reaching nothing, where no enabled collider takes it.</summary>
    public static bool Tap(GameObject go)
    {
        Xunit.Assert.NotNull(go);
        if (!UICamera.IsHit(go)) return false;
        UICamera.Notify(go, "OnPress", true);
        UICamera.Notify(go, "OnPress", false);
        UICamera.Notify(go, "OnClick", null);
        EngineLoop.Tick();
        return true;
    }

    public static bool Tap(string path) { return Tap(GameObject.Find(path)); }

    /// <summary>The button under the path root whose label reads text or whose icon is the sprite.</summary>
    public static GameObject Button(string root, string text)
    {
        return GameObject.Find(root).GetComponentsInChildren<UIWidget>().LastOrDefault(w => (w as UILabel)?.text == text || (w as UISprite)?.spriteName == text)?.transform.parent.gameObject;
    }

    public static string Str(string key, params string[] args) { return LSingleton<MCsv>.Instance.Str(key, args); }

    /// <summary>The body of the client's next request with this id (others skipped).</summary>
    public static byte[] Read(Stream s, int wanted)
    {
        int id;
        byte[] body;
        do body = ReadFrame(s, out id); while (id != wanted);
        return body;
    }

    public static T Read<T>(Stream s, int wanted) { return ProtobufNet.Deserialize<T>(Read(s, wanted)); }

    /// <summary>The gate answers; frames run until done holds.</summary>
    public static void Answer(Stream s, int id, object msg, Func<bool> done)
    {
        WriteMsg(s, id, msg);
        Xunit.Assert.True(TickUntil(done));
    }

    /// <summary>Reads the request req (others skipped), sends the replies; returns the request's body.</summary>
    public static byte[] Reply(Stream s, int req, params (int id, object msg)[] replies)
    {
        byte[] body = Read(s, req);
        foreach ((int id, object msg) in replies) WriteMsg(s, id, msg);
        return body;
    }

    public static void WriteMsg(Stream s, int id, object msg)
    {
        MemoryStream ms = new MemoryStream();
        new ProtoSerializer().Serialize(ms, msg);
        WriteFrame(s, id, ms.ToArray());
    }

    public static TcpListener Listen()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return l;
    }

    public static int Port(TcpListener l, bool stop = false)
    {
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        if (stop) l.Stop();
        return port;
    }

    /// <summary>Reads one frame: 4-byte little-endian body length, 4-byte message id, body.</summary>
    public static byte[] ReadFrame(Stream s, out int id)
    {
        byte[] head = ReadExactly(s, 8);
        id = BitConverter.ToInt32(head, 4);
        return ReadExactly(s, BitConverter.ToInt32(head, 0));
    }

    public static void WriteFrame(Stream s, int id, byte[] body)
    {
        s.Write(BitConverter.GetBytes(body.Length), 0, 4);
        s.Write(BitConverter.GetBytes(id), 0, 4);
        s.Write(body, 0, body.Length);
    }

    static byte[] ReadExactly(Stream s, int n)
    {
        byte[] b = new byte[n];
        s.ReadTimeout = 5000;
        for (int got = 0; got < n;)
        {
            int r = s.Read(b, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
        return b;
    }

    /// <summary>Runs frames until the condition holds, for at most five seconds.</summary>
    public static bool TickUntil(Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(5);
        while (!done())
        {
            if (DateTime.UtcNow > end) return false;
            EngineLoop.Tick();
            System.Threading.Thread.Sleep(5);
        }
        return true;
    }
}
