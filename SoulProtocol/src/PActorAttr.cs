// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PActorAttr")]
  public partial class PActorAttr : IExtensible
  {
    /// <summary>
    /// Every field here follows one pattern: optional, with -1 as both DefaultValue and
    /// initializer, so protobuf-net skips any field still at -1 and a field missing from the wire
    /// reads back as -1. A fresh instance therefore serializes to zero bytes, and a real -1 can't
    /// be told apart from a field not sent.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"hpmax", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int hpmax { get; set; } = -1;
    [ProtoMember(2, IsRequired = false, Name=@"mpmax", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int mpmax { get; set; } = -1;
    [ProtoMember(3, IsRequired = false, Name=@"spmax", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int spmax { get; set; } = -1;
    /// <summary>
    /// Worked size: patk = 100 is written as key 0x20 then the byte 100, two bytes in all; patk =
    /// 300 needs a two-byte varint, three bytes in all.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"patk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int patk { get; set; } = -1;
    [ProtoMember(5, IsRequired = false, Name=@"pdef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int pdef { get; set; } = -1;
    [ProtoMember(6, IsRequired = false, Name=@"matk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int matk { get; set; } = -1;
    [ProtoMember(7, IsRequired = false, Name=@"mdef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int mdef { get; set; } = -1;
    [ProtoMember(8, IsRequired = false, Name=@"crit", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int crit { get; set; } = -1;
    [ProtoMember(9, IsRequired = false, Name=@"parry", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int parry { get; set; } = -1;
    [ProtoMember(10, IsRequired = false, Name=@"weakatk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int weakatk { get; set; } = -1;
    [ProtoMember(11, IsRequired = false, Name=@"weakdef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int weakdef { get; set; } = -1;
    [ProtoMember(12, IsRequired = false, Name=@"natureatk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int natureatk { get; set; } = -1;
    [ProtoMember(13, IsRequired = false, Name=@"naturedef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int naturedef { get; set; } = -1;
    [ProtoMember(14, IsRequired = false, Name=@"holyatk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int holyatk { get; set; } = -1;
    [ProtoMember(15, IsRequired = false, Name=@"holydef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int holydef { get; set; } = -1;
    /// <summary>
    /// From field 16 on the key needs two bytes instead of one, so each value sent here costs at
    /// least three bytes, against two for fields 1 to 15.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"darkatk", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int darkatk { get; set; } = -1;
    [ProtoMember(17, IsRequired = false, Name=@"darkdef", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int darkdef { get; set; } = -1;
    [ProtoMember(18, IsRequired = false, Name=@"dodge", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int dodge { get; set; } = -1;
    [ProtoMember(19, IsRequired = false, Name=@"hit", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int hit { get; set; } = -1;
    /// <summary>
    /// Unlike NotifyUpdateMsg.speed, an unsigned field defaulting to 0, this speed is a signed int
    /// defaulting to -1.
    /// </summary>
    [ProtoMember(20, IsRequired = false, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int speed { get; set; } = -1;
    [ProtoMember(21, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int level { get; set; } = -1;
    [ProtoMember(22, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int exp { get; set; } = -1;
    /// <summary>
    /// hp, mp and sp sit beside hpmax, mpmax and spmax; 0 differs from the -1 default, so hp = 0 is
    /// sent explicitly as a two-byte key plus one value byte.
    /// </summary>
    [ProtoMember(23, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int hp { get; set; } = -1;
    [ProtoMember(24, IsRequired = false, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int mp { get; set; } = -1;
    [ProtoMember(25, IsRequired = false, Name=@"sp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int sp { get; set; } = -1;
    /// <summary>
    /// Unknown fields met while reading are kept here and written back on the next serialize; the
    /// store is created only when protobuf-net asks with createIfMissing.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
