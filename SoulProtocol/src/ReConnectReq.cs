// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ReConnectReq")]
  public partial class ReConnectReq : IExtensible
  {
    /// <summary>
    /// Required length-prefixed UTF-8 string under tag 1.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = DataFormat.Default)]
    public string token { get; set; }
    /// <summary>
    /// roleId is a required uint varint under tag 2, key byte 0x10.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
    public uint roleId { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown fields read from the wire are kept here and written back on re-serialise.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
