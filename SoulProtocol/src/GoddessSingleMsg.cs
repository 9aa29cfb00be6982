// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GoddessSingleMsg")]
  public partial class GoddessSingleMsg : IExtensible
  {
    /// <summary>
    /// Tags 1 to 3 are required and always written. Tags 4 to 6 are optional and are left out when
    /// they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public int star { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public int stage { get; set; }
    /// <summary>
    /// With DefaultValue(0), a reader that sees no tag 4 leaves x at 0, so a value of 0 and an
    /// absent field cannot be told apart.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int x { get; set; }
    [ProtoMember(5, IsRequired = false, Name=@"ml_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int ml_value { get; set; }
    /// <summary>
    /// A negative wish_value such as -5 is still written, since only 0 matches the default, and it
    /// takes ten bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"wish_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int wish_value { get; set; }
    /// <summary>
    /// The store for unknown fields, created lazily by GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
