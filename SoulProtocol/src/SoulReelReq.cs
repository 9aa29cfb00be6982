// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulReelReq")]
  public partial class SoulReelReq : IExtensible
  {
    /// <summary>
    /// type goes under tag 0x08 and count under 0x10, and both are required; type 1 with count 10
    /// encodes as 08 01 10 0A.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type { get; set; }
    /// <summary>
    /// A negative count would be sign-extended and take ten value bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count { get; set; }
    /// <summary>
    /// Keeps unknown fields for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
