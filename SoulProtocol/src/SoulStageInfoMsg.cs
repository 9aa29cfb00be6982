// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulStageInfoMsg")]
  public partial class SoulStageInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated Soul records under tag 0x0A; each is length-prefixed, and an empty list writes
    /// nothing.
    /// </summary>
    [ProtoMember(1, Name=@"package", DataFormat = DataFormat.Default)]
    public List<SoulStageInfoMsg.Soul> package { get; set; } = new List<SoulStageInfoMsg.Soul>();
    /// <summary>
    /// Repeated On records under tag 0x12. Nothing in this type links their index or pos values to
    /// package or stages, so any cross-reference is left to the code that builds or reads the
    /// message.
    /// </summary>
    [ProtoMember(2, Name=@"on", DataFormat = DataFormat.Default)]
    public List<SoulStageInfoMsg.On> on { get; set; } = new List<SoulStageInfoMsg.On>();
    /// <summary>
    /// curindex, count and countmax are required uints and are always written, so a reader gets 0
    /// explicitly. Nothing here enforces that count stays at or below countmax.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"curindex", DataFormat = DataFormat.TwosComplement)]
    public uint curindex { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"countmax", DataFormat = DataFormat.TwosComplement)]
    public uint countmax { get; set; }
    /// <summary>
    /// Repeated Stage records under tag 0x32. Each Stage nests its own list of Fighter records,
    /// which is why Fighter is declared at this level for Stage to reference.
    /// </summary>
    [ProtoMember(6, Name=@"stages", DataFormat = DataFormat.Default)]
    public List<SoulStageInfoMsg.Stage> stages { get; set; } = new List<SoulStageInfoMsg.Stage>();
    [Serializable, ProtoContract(Name=@"Fighter")]
    public partial class Fighter : IExtensible
    {
      /// <summary>
      /// In this type, Fighter appears only in Stage.fighters. Both of its fields are required, so
      /// each Fighter is at least four bytes.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      /// <summary>
      /// hp is a uint varint; a value such as 1000 takes two bytes, E8 07.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
      public uint hp { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"On")]
    public partial class On : IExtensible
    {
      /// <summary>
      /// Same layout as SoulStagePutOnMsg.On and SoulStageTakeDownMsg.On (index 1 and pos 2, both
      /// required uints), so their bytes are interchangeable even though the C# types are distinct.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public uint pos { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Soul")]
    public partial class Soul : IExtensible
    {
      /// <summary>
      /// This Soul has uint fields id 1, level 2, pos 3 and hp 4, unlike SoulInfoMsg.Soul, whose
      /// fields are signed ints with exp at 3 and pos at 4.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public uint pos { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
      public uint hp { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Stage")]
    public partial class Stage : IExtensible
    {
      /// <summary>
      /// Each Stage is written as index 1, id 2 and open 3, followed by its fighters. open is a
      /// uint, and this code does not restrict it to 0 or 1.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"open", DataFormat = DataFormat.TwosComplement)]
      public uint open { get; set; }
      /// <summary>
      /// Repeated Fighter entries nested two levels deep: each is length-prefixed under tag 0x22,
      /// inside the Stage's own length prefix.
      /// </summary>
      [ProtoMember(4, Name=@"fighters", DataFormat = DataFormat.Default)]
      public List<SoulStageInfoMsg.Fighter> fighters { get; set; } = new List<SoulStageInfoMsg.Fighter>();
      /// <summary>
      /// Each nested type keeps its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This store belongs to the outer message only.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
