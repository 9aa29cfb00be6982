// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TipRsp")]
  public partial class TipRsp : IExtensible
  {
    /// <summary>
    /// Required nested Tip at field 1, encoded as key 0x0A, the length of the Tip body, then that
    /// body. Unlike the list in TipListRsp, this property has no initializer and starts null.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"tip", DataFormat = DataFormat.Default)]
    public Tip tip { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
