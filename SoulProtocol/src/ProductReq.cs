// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ProductReq")]
  public partial class ProductReq : IExtensible
  {
    /// <summary>
    /// Optional with default 0: protobuf-net omits item when it is 0, and a reader that finds no
    /// tag 1 leaves it at 0, so sent-as-0 and not-sent look the same.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"item", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int item { get; set; }
    /// <summary>
    /// The same omit-at-zero rule applies to pos, target and num.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int pos { get; set; }
    /// <summary>
    /// Only non-zero values cost bytes: a target of 5 is written as 0x18 0x05.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int target { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int num { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
