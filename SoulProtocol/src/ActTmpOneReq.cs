// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ActTmpOneReq")]
  public partial class ActTmpOneReq : IExtensible
  {
    /// <summary>
    /// The only field: number 1, a varint after tag byte 0x08, written even at 0 because it is
    /// required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"req_type", DataFormat = DataFormat.TwosComplement)]
    public uint req_type { get; set; }
    /// <summary>
    /// Created only when GetExtensionObject asks with createIfMissing true; it holds fields this
    /// contract doesn't declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
