// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SpawnMonsterReq")]
  public partial class SpawnMonsterReq : IExtensible
  {
    /// <summary>
    /// Optional field 1 with a default of 0. protobuf-net skips it when spawnType is 0, and a
    /// message without it reads back as 0, so 0 and absent cannot be told apart.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"spawnType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int spawnType { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
