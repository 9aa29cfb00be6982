// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GoddessGiftRsp")]
  public partial class GoddessGiftRsp : IExtensible
  {
    /// <summary>
    /// Always written under tag 1. As a signed int in two's-complement varint form, a non-negative
    /// count takes one to five bytes and any negative count takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"heart_count", DataFormat = DataFormat.TwosComplement)]
    public int heart_count { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
