using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

/// <summary>Paths to the shipped and the test data, and the client's start as the player makes it.</summary>
static class TestData
{
    public static readonly string Repo = FindRepo();
    public static string MainData { get { return Path.Combine(Repo, "001_IFUI", "Data"); } }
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

    /// <summary>Starts the client, then connects its gate to a loopback listener; returns the server's side.</summary>
    public static NetworkStream StartMainWithGate(out TcpListener listener)
    {
        StartMain();
        listener = Listen();
        if (!LSingleton<CGateServer>.Instance.Connect("127.0.0.1", Port(listener)))
            throw new IOException("the gate did not connect");
        NetworkStream s = listener.AcceptTcpClient().GetStream();
        s.ReadTimeout = 3000;
        return s;
    }

    public static TcpListener Listen()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return l;
    }

    public static int Port(TcpListener l) { return ((IPEndPoint)l.LocalEndpoint).Port; }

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
