// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PartnerTokenUpdate")]
  public partial class PartnerTokenUpdate : IExtensible
  {
    /// <summary>
    /// Message carrying one required unsigned token under tag 1 as a varint, so values up to 127
    /// fit in one byte after the tag, and larger ones take one more byte for every further seven
    /// bits.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = DataFormat.TwosComplement)]
    public uint token { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
