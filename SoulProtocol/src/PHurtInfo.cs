// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHurtInfo")]
  public partial class PHurtInfo : IExtensible
  {
    /// <summary>
    /// Required fields are emitted unconditionally, so an id or index of 0 still appears on the
    /// wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    /// <summary>
    /// As an optional field with default 0, hp is skipped when it equals 0, and a reader that finds
    /// no tag 3 leaves it at 0, so an absent value and 0 cannot be told apart.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint hp { get; set; }
    /// <summary>
    /// Follows the same omit-when-zero rule as hp, using tag 4.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint mp { get; set; }
    /// <summary>
    /// Follows the same omit-when-zero rule, using tag 5.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"sp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint sp { get; set; }
    /// <summary>
    /// Sent as a length-prefixed nested PVector2 under tag 6.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"pos", DataFormat = DataFormat.Default)]
    public PVector2 pos { get; set; }
    /// <summary>
    /// Collects undeclared tags for round-tripping, and is created only on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
