// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PartnerInfoMsg")]
  public partial class PartnerInfoMsg : IExtensible
  {
    /// <summary>
    /// Describes a partner as a protobuf-net message that mixes optional scalars, required nested
    /// messages and repeated lists, with three nested contracts: Model, Soul and Weapon. Optional
    /// fields left out of a message decode to 0 for the numbers and to the empty string for name.
    /// attr, model and born are required, while weapons and souls are unpacked repeated
    /// sub-messages. PartnerModelInfoMsg and PartnerModelChangeMsg repeat Model's three fields with
    /// the same tags and types.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"actorid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint actorid { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint level { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint exp { get; set; }
    /// <summary>
    /// Initialized to the empty string to agree with its DefaultValue, so protobuf-net omits an
    /// empty name when writing, and an absent tag 5 reads back as empty, not null.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name { get; set; } = "";
    [ProtoMember(6, IsRequired = false, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint combat { get; set; }
    [ProtoMember(7, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint career { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"speed", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint speed { get; set; }
    [ProtoMember(9, IsRequired = true, Name=@"attr", DataFormat = DataFormat.Default)]
    public PActorAttr attr { get; set; }
    /// <summary>
    /// Each Weapon is written as its own tag-10 sub-message. Decoding appends to the list, which
    /// starts empty, so reading into a reused instance adds to the entries already there.
    /// </summary>
    [ProtoMember(10, Name=@"weapons", DataFormat = DataFormat.Default)]
    public List<PartnerInfoMsg.Weapon> weapons { get; set; } = new List<PartnerInfoMsg.Weapon>();
    [ProtoMember(11, Name=@"souls", DataFormat = DataFormat.Default)]
    public List<PartnerInfoMsg.Soul> souls { get; set; } = new List<PartnerInfoMsg.Soul>();
    /// <summary>
    /// Signed, unlike the other optional counters, so a negative value is encoded as a ten-byte
    /// varint.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name=@"train_count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int train_count { get; set; }
    [ProtoMember(13, IsRequired = true, Name=@"model", DataFormat = DataFormat.Default)]
    public PartnerInfoMsg.Model model { get; set; }
    /// <summary>
    /// Required and signed, so it is written even when it is 0.
    /// </summary>
    [ProtoMember(14, IsRequired = true, Name=@"born", DataFormat = DataFormat.TwosComplement)]
    public int born { get; set; }
    [Serializable, ProtoContract(Name=@"Model")]
    public partial class Model : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"theDefault", DataFormat = DataFormat.TwosComplement)]
      public uint theDefault { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"select", DataFormat = DataFormat.TwosComplement)]
      public uint select { get; set; }
      /// <summary>
      /// Repeated and not packed: a package of [3, 7] is written as two separate tag-3 varints,
      /// 0x18 0x03 and 0x18 0x07.
      /// </summary>
      [ProtoMember(3, Name=@"package", DataFormat = DataFormat.TwosComplement)]
      public List<uint> package { get; set; } = new List<uint>();
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Soul")]
    public partial class Soul : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"islock", DataFormat = DataFormat.TwosComplement)]
      public uint islock { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public uint pos { get; set; }
      /// <summary>
      /// Initialized to -1 to match its DefaultValue, so -1 is never written, and a Soul without
      /// tag 3 decodes as -1; any other value, 0 included, is sent.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(-1)]
      public int index { get; set; } = -1;
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Weapon")]
    public partial class Weapon : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public uint pos { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
