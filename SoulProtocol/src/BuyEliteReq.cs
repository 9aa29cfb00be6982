// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"BuyEliteReq")]
  public partial class BuyEliteReq : IExtensible
  {
    /// <summary>
    /// Field 1, tag 0x08, an unsigned varint, written even at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = DataFormat.TwosComplement)]
    public uint stageId { get; set; }
    /// <summary>
    /// Field 2, a signed int with tag 0x10; TwosComplement makes a time of -1 take ten bytes: FF FF
    /// FF FF FF FF FF FF FF 01.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
