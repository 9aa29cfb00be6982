// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Build_Data_rsp")]
  public partial class Guild_Build_Data_rsp : IExtensible
  {
    /// <summary>
    /// Tags 1, 2, 4, 5, 7, 8 and 10 are required scalars and are always written. Tags 3, 6, 9 and
    /// 11 are repeated and may be empty. Members are identified on the wire by tag number, not by
    /// declaration order.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"castle_lv", DataFormat = DataFormat.TwosComplement)]
    public int castle_lv { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"camp_lv", DataFormat = DataFormat.TwosComplement)]
    public int camp_lv { get; set; }
    /// <summary>
    /// Each guild_task_data entry is a separate length-delimited record under tag 3.
    /// </summary>
    [ProtoMember(3, Name=@"task_data", DataFormat = DataFormat.Default)]
    public List<guild_task_data> task_data { get; set; } = new List<guild_task_data>();
    [ProtoMember(4, IsRequired = true, Name=@"altar_lv", DataFormat = DataFormat.TwosComplement)]
    public int altar_lv { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"pary_max", DataFormat = DataFormat.TwosComplement)]
    public int pary_max { get; set; }
    /// <summary>
    /// An unpacked repeated uint: each value carries its own tag-6 key.
    /// </summary>
    [ProtoMember(6, Name=@"buff_data", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buff_data { get; set; } = new List<uint>();
    [ProtoMember(7, IsRequired = true, Name=@"palace_lv", DataFormat = DataFormat.TwosComplement)]
    public int palace_lv { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"skill_data", DataFormat = DataFormat.TwosComplement)]
    public int skill_data { get; set; }
    /// <summary>
    /// alloc_item and alloc_record are both repeated records, with each entry written under its own
    /// tag. The initializers keep both lists non-null even when no entries arrive.
    /// </summary>
    [ProtoMember(9, Name=@"alloc_item", DataFormat = DataFormat.Default)]
    public List<guild_alloc_item> alloc_item { get; set; } = new List<guild_alloc_item>();
    /// <summary>
    /// exchange is the only unsigned required scalar here; the others are signed ints.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"exchange", DataFormat = DataFormat.TwosComplement)]
    public uint exchange { get; set; }
    [ProtoMember(11, Name=@"alloc_record", DataFormat = DataFormat.Default)]
    public List<guild_alloc_record> alloc_record { get; set; } = new List<guild_alloc_record>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
