// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PAvatar")]
  public partial class PAvatar : IExtensible
  {
    /// <summary>
    /// All ten slots follow the same rule: optional, with -1 as both DefaultValue and initializer,
    /// so a slot left at -1 is not written and reads back as -1 when absent; a fresh PAvatar
    /// serializes to zero bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int head { get; set; } = (-1);
    /// <summary>
    /// Field numbers 1 to 10 all fit a one-byte key, so a slot set to 0 through 127 costs two
    /// bytes; for example body = 5 is key 0x10 then 5.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"body", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int body { get; set; } = (-1);
    [ProtoMember(3, IsRequired = false, Name=@"body_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int body_level { get; set; } = (-1);
    [ProtoMember(4, IsRequired = false, Name=@"body_advance", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int body_advance { get; set; } = (-1);
    [ProtoMember(5, IsRequired = false, Name=@"right_hand", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int right_hand { get; set; } = (-1);
    [ProtoMember(6, IsRequired = false, Name=@"right_hand_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int right_hand_level { get; set; } = (-1);
    [ProtoMember(7, IsRequired = false, Name=@"right_hand_advance", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int right_hand_advance { get; set; } = (-1);
    [ProtoMember(8, IsRequired = false, Name=@"left_hand", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int left_hand { get; set; } = (-1);
    [ProtoMember(9, IsRequired = false, Name=@"pendant", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int pendant { get; set; } = (-1);
    /// <summary>
    /// Any negative other than -1, such as -2, is sent because it differs from the default, and as
    /// a two's-complement varint it takes ten bytes plus the key.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"mount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((-1))]
    public int mount { get; set; } = (-1);
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
