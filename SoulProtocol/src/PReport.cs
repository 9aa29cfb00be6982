// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PReport")]
  public partial class PReport : IExtensible
  {
    /// <summary>
    /// All eight fields are required, so each one is written on every serialization in tag order 1
    /// to 8, whether or not it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public uint type { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Sent as a length-prefixed UTF-8 string. Because the field is required, it is expected to be
    /// set before writing.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank { get; set; }
    /// <summary>
    /// As a uint varint, this field takes one byte for values under 128 and up to five bytes at the
    /// top of its range.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    /// <summary>
    /// Keeps undeclared tags so that a received report can be forwarded with them intact.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
