// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"QualifyingMsg")]
  public partial class QualifyingMsg : IExtensible
  {
    /// <summary>
    /// Fields 1 to 8 are required uint varints, each sent even when 0; every tag up to 15 fits in a
    /// single key byte, and tag 13 is the highest here, giving key 0x68 for max_credit.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count { get; set; }
    /// <summary>
    /// Nothing in the type checks count against count_max or count_buy against count_buy_max; the
    /// values travel as given.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"count_max", DataFormat = DataFormat.TwosComplement)]
    public uint count_max { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"count_buy", DataFormat = DataFormat.TwosComplement)]
    public uint count_buy { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"count_buy_max", DataFormat = DataFormat.TwosComplement)]
    public uint count_buy_max { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"refresh", DataFormat = DataFormat.TwosComplement)]
    public uint refresh { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"cd_free", DataFormat = DataFormat.TwosComplement)]
    public uint cd_free { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    public uint cd { get; set; }
    /// <summary>
    /// Unpacked repeated Challenger entries under tag 9, each length-prefixed; readers append to
    /// this list, so it is empty, never null, when none arrive.
    /// </summary>
    [ProtoMember(9, Name=@"challengers", DataFormat = DataFormat.Default)]
    public List<QualifyingMsg.Challenger> challengers { get; set; } = new List<QualifyingMsg.Challenger>();
    /// <summary>
    /// Optional with default 0: omitted when 0, and left at 0 when absent, so a reader cannot tell
    /// 0 from missing.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"tips", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint tips { get; set; }
    /// <summary>
    /// Repeated GlobalLog entries, each its own length-prefixed tag-11 item; an empty list writes
    /// nothing.
    /// </summary>
    [ProtoMember(11, Name=@"logs", DataFormat = DataFormat.Default)]
    public List<QualifyingMsg.GlobalLog> logs { get; set; } = new List<QualifyingMsg.GlobalLog>();
    /// <summary>
    /// Required uint varints like tags 1 to 8; cur_credit and max_credit are not compared here.
    /// </summary>
    [ProtoMember(12, IsRequired = true, Name=@"cur_credit", DataFormat = DataFormat.TwosComplement)]
    public uint cur_credit { get; set; }
    [ProtoMember(13, IsRequired = true, Name=@"max_credit", DataFormat = DataFormat.TwosComplement)]
    public uint max_credit { get; set; }
    [Serializable, ProtoContract(Name=@"Challenger")]
    public partial class Challenger : IExtensible
    {
      /// <summary>
      /// Tag numbering restarts at 1 inside each nested contract.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid { get; set; }
      /// <summary>
      /// Length-prefixed UTF-8 under tag 3.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public uint rank { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public uint force { get; set; }
      /// <summary>
      /// Embedded PAvatar message under tag 6.
      /// </summary>
      [ProtoMember(6, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// Required nested Partner message under tag 7, length-prefixed; Partner is the sibling
      /// nested type below, not a separate top-level message.
      /// </summary>
      [ProtoMember(7, IsRequired = true, Name=@"partner", DataFormat = DataFormat.Default)]
      public QualifyingMsg.Partner partner { get; set; }
      /// <summary>
      /// Each Challenger carries its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"GlobalLog")]
    public partial class GlobalLog : IExtensible
    {
      /// <summary>
      /// winner and loser are plain length-prefixed strings in tags 1 and 2.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"winner", DataFormat = DataFormat.Default)]
      public string winner { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"loser", DataFormat = DataFormat.Default)]
      public string loser { get; set; }
      /// <summary>
      /// rank here is a signed int, unlike the uint rank of QualifyingMsg and Challenger, so a
      /// negative value takes ten bytes.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public int rank { get; set; }
      /// <summary>
      /// time is an unsigned varint; values of 2^28 or more take five bytes.
      /// </summary>
      [ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      public uint time { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Partner")]
    public partial class Partner : IExtensible
    {
      /// <summary>
      /// Two required uint varints followed by a string in tag 3.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
      public uint actor_id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
      public uint combat { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      /// <summary>
      /// Partner keeps its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer store, separate from the nested types' stores.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
