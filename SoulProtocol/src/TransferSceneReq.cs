// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TransferSceneReq")]
  public partial class TransferSceneReq : IExtensible
  {
    /// <summary>
    /// scene_id is field 1 and is written as a plain varint because the type is unsigned.
    /// IsRequired makes protobuf-net emit it even when it is 0, and renumbering it would stop older
    /// peers reading it.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
    public uint scene_id { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
