// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PointMainMsg")]
  public partial class PointMainMsg : IExtensible
  {
    /// <summary>
    /// All four fields are required uint varints in tags 1 to 4, so each is written even at 0; a
    /// message of four zeros is eight bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"mypoint", DataFormat = DataFormat.TwosComplement)]
    public uint mypoint { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"myrank", DataFormat = DataFormat.TwosComplement)]
    public uint myrank { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"lastpoint", DataFormat = DataFormat.TwosComplement)]
    public uint lastpoint { get; set; }
    /// <summary>
    /// Values up to 127 take one byte after the key; 128 takes two.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"lastrank", DataFormat = DataFormat.TwosComplement)]
    public uint lastrank { get; set; }
    /// <summary>
    /// Unknown fields read here are written back on re-serialise.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
