// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulAdd")]
  public partial class SoulAdd : IExtensible
  {
    /// <summary>
    /// Four required varints follow, under tags 0x08, 0x10, 0x18 and 0x20. Each is written even
    /// when zero, so an encoded SoulAdd is at least eight bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public int pos { get; set; }
    /// <summary>
    /// These field numbers differ from SoulInfoMsg.Soul, where level is 2 and pos is 4, so the
    /// bytes of one type do not decode into the matching properties of the other.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    /// <summary>
    /// Unknown-field store for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
