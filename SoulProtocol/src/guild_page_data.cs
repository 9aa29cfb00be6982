// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"guild_page_data")]
  public partial class guild_page_data : IExtensible
  {
    /// <summary>
    /// The thirteen required fields are numbered 1 to 13 in declaration order. All the numbers are
    /// below 16, so each tag fits in one byte.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id { get; set; }
    /// <summary>
    /// guild_name and guild_president_name are UTF-8 strings with a length prefix. A name of 200
    /// bytes needs a two-byte length, because lengths over 127 take a second varint byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"guild_president_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_president_id { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"guild_president_name", DataFormat = DataFormat.Default)]
    public string guild_president_name { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"guild_level", DataFormat = DataFormat.TwosComplement)]
    public int guild_level { get; set; }
    /// <summary>
    /// mem_max and mem_cur are independent fields, and nothing here checks that mem_cur stays at or
    /// below mem_max.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"mem_max", DataFormat = DataFormat.TwosComplement)]
    public int mem_max { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"mem_cur", DataFormat = DataFormat.TwosComplement)]
    public int mem_cur { get; set; }
    /// <summary>
    /// The three rank fields and the three lv fields are signed ints. A negative value such as -1
    /// is therefore written as ten bytes, while 0 is still sent because each is required.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"guild_rank_place", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank_place { get; set; }
    [ProtoMember(9, IsRequired = true, Name=@"guild_rank_point", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank_point { get; set; }
    [ProtoMember(10, IsRequired = true, Name=@"guild_rank_grade", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank_grade { get; set; }
    [ProtoMember(11, IsRequired = true, Name=@"guild_camp_lv", DataFormat = DataFormat.TwosComplement)]
    public int guild_camp_lv { get; set; }
    [ProtoMember(12, IsRequired = true, Name=@"guild_palace_lv", DataFormat = DataFormat.TwosComplement)]
    public int guild_palace_lv { get; set; }
    [ProtoMember(13, IsRequired = true, Name=@"guild_altar_lv", DataFormat = DataFormat.TwosComplement)]
    public int guild_altar_lv { get; set; }
    /// <summary>
    /// Fields with numbers not declared above, such as 14, are kept here when a message is read.
    /// They are then written back out unchanged when the same object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
