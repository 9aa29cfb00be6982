// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ReqSetTip")]
  public partial class ReqSetTip : IExtensible
  {
    /// <summary>
    /// Required string, written as length-prefixed UTF-8; it has no initializer, so it is null
    /// until a caller assigns it.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"str_type", DataFormat = DataFormat.Default)]
    public string str_type { get; set; }
    /// <summary>
    /// b_is goes out as a one-byte varint, 0 or 1, and false is still written because the field is
    /// required.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"b_is", DataFormat = DataFormat.Default)]
    public bool b_is { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
