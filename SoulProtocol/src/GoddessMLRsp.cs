// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GoddessMLRsp")]
  public partial class GoddessMLRsp : IExtensible
  {
    /// <summary>
    /// A required string written as length-prefixed UTF-8 under tag 1. It has no initializer, so a
    /// new instance holds null until it is set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.Default)]
    public string ret { get; set; }
    /// <summary>
    /// Zero or more GoddessSingleMsg records, each written as its own tag-2 entry and read back in
    /// wire order.
    /// </summary>
    [ProtoMember(2, Name=@"results", DataFormat = DataFormat.Default)]
    public List<GoddessSingleMsg> results { get; set; } = new List<GoddessSingleMsg>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
