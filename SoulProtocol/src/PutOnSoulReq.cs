// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PutOnSoulReq")]
  public partial class PutOnSoulReq : IExtensible
  {
    /// <summary>
    /// Same tags 1 and 2 as the first two fields of PutOnSoulMsg, both required plain varints.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"from", DataFormat = DataFormat.TwosComplement)]
    public int from { get; set; }
    /// <summary>
    /// A negative to takes ten bytes on the wire since TwosComplement does no ZigZag.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"to", DataFormat = DataFormat.TwosComplement)]
    public int to { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Lazily made unknown-field store.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
