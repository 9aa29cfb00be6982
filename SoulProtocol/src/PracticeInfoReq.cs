// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PracticeInfoReq")]
  public partial class PracticeInfoReq : IExtensible
  {
    /// <summary>
    /// Single required uint varint; a level_id of 0 is still sent, as 0x08 0x00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
    public uint level_id { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store on demand so unrecognised fields survive a round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
