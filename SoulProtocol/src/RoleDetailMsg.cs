// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleDetailMsg")]
  public partial class RoleDetailMsg : IExtensible
  {
    /// <summary>
    /// id, tid and level are required unsigned varints, each written even at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    public uint tid { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    /// <summary>
    /// name is required but has no initializer, so it is null until assigned, unlike guildname,
    /// which starts as "".
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name { get; set; }
    /// <summary>
    /// relative, force and online are signed two's-complement varints, so each negative value takes
    /// ten bytes.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"relative", DataFormat = DataFormat.TwosComplement)]
    public int relative { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
    public int force { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"online", DataFormat = DataFormat.TwosComplement)]
    public int online { get; set; }
    /// <summary>
    /// Repeated field 8 of nested Item records; each entry is written separately, and an empty list
    /// writes nothing.
    /// </summary>
    [ProtoMember(8, Name=@"equipment", DataFormat = DataFormat.Default)]
    public List<RoleDetailMsg.Item> equipment { get; set; } = new List<RoleDetailMsg.Item>();
    /// <summary>
    /// avatar is a PAvatar sub-message with no initializer, null until set.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
    public PAvatar avatar { get; set; }
    /// <summary>
    /// Key/value pairs travel as a repeated list of StageReward rather than a map, so order is kept
    /// and nothing here rejects a repeated key.
    /// </summary>
    [ProtoMember(10, Name=@"stage_reward", DataFormat = DataFormat.Default)]
    public List<RoleDetailMsg.StageReward> stage_reward { get; set; } = new List<RoleDetailMsg.StageReward>();
    /// <summary>
    /// Required unsigned varint, written even when 0.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name=@"vipbadgelv", DataFormat = DataFormat.TwosComplement)]
    public uint vipbadgelv { get; set; }
    /// <summary>
    /// A single required Partner sub-message; like avatar, it is null until assigned.
    /// </summary>
    [ProtoMember(12, IsRequired = true, Name=@"partner", DataFormat = DataFormat.Default)]
    public RoleDetailMsg.Partner partner { get; set; }
    /// <summary>
    /// Optional with DefaultValue(""): an empty guildname is not written, and a missing field 13
    /// leaves the initial "", so empty and absent read back the same.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"guildname", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string guildname { get; set; } = "";
    [Serializable, ProtoContract(Name=@"Item")]
    public partial class Item : IExtensible
    {
      /// <summary>
      /// pos, item and amount are required signed varints in every equipment entry.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public int pos { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"item", DataFormat = DataFormat.TwosComplement)]
      public int item { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
      public int amount { get; set; }
      /// <summary>
      /// level and holeNum are optional with default 0; zeros are not sent and read back as 0.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(0)]
      public int level { get; set; }
      [ProtoMember(5, IsRequired = false, Name=@"holeNum", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(0)]
      public int holeNum { get; set; }
      /// <summary>
      /// holes is repeated under field 6; holeNum is a separate field and nothing here ties it to
      /// holes.Count, so the two can differ.
      /// </summary>
      [ProtoMember(6, Name=@"holes", DataFormat = DataFormat.Default)]
      public List<RoleDetailMsg.Item.Hole> holes { get; set; } = new List<RoleDetailMsg.Item.Hole>();
      [Serializable, ProtoContract(Name=@"Hole")]
      public partial class Hole : IExtensible
      {
        /// <summary>
        /// index and id are both required signed ints, written even at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index { get; set; }
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }
        /// <summary>
        /// Each nested type keeps its own unknown-field store, separate from the enclosing
        /// message's.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Partner")]
    public partial class Partner : IExtensible
    {
      /// <summary>
      /// Partner's four scalars are all required; name has no initializer and is null until set.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
      public int actor_id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public int force { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      /// <summary>
      /// equipment and souls are independent repeated lists under fields 5 and 6; Partner.Equipment
      /// is a different type from RoleDetailMsg.Item and carries only id, pos and level.
      /// </summary>
      [ProtoMember(5, Name=@"equipment", DataFormat = DataFormat.Default)]
      public List<RoleDetailMsg.Partner.Equipment> equipment { get; set; } = new List<RoleDetailMsg.Partner.Equipment>();
      [ProtoMember(6, Name=@"souls", DataFormat = DataFormat.Default)]
      public List<RoleDetailMsg.Partner.Souls> souls { get; set; } = new List<RoleDetailMsg.Partner.Souls>();
      [Serializable, ProtoContract(Name=@"Equipment")]
      public partial class Equipment : IExtensible
      {
        /// <summary>
        /// Required signed fields, each written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }
        [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos { get; set; }
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      [Serializable, ProtoContract(Name=@"Souls")]
      public partial class Souls : IExtensible
      {
        /// <summary>
        /// All four Souls fields are required signed ints, in the order exp, id, pos, level, so
        /// field 1 here is exp rather than id.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp { get; set; }
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }
        [ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos { get; set; }
        [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"StageReward")]
    public partial class StageReward : IExtensible
    {
      /// <summary>
      /// key is a required UTF-8 string, null until assigned; value below is an unsigned varint.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
      public string key { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
      public uint value { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Store for unknown fields at the RoleDetailMsg level; the nested messages each keep their
    /// own.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
