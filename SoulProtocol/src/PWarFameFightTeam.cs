// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameFightTeam")]
  public partial class PWarFameFightTeam : IExtensible
  {
    /// <summary>
    /// Carries two nested PWarFameRole messages plus three unsigned numbers as one protobuf-net
    /// message. The roles are written as length-prefixed sub-messages inside it, and
    /// PWarFameGuessInfoRsp embeds one of these under its team field.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role1", DataFormat = DataFormat.Default)]
    public PWarFameRole role1 { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"role2", DataFormat = DataFormat.Default)]
    public PWarFameRole role2 { get; set; }
    /// <summary>
    /// A plain varint, so values below 128 take one byte after the tag; because it is required, 0
    /// is still written.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = DataFormat.TwosComplement)]
    public uint winner { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public uint teamId { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
