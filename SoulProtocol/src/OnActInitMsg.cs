// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"OnActInitMsg")]
  public partial class OnActInitMsg : IExtensible
  {
    /// <summary>
    /// Each PAct goes out as its own length-prefixed entry under tag 1; the list starts empty, so
    /// an empty list writes nothing and reads back as an empty list.
    /// </summary>
    [ProtoMember(1, Name=@"act", DataFormat = DataFormat.Default)]
    public List<PAct> act { get; set; } = new List<PAct>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
