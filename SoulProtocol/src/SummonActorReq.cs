// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SummonActorReq")]
  public partial class SummonActorReq : IExtensible
  {
    /// <summary>
    /// Repeated uint field without packing, so each id gets its own 0x08 key: ids {4, 9} encode as
    /// 08 04 08 09. The list starts empty.
    /// </summary>
    [ProtoMember(1, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> ids { get; set; } = new List<uint>();
    /// <summary>
    /// FixedSize float uses wire type 5, a four-byte little-endian IEEE 754 value. posx always
    /// takes key 0x15 plus four bytes, and posy at field 3 takes key 0x1D, whatever their
    /// magnitude.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"posx", DataFormat = DataFormat.FixedSize)]
    public float posx { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"posy", DataFormat = DataFormat.FixedSize)]
    public float posy { get; set; }
    /// <summary>
    /// camp is a plain signed varint. followid and triggerid are required uints, written even when
    /// 0.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    public int camp { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"followid", DataFormat = DataFormat.TwosComplement)]
    public uint followid { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"triggerid", DataFormat = DataFormat.TwosComplement)]
    public uint triggerid { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
