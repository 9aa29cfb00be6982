// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DailyDiscountBoxReq")]
  public partial class DailyDiscountBoxReq : IExtensible
  {
    /// <summary>
    /// Request with two required unsigned values, item_index and item_num, under fields 1 and 2.
    /// Both are written as varints even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"item_index", DataFormat = DataFormat.TwosComplement)]
    public uint item_index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
    public uint item_num { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
