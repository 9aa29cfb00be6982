// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ChallengeMsg")]
  public partial class ChallengeMsg : IExtensible
  {
    /// <summary>
    /// Carries three optional unsigned values, cd, count and scene. Each has a default of zero, so
    /// a message that omits a field reads back as 0 for that field.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint cd { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint count { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"scene", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint scene { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
