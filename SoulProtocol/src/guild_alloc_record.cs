// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"guild_alloc_record")]
  public partial class guild_alloc_record : IExtensible
  {
    /// <summary>
    /// time is required field 1, an unsigned varint ranging from 0 to 4294967295. It is written
    /// even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
    public uint itemid { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public uint amount { get; set; }
    /// <summary>
    /// memnick and alcnick are required strings, written as UTF-8 with a length prefix. An empty
    /// string is still sent, as the tag plus a length of 0, so the receiver sees the field present.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"memnick", DataFormat = DataFormat.Default)]
    public string memnick { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"alcnick", DataFormat = DataFormat.Default)]
    public string alcnick { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
