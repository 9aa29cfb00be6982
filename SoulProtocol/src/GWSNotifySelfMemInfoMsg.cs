// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWSNotifySelfMemInfoMsg")]
  public partial class GWSNotifySelfMemInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeats the shared GWStageMemInfo type under tag 1, one length-prefixed entry each; no
    /// entries leaves the initial empty list, not null.
    /// </summary>
    [ProtoMember(1, Name=@"mem", DataFormat = DataFormat.Default)]
    public List<GWStageMemInfo> mem { get; set; } = new List<GWStageMemInfo>();
    /// <summary>
    /// Holds tags not declared here for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
