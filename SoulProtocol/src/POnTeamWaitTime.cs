// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"POnTeamWaitTime")]
  public partial class POnTeamWaitTime : IExtensible
  {
    /// <summary>
    /// This required varint is written even at 0, and a value near the uint maximum takes five
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
    public uint endTime { get; set; }
    /// <summary>
    /// Holds unknown wire fields for round-tripping, and is allocated on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
