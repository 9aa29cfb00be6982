// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TaskMsg")]
  public partial class TaskMsg : IExtensible
  {
    /// <summary>
    /// Repeated PSection messages at field 1, each length-delimited; the list begins empty.
    /// </summary>
    [ProtoMember(1, Name=@"section", DataFormat = DataFormat.Default)]
    public List<PSection> section { get; set; } = new List<PSection>();
    /// <summary>
    /// main is a required nested message at field 2, written as key 0x12, a length, then the PTask
    /// body.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"main", DataFormat = DataFormat.Default)]
    public PTask main { get; set; }
    [ProtoMember(3, Name=@"side", DataFormat = DataFormat.Default)]
    public List<PTask> side { get; set; } = new List<PTask>();
    [ProtoMember(4, Name=@"today", DataFormat = DataFormat.Default)]
    public List<PTask> today { get; set; } = new List<PTask>();
    /// <summary>
    /// func and guide are unpacked repeated ints, so each element carries its own key: 0x28 for
    /// func and 0x30 for guide. func {1,2} encodes as 28 01 28 02.
    /// </summary>
    [ProtoMember(5, Name=@"func", DataFormat = DataFormat.TwosComplement)]
    public List<int> func { get; set; } = new List<int>();
    [ProtoMember(6, Name=@"guide", DataFormat = DataFormat.TwosComplement)]
    public List<int> guide { get; set; } = new List<int>();
    /// <summary>
    /// Optional fields 7, 9 and 10 all default to 0 and are skipped when 0, so a zero cur_level,
    /// purgatory_csvid or level_state cannot be told apart from an absent one.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"cur_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int cur_level { get; set; }
    /// <summary>
    /// A second required PTask, at field 8 with key (8&lt;&lt;3)|2 = 0x42.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"target_task", DataFormat = DataFormat.Default)]
    public PTask target_task { get; set; }
    [ProtoMember(9, IsRequired = false, Name=@"purgatory_csvid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint purgatory_csvid { get; set; }
    [ProtoMember(10, IsRequired = false, Name=@"level_state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int level_state { get; set; }
    /// <summary>
    /// Unknown-field store shared by no other instance.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
