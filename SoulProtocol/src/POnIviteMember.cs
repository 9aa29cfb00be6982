// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"POnIviteMember")]
  public partial class POnIviteMember : IExtensible
  {
    /// <summary>
    /// The required nested message under tag 1 is length-prefixed on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
    public PTeamIndex info { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public uint teamId { get; set; }
    /// <summary>
    /// A string field is written as UTF-8 bytes preceded by a varint length, so a 5-character ASCII
    /// name costs 6 bytes plus the tag.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"leader", DataFormat = DataFormat.Default)]
    public string leader { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"leaderForce", DataFormat = DataFormat.TwosComplement)]
    public uint leaderForce { get; set; }
    /// <summary>
    /// Unrecognized tags are kept here and re-emitted on serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
