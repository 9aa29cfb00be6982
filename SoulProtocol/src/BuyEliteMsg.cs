// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"BuyEliteMsg")]
  public partial class BuyEliteMsg : IExtensible
  {
    /// <summary>
    /// Field 1, tag 0x08, an unsigned varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = DataFormat.TwosComplement)]
    public uint stageId { get; set; }
    /// <summary>
    /// Fields 2 to 5 are signed ints encoded with TwosComplement (tags 0x10, 0x18, 0x20 and 0x28):
    /// non-negative values encode like uints, while a negative value takes ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
    public int maxCount { get; set; }
    /// <summary>
    /// buyEliteCount is field 4, tag 0x20; every field here is required, so zeros are still sent,
    /// e.g. 20 00.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"buyEliteCount", DataFormat = DataFormat.TwosComplement)]
    public int buyEliteCount { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"buyEliteCountMax", DataFormat = DataFormat.TwosComplement)]
    public int buyEliteCountMax { get; set; }
    /// <summary>
    /// Unknown fields read in are held here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
