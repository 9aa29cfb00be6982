// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameGuessInfoReq")]
  public partial class PWarFameGuessInfoReq : IExtensible
  {
    /// <summary>
    /// Request message with two required unsigned integers, day in tag 1 and teamId in tag 2, both
    /// sent as plain varints.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public uint day { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public uint teamId { get; set; }
    /// <summary>
    /// Created on demand to hold fields this contract does not list, so a decode and re-encode
    /// keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
