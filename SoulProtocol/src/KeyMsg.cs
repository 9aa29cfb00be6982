// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"KeyMsg")]
  public partial class KeyMsg : IExtensible
  {
    /// <summary>
    /// key has no initializer, so a fresh KeyMsg starts with key null; strings go on the wire as
    /// length-prefixed UTF-8 bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
    public string key { get; set; }
    /// <summary>
    /// msgOrder is a required unsigned varint, sent even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"msgOrder", DataFormat = DataFormat.TwosComplement)]
    public uint msgOrder { get; set; }
    /// <summary>
    /// Unknown-field store for this message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
