using System.IO;

/// <summary>Contracts to protobuf bytes and back through the precompiled SoulProtocol.ProtoSerializer.</summary>
public static class ProtobufNet
{
    static readonly SoulProtocol.ProtoSerializer model = new SoulProtocol.ProtoSerializer();

    public static byte[] Serialize<T>(T msg)
    {
        if (msg == null) return new byte[0];
        using (MemoryStream ms = new MemoryStream())
        {
            lock (model) model.Serialize(ms, msg);
            return ms.ToArray();
        }
    }

    /// <summary>Null or empty bytes give the contract with its defaults.</summary>
    public static T Deserialize<T>(byte[] bytes)
    {
        using (MemoryStream ms = new MemoryStream(bytes ?? new byte[0]))
        {
            lock (model) return (T)model.Deserialize(ms, null, typeof(T));
        }
    }
}
