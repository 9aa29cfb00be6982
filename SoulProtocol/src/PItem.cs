// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PItem")]
  public partial class PItem : IExtensible
  {
    [ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    public uint item_id { get; set; }
    /// <summary>
    /// This is a signed int with TwosComplement encoding, so a negative count such as -1 is
    /// sign-extended to ten varint bytes, while 5 takes one byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num { get; set; }
    /// <summary>
    /// Skipped on write when it is 0, and left at 0 on read when tag 3 is missing.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint id { get; set; }
    /// <summary>
    /// Sent as a nested, length-prefixed PVector2 under tag 4.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.Default)]
    public PVector2 pos { get; set; }
    /// <summary>
    /// Holds unknown wire fields so that they are written back unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
