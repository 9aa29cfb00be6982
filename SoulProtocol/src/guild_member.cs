// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"guild_member")]
  public partial class guild_member : IExtensible
  {
    /// <summary>
    /// role_id and role_name are fields 1 and 2. Every field up to 10 is required, so each message
    /// carries at least ten tags, even when the values are 0, false or empty.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public uint role_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"role_name", DataFormat = DataFormat.Default)]
    public string role_name { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"join_time", DataFormat = DataFormat.TwosComplement)]
    public uint join_time { get; set; }
    /// <summary>
    /// jobs is the only signed numeric member, so a negative jobs value is sign-extended and takes
    /// ten bytes. The uint fields cannot go below 0.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"jobs", DataFormat = DataFormat.TwosComplement)]
    public int jobs { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"fortune", DataFormat = DataFormat.TwosComplement)]
    public uint fortune { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"off_line_time", DataFormat = DataFormat.TwosComplement)]
    public uint off_line_time { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public uint career { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    [ProtoMember(9, IsRequired = true, Name=@"battle_power", DataFormat = DataFormat.TwosComplement)]
    public uint battle_power { get; set; }
    /// <summary>
    /// A bool is written as a one-byte varint, 0 or 1. IsRequired means false is sent too, as 0x50
    /// 0x00.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"is_war_open", DataFormat = DataFormat.Default)]
    public bool is_war_open { get; set; }
    /// <summary>
    /// handle is optional with default 0, so a handle of 0 is left off and a missing field 11 reads
    /// back as 0. Its tag, 0x58, still fits in one byte.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"handle", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint handle { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
