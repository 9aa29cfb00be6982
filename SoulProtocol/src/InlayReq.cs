// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"InlayReq")]
  public partial class InlayReq : IExtensible
  {
    /// <summary>
    /// pos, stone and index are three required int varints; a request with all three at 0 still
    /// sends a tag byte and a zero byte for each, six bytes in all.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public int pos { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
    public int stone { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get; set; }
    /// <summary>
    /// Lazily created holder for any undeclared fields read into this request.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
