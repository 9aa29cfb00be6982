// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameTipsRsp")]
  public partial class PWarFameTipsRsp : IExtensible
  {
    /// <summary>
    /// Response holding one required unsigned state value in tag 1, written as a varint even when
    /// it is 0, so the tag is always present.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
