// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"UseItemMsg")]
  public partial class UseItemMsg : IExtensible
  {
    /// <summary>
    /// items is field 1, and the six counters follow as fields 2 to 7. Each counter is IsRequired,
    /// so a message always carries all six; for example, a gold of 0 still costs two bytes, tag
    /// 0x10 then 0x00.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<UseItemMsg.Item> items { get; set; } = new List<UseItemMsg.Item>();
    /// <summary>
    /// The counters are signed ints, and TwosComplement encodes them without zigzag. A negative
    /// amount such as gold -50 is therefore written as a ten-byte varint.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    public int diamond { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"credit", DataFormat = DataFormat.TwosComplement)]
    public int credit { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"starsoul", DataFormat = DataFormat.TwosComplement)]
    public int starsoul { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
    public int energy { get; set; }
    [Serializable, ProtoContract(Name=@"Item")]
    public partial class Item : IExtensible
    {
      /// <summary>
      /// This class is separate from UseItemBoxMsg.Item even though it has the same fields, 1 id
      /// and 2 num. The items list above accepts only this type.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
      public int num { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Unknown field numbers read into a UseItemMsg are kept here and written back out when it is
    /// serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
