// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulAdvanceMsg")]
  public partial class SoulAdvanceMsg : IExtensible
  {
    /// <summary>
    /// This is the only field: a required varint under tag 0x08, so pos 0 still encodes as 08 00
    /// and pos 7 as 08 07.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public int pos { get; set; }
    /// <summary>
    /// Keeps unknown fields for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
