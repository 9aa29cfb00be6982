// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DoPracticeMsg")]
  public partial class DoPracticeMsg : IExtensible
  {
    /// <summary>
    /// Reply describing a practice result. It has four unsigned level values, two lists of the
    /// nested Item type, signed gold, exp, gold_rate and exp_rate values, and unsigned index and
    /// max values. Every scalar is required, so all ten are always written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
    public uint level_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"level_num", DataFormat = DataFormat.TwosComplement)]
    public uint level_num { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"level_max", DataFormat = DataFormat.TwosComplement)]
    public uint level_max { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"level_count", DataFormat = DataFormat.TwosComplement)]
    public uint level_count { get; set; }
    /// <summary>
    /// items and vipitems share the Item element type and differ only in field number, 5 versus 6.
    /// Each entry is a length-delimited sub-message whose key is 0x2A or 0x32.
    /// </summary>
    [ProtoMember(5, Name=@"items", DataFormat = DataFormat.Default)]
    public List<DoPracticeMsg.Item> items { get; set; } = new List<DoPracticeMsg.Item>();
    [ProtoMember(6, Name=@"vipitems", DataFormat = DataFormat.Default)]
    public List<DoPracticeMsg.Item> vipitems { get; set; } = new List<DoPracticeMsg.Item>();
    /// <summary>
    /// gold, exp and their rates are signed varints. A value of -10, for example, is sign-extended
    /// and takes 10 bytes, while 10 takes 1 byte.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold { get; set; }
    [ProtoMember(8, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    [ProtoMember(9, IsRequired = true, Name=@"gold_rate", DataFormat = DataFormat.TwosComplement)]
    public int gold_rate { get; set; }
    [ProtoMember(10, IsRequired = true, Name=@"exp_rate", DataFormat = DataFormat.TwosComplement)]
    public int exp_rate { get; set; }
    [ProtoMember(11, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    [ProtoMember(12, IsRequired = true, Name=@"max", DataFormat = DataFormat.TwosComplement)]
    public uint max { get; set; }
    [Serializable, ProtoContract(Name=@"Item")]
    public partial class Item : IExtensible
    {
      /// <summary>
      /// Item uses signed ints for id and num, unlike most ids in this contract, so negative values
      /// are representable but cost 10 bytes each.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      public int num { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
