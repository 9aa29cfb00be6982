// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PackageRemoveReq")]
  public partial class PackageRemoveReq : IExtensible
  {
    /// <summary>
    /// Request with two required signed integers, item in tag 1 and num in tag 2. Two's-complement
    /// varints make a value of 5 cost one byte, but any negative value costs ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = DataFormat.TwosComplement)]
    public int item { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
