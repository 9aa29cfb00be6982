// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PVector3")]
  public partial class PVector3 : IExtensible
  {
    /// <summary>
    /// Each coordinate is a 4-byte fixed32 float with a one-byte key, so the three together take 15
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = DataFormat.FixedSize)]
    public float x { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = DataFormat.FixedSize)]
    public float y { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = DataFormat.FixedSize)]
    public float z { get; set; }
    /// <summary>
    /// Unknown tags are stored here and re-emitted when this message is written.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
