// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"EnterSightMsg")]
  public partial class EnterSightMsg : IExtensible
  {
    /// <summary>
    /// Message describing an entity: ids, a nick string, speed, a PAvatar, partner and vipbadgelv
    /// values, an unpacked honor list and a guild_name string. It also carries three PVector2
    /// sub-messages, curPos, desPos and dir. Every field except honor is required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    public uint tid { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
    public uint speed { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
    public PAvatar avatar { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"partner", DataFormat = DataFormat.TwosComplement)]
    public uint partner { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"vipbadgelv", DataFormat = DataFormat.TwosComplement)]
    public uint vipbadgelv { get; set; }
    /// <summary>
    /// honor is the only optional field. IsPacked is not set, so each element is written as a
    /// separate field-8 varint.
    /// </summary>
    [ProtoMember(8, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
    public List<uint> honor { get; set; } = new List<uint>();
    [ProtoMember(9, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name { get; set; }
    /// <summary>
    /// curPos, desPos and dir all use PVector2 and are distinguished only by field numbers 10, 11
    /// and 12. Their keys are 0x52, 0x5A and 0x62.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"curPos", DataFormat = DataFormat.Default)]
    public PVector2 curPos { get; set; }
    [ProtoMember(11, IsRequired = true, Name=@"desPos", DataFormat = DataFormat.Default)]
    public PVector2 desPos { get; set; }
    [ProtoMember(12, IsRequired = true, Name=@"dir", DataFormat = DataFormat.Default)]
    public PVector2 dir { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
