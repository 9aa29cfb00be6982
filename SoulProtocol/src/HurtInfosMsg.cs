// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"HurtInfosMsg")]
  public partial class HurtInfosMsg : IExtensible
  {
    /// <summary>
    /// caster is a nested PHurtInfo, written as a length-prefixed sub-message under field 1.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"caster", DataFormat = DataFormat.Default)]
    public PHurtInfo caster { get; set; }
    /// <summary>
    /// skill_id and skill_stage_id are unsigned varints that are written even when they are 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
    public uint skill_id { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"skill_stage_id", DataFormat = DataFormat.TwosComplement)]
    public uint skill_stage_id { get; set; }
    /// <summary>
    /// Repeated field: each PHurtInfo is written as its own field-4 entry, in list order. An empty
    /// list writes nothing, and the initializer keeps the property non-null, so a reader adds
    /// entries into a fresh list.
    /// </summary>
    [ProtoMember(4, Name=@"hurt_infos", DataFormat = DataFormat.Default)]
    public List<PHurtInfo> hurt_infos { get; set; } = new List<PHurtInfo>();
    /// <summary>
    /// Per-message store for fields with numbers not declared here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
