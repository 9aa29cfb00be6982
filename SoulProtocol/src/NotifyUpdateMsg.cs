// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"NotifyUpdateMsg")]
  public partial class NotifyUpdateMsg : IExtensible
  {
    /// <summary>
    /// role_id, args and avatar are required, so each is written even when 0 or empty; as unsigned
    /// varints, role_id and args take one byte up to 127.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public uint role_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"args", DataFormat = DataFormat.TwosComplement)]
    public uint args { get; set; }
    /// <summary>
    /// avatar has no initializer, so it is null on a fresh instance until set or read from the
    /// wire.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
    public PAvatar avatar { get; set; }
    /// <summary>
    /// -1 is both DefaultValue and initializer: a partner_model of -1 is left off the wire, and a
    /// message without field 4 reads back as -1.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"partner_model", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int partner_model { get; set; } = -1;
    /// <summary>
    /// honor starts empty and is written unpacked, each uint with its own tag.
    /// </summary>
    [ProtoMember(5, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
    public List<uint> honor { get; set; } = new List<uint>();
    [ProtoMember(6, IsRequired = false, Name=@"guild_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string guild_name { get; set; } = "";
    /// <summary>
    /// vipbadgelv and speed default to 0, so a value of 0 is omitted and a missing field reads back
    /// as 0.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"vipbadgelv", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int vipbadgelv { get; set; } = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint speed { get; set; } = default(uint);
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
