// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulStageExchangeReq")]
  public partial class SoulStageExchangeReq : IExtensible
  {
    /// <summary>
    /// Same number, type and encoding as SoulStageExchangeMsg.index, so both messages produce
    /// identical bytes for an equal index.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    /// <summary>
    /// Keeps unknown fields for round-trips.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
