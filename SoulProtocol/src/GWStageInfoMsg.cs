// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWStageInfoMsg")]
  public partial class GWStageInfoMsg : IExtensible
  {
    /// <summary>
    /// guild_name is required but has no initializer, so it is null on a new instance until set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name { get; set; }
    /// <summary>
    /// Tag 2, always written.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"win_cnt", DataFormat = DataFormat.TwosComplement)]
    public int win_cnt { get; set; }
    /// <summary>
    /// Tag 3 carries the same GWStageMemInfo type used by GWSNotifySelfMemInfoMsg, so member
    /// entries have one layout in both messages.
    /// </summary>
    [ProtoMember(3, Name=@"mem", DataFormat = DataFormat.Default)]
    public List<GWStageMemInfo> mem { get; set; } = new List<GWStageMemInfo>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
