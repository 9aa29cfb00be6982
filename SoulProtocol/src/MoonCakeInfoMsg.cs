// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"MoonCakeInfoMsg")]
  public partial class MoonCakeInfoMsg : IExtensible
  {
    /// <summary>
    /// All five fields are required uints written on every send; with every value below 128 the
    /// message is ten bytes, a tag byte and a value byte for each field.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"total", DataFormat = DataFormat.TwosComplement)]
    public uint total { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"nextone", DataFormat = DataFormat.TwosComplement)]
    public uint nextone { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"cakeexchange", DataFormat = DataFormat.TwosComplement)]
    public uint cakeexchange { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"cakecount", DataFormat = DataFormat.TwosComplement)]
    public uint cakecount { get; set; }
    /// <summary>
    /// flag is an unsigned varint, and nothing in this type limits its range.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"flag", DataFormat = DataFormat.TwosComplement)]
    public uint flag { get; set; }
    /// <summary>
    /// Keeps undeclared fields for round trips.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
