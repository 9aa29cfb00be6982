// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ResultMsg")]
  public partial class ResultMsg : IExtensible
  {
    /// <summary>
    /// ret is the only required scalar here, so it is always on the wire, even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    public int ret { get; set; }
    /// <summary>
    /// Optional with DefaultValue(0): a gold of 0 is not written, and a missing field 2 leaves gold
    /// at 0, so zero and absent read back alike.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int gold { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int exp { get; set; }
    /// <summary>
    /// Repeated field 4: each Item is its own length-prefixed entry, and an empty list writes
    /// nothing; the initializer keeps it non-null on a fresh instance.
    /// </summary>
    [ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
    public List<ResultMsg.Item> items { get; set; } = new List<ResultMsg.Item>();
    /// <summary>
    /// Same Item type as items, told apart on the wire only by field number 5.
    /// </summary>
    [ProtoMember(5, Name=@"vipitems", DataFormat = DataFormat.Default)]
    public List<ResultMsg.Item> vipitems { get; set; } = new List<ResultMsg.Item>();
    /// <summary>
    /// Written unpacked, one tag per int; a negative entry takes ten bytes in two's-complement
    /// form.
    /// </summary>
    [ProtoMember(6, Name=@"target", DataFormat = DataFormat.TwosComplement)]
    public List<int> target { get; set; } = new List<int>();
    /// <summary>
    /// rewardId, passTime, stageid and showRate follow the same zero-is-omitted rule as gold.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"rewardId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint rewardId { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"passTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int passTime { get; set; }
    [ProtoMember(9, IsRequired = false, Name=@"stageid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint stageid { get; set; }
    [ProtoMember(10, IsRequired = false, Name=@"showRate", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int showRate { get; set; }
    [Serializable, ProtoContract(Name=@"Item")]
    public partial class Item : IExtensible
    {
      /// <summary>
      /// Both Item fields are required, so a num of 0 is still written.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      public uint num { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer message's unknown-field store; Item keeps its own.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
