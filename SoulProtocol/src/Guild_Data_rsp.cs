// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Data_rsp")]
  public partial class Guild_Data_rsp : IExtensible
  {
    /// <summary>
    /// Sixteen required members, all always written. The ints and the uint are two's-complement
    /// varints, and the three strings are length-prefixed UTF-8.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id { get; set; }
    /// <summary>
    /// A new instance holds null here, as it does for guild_president_name and guild_public_notice,
    /// because none of the three strings has an initializer.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"guild_president_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_president_id { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"guild_president_name", DataFormat = DataFormat.Default)]
    public string guild_president_name { get; set; }
    /// <summary>
    /// guild_auto_join is carried as an int rather than a bool, so any int value passes through
    /// unchanged.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"guild_auto_join", DataFormat = DataFormat.TwosComplement)]
    public int guild_auto_join { get; set; }
    /// <summary>
    /// guild_mem_cur and guild_mem_max are independent fields. Nothing in this type keeps the
    /// current count at or below the maximum.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"guild_mem_cur", DataFormat = DataFormat.TwosComplement)]
    public int guild_mem_cur { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"guild_mem_max", DataFormat = DataFormat.TwosComplement)]
    public int guild_mem_max { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"guild_public_notice", DataFormat = DataFormat.Default)]
    public string guild_public_notice { get; set; }
    [ProtoMember(9, IsRequired = true, Name=@"guild_rank_point", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank_point { get; set; }
    [ProtoMember(10, IsRequired = true, Name=@"guild_rank_place", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank_place { get; set; }
    [ProtoMember(11, IsRequired = true, Name=@"guild_grade", DataFormat = DataFormat.TwosComplement)]
    public int guild_grade { get; set; }
    [ProtoMember(12, IsRequired = true, Name=@"guild_money", DataFormat = DataFormat.TwosComplement)]
    public int guild_money { get; set; }
    [ProtoMember(13, IsRequired = true, Name=@"guild_develop", DataFormat = DataFormat.TwosComplement)]
    public int guild_develop { get; set; }
    [ProtoMember(14, IsRequired = true, Name=@"guild_impeach_role", DataFormat = DataFormat.TwosComplement)]
    public int guild_impeach_role { get; set; }
    /// <summary>
    /// This is the only unsigned member, so a value above 2,147,483,647 still fits here. On the
    /// wire it is a plain varint of up to five bytes.
    /// </summary>
    [ProtoMember(15, IsRequired = true, Name=@"guild_impeach_time", DataFormat = DataFormat.TwosComplement)]
    public uint guild_impeach_time { get; set; }
    /// <summary>
    /// Tag 16 needs a two-byte key, since a key fits in one byte only for tags 1 to 15. A value of
    /// 0 therefore costs three bytes.
    /// </summary>
    [ProtoMember(16, IsRequired = true, Name=@"guild_present_max", DataFormat = DataFormat.TwosComplement)]
    public int guild_present_max { get; set; }
    /// <summary>
    /// Unknown tags read from the wire are kept here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
