// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"POnTeamFighterIn")]
  public partial class POnTeamFighterIn : IExtensible
  {
    /// <summary>
    /// The required string is sent as a length-prefixed UTF-8 value under tag 1.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    /// <summary>
    /// Keeps unknown tags so that a read-then-write cycle preserves them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
