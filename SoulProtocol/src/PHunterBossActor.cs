// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHunterBossActor")]
  public partial class PHunterBossActor : IExtensible
  {
    /// <summary>
    /// All five fields are required and written even when 0 or empty; name has no initializer and
    /// is null until set or read.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"actor", DataFormat = DataFormat.TwosComplement)]
    public uint actor { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name { get; set; }
    /// <summary>
    /// rank, level and hunter_time are unsigned varints: one byte up to 127, two up to 16383.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"hunter_time", DataFormat = DataFormat.TwosComplement)]
    public uint hunter_time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
