// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Buff_Del_rsp")]
  public partial class Buff_Del_rsp : IExtensible
  {
    /// <summary>
    /// The single field: number 1, tag 0x08, an unsigned varint; a buff_id of 150 encodes as 08 96
    /// 01.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"buff_id", DataFormat = DataFormat.TwosComplement)]
    public uint buff_id { get; set; }
    /// <summary>
    /// Unknown fields from reads are kept here; it is created on the first GetExtensionObject(true)
    /// call.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
