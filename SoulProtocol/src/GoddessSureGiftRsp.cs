// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GoddessSureGiftRsp")]
  public partial class GoddessSureGiftRsp : IExtensible
  {
    /// <summary>
    /// All four members are required, so each is written under its tag even at 0. A message with
    /// every value at 0 still costs two bytes per member (a key byte and a zero byte), eight bytes
    /// in all.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"friend_value", DataFormat = DataFormat.TwosComplement)]
    public int friend_value { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public int stage { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"gift_count", DataFormat = DataFormat.TwosComplement)]
    public int gift_count { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Hands protobuf-net the unknown-field store, creating it only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
