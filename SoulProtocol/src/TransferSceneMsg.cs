// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TransferSceneMsg")]
  public partial class TransferSceneMsg : IExtensible
  {
    /// <summary>
    /// Required unsigned varint at field 1, written even when scene_id is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
    public uint scene_id { get; set; }
    /// <summary>
    /// Required nested PVector2 at field 2, written as key 0x12, a length prefix and the PVector2
    /// body. The property has no initializer, so a new instance starts null.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.Default)]
    public PVector2 pos { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
