using ProtoBuf;

namespace SoulProtocol;
/// <summary>
/// Part of the serializer names the varint wire type WireType.Varint, as later protobuf-net
/// releases spell it; protobuf-net 2.4.4 calls the same value (0) WireType.Variant.
/// </summary>
public static class WireTypeVarint
{
    extension(WireType)
    {
        public static WireType Varint => WireType.Variant;
    }
}
