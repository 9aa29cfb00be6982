// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PActorInfo")]
  public partial class PActorInfo : IExtensible
  {
    /// <summary>
    /// id and actor_type are required unsigned varints, written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"actor_type", DataFormat = DataFormat.TwosComplement)]
    public uint actor_type { get; set; }
    /// <summary>
    /// Optional with default 0: an actor_id of 0 is left off the wire and reads back as 0, so 0
    /// can't be sent distinctly.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint actor_id { get; set; } = 0U;
    /// <summary>
    /// An empty nick is omitted, and a missing field 4 reads back as empty, not null.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"nick", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string nick { get; set; } = "";
    /// <summary>
    /// pos, attr and avatar are required nested messages with no initializer, so all three are null
    /// on a fresh instance until set or read.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"pos", DataFormat = DataFormat.Default)]
    public PVector2 pos { get; set; }
    [ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint camp { get; set; } = 0U;
    [ProtoMember(7, IsRequired = true, Name=@"attr", DataFormat = DataFormat.Default)]
    public PActorAttr attr { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
    public PAvatar avatar { get; set; }
    /// <summary>
    /// skills starts empty, and each PSkill is a separate tag-9 length-prefixed entry.
    /// </summary>
    [ProtoMember(9, Name=@"skills", DataFormat = DataFormat.Default)]
    public List<PSkill> skills { get; set; } = new List<PSkill>();
    [ProtoMember(10, IsRequired = false, Name=@"parent_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint parent_id { get; set; } = 0U;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
