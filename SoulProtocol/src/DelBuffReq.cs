// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DelBuffReq")]
  public partial class DelBuffReq : IExtensible
  {
    /// <summary>
    /// Request naming an object by objId and a buff by buffId, both required unsigned varints under
    /// fields 1 and 2.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"objId", DataFormat = DataFormat.TwosComplement)]
    public uint objId { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"buffId", DataFormat = DataFormat.TwosComplement)]
    public uint buffId { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
