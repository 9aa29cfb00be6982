// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"POnNearbyPlayers")]
  public partial class POnNearbyPlayers : IExtensible
  {
    /// <summary>
    /// Each member is written as a separate tag-1 nested message, and an empty list produces no
    /// bytes at all.
    /// </summary>
    [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
    public List<PTeamMember> players { get; set; } = new List<PTeamMember>();
    /// <summary>
    /// Stores wire fields with undeclared tags for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
