// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"VipBadgeActiveMsg")]
  public partial class VipBadgeActiveMsg : IExtensible
  {
    /// <summary>
    /// lv and viplv are unsigned fields 1 and 2, and both are always written. A message with lv 0
    /// and viplv 0 still takes four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
    public uint lv { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"viplv", DataFormat = DataFormat.TwosComplement)]
    public uint viplv { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
