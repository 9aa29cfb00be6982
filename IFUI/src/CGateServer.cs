/*
 * Keeps at most one TCP connection: Connect closes the earlier one, then starts a background
 * thread that reads frames and passes each id and body to MessageDispatcher.Enqueue instead of
 * calling handlers itself. Sending runs on the caller's thread: Request builds the 8-byte header
 * plus body and writes it under sendLock. A failed write calls Close. A failed or ended read only
 * stops the reader thread, with a log for unexpected errors, and leaves the client fields as they
 * were.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// The gate server connection over TCP: frames of body length, message id (4 bytes each, little-endian)
/// and protobuf body; received ones reach their handlers through MessageDispatcher on the main thread.
/// </summary>
public class CGateServer
{
    TcpClient client;
    NetworkStream stream;
    Thread reader;
    /// <summary>
    /// Guards only the write, so frames sent from different threads are not interleaved on the
    /// stream.
    /// </summary>
    readonly object sendLock = new object();

    public bool IsConnected
    {
        get { return client != null && client.Connected; }
    }

    /// <summary>Connects to the gate host and port from settings.</summary>
    public bool Connect()
    {
        return Connect(SConfig.GateHost, SConfig.GatePort);
    }

    /// <summary>Connects (closing any earlier connection); a failure is logged and returns false.</summary>
    public bool Connect(string host, int port)
    {
        Close();
        TcpClient c = new TcpClient();
        try
        {
            // The wait is in milliseconds. A timeout throws inside the try, so the same catch
            // closes the unused client and returns false.
            if (!c.ConnectAsync(host, port).Wait(3000))
                throw new TimeoutException("no answer in 3 s");
        }
        catch (Exception e)
        {
            c.Close();
            // Wait wraps a failure of ConnectAsync in an AggregateException, so the inner message
            // is logged when there is one.
            Debug.LogWarning("CGateServer: cannot connect to " + host + ":" + port + ": " + (e.InnerException ?? e).Message);
            return false;
        }
        client = c;
        client.NoDelay = true;
        stream = client.GetStream();
        MessageDispatcher dispatcher = LSingleton<MessageDispatcher>.Instance;
        // The thread captures this local stream, so it keeps reading its own connection even after
        // Close or a new Connect changes the field.
        NetworkStream s = stream;
        reader = new Thread(() => ReadLoop(s, dispatcher));
        // As a background thread, the reader does not keep the process alive on exit.
        reader.IsBackground = true;
        reader.Start();
        Debug.Log("CGateServer: connected to " + host + ":" + port);
        return true;
    }

    /// <summary>Sends one frame with id and body (null: an empty body).</summary>
    public void Request(byte[] body, int id)
    {
        if (body == null) body = new byte[0];
        // A local copy keeps a Close on another thread from nulling the stream between the check
        // and the write; such a write then fails into the catch below.
        NetworkStream s = stream;
        if (s == null)
        {
            Debug.LogWarning("CGateServer: not connected, request " + id + " dropped");
            return;
        }
        byte[] frame = new byte[8 + body.Length];
        // For a 5-byte body with id 1001, the header is 05 00 00 00 E9 03 00 00.
        BitConverter.TryWriteBytes(new Span<byte>(frame, 0, 4), body.Length);
        BitConverter.TryWriteBytes(new Span<byte>(frame, 4, 4), id);
        // BitConverter writes in machine byte order, so each field is reversed on big-endian hosts
        // to keep the wire little-endian.
        if (!BitConverter.IsLittleEndian)
        {
            Array.Reverse(frame, 0, 4);
            Array.Reverse(frame, 4, 4);
        }
        Buffer.BlockCopy(body, 0, frame, 8, body.Length);
        try
        {
            lock (sendLock) s.Write(frame, 0, frame.Length);
        }
        catch (Exception e)
        {
            Debug.LogWarning("CGateServer: request " + id + " failed: " + e.Message);
            Close();
        }
    }

    public void RequestT<T>(T msg, int id)
    {
        Request(ProtobufNet.Serialize(msg), id);
    }

    public void Close()
    {
        if (client == null) return;
        Debug.Log("CGateServer: closed");
        try { client.Close(); } catch (Exception) { }
        client = null;
        stream = null;
        // The reader is not joined. It ends once its read fails on the closed socket.
        reader = null;
    }

    static void ReadLoop(NetworkStream s, MessageDispatcher dispatcher)
    {
        byte[] head = new byte[8];
        try
        {
            while (true)
            {
                // A false return means the stream ended (Read gave 0), and the loop stops without
                // a log.
                if (!ReadFull(s, head, 8)) break;
                int len = ReadInt(head, 0);
                int id = ReadInt(head, 4);
                // A header whose top bit is set decodes as a negative length and stops the reader.
                if (len < 0) throw new IOException("bad frame length " + len);
                // A zero length gives an empty body that is still dispatched.
                byte[] body = new byte[len];
                if (!ReadFull(s, body, len)) break;
                dispatcher.Enqueue(id, body);
            }
        }
        catch (Exception e)
        {
            // An ObjectDisposedException is the expected end after Close and is not logged.
            if (!(e is ObjectDisposedException)) Debug.LogWarning("CGateServer: receive stopped: " + e.Message);
        }
    }

    static int ReadInt(byte[] b, int at)
    {
        // The bytes E9 03 00 00 give 0x3E9, which is 1001.
        return b[at] | (b[at + 1] << 8) | (b[at + 2] << 16) | (b[at + 3] << 24);
    }

    static bool ReadFull(NetworkStream s, byte[] buf, int count)
    {
        int got = 0;
        while (got < count)
        {
            // Read may return fewer bytes than asked, so the loop continues until count bytes have
            // arrived.
            int n = s.Read(buf, got, count - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }
}
