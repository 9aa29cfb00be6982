// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TipListRsp")]
  public partial class TipListRsp : IExtensible
  {
    /// <summary>
    /// Repeated Tip messages at field 1, each written as 0x0A, a length, then the Tip body. An
    /// empty list writes no bytes, and reading appends into the initial empty list.
    /// </summary>
    [ProtoMember(1, Name=@"tips", DataFormat = DataFormat.Default)]
    public List<Tip> tips { get; set; } = new List<Tip>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
