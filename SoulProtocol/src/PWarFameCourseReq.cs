// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameCourseReq")]
  public partial class PWarFameCourseReq : IExtensible
  {
    /// <summary>
    /// The only declared field is a required varint that is present even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    /// <summary>
    /// Stores undeclared tags for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
