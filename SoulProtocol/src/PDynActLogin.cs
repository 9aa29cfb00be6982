// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PDynActLogin")]
  public partial class PDynActLogin : IExtensible
  {
    /// <summary>
    /// Each PDynActInfo is a length-prefixed submessage under tag 1; the list starts empty, so an
    /// instance with no entries serializes to zero bytes.
    /// </summary>
    [ProtoMember(1, Name=@"acts", DataFormat = DataFormat.Default)]
    public List<PDynActInfo> acts { get; set; } = new List<PDynActInfo>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
