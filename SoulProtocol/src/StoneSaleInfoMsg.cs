// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StoneSaleInfoMsg")]
  public partial class StoneSaleInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated nested item messages at field 1. Each entry is length-prefixed, and an empty list
    /// produces an empty message body.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<StoneSaleInfoMsg.item> items { get; set; } = new List<StoneSaleInfoMsg.item>();
    [Serializable, ProtoContract(Name=@"item")]
    public partial class item : IExtensible
    {
      /// <summary>
      /// index and num are required unsigned varints. item{index=1,num=2} encodes as 08 01 10 02,
      /// so the outer entry is 0A 04 followed by those four bytes.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      public uint num { get; set; }
      /// <summary>
      /// Per-item store for unknown fields, independent of the outer message's store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
