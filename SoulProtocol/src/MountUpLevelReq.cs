// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"MountUpLevelReq")]
  public partial class MountUpLevelReq : IExtensible
  {
    /// <summary>
    /// num is an unsigned varint and kind a signed one, so a negative kind is allowed on the wire
    /// but costs ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public uint num { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"kind", DataFormat = DataFormat.TwosComplement)]
    public int kind { get; set; }
    /// <summary>
    /// Keeps undeclared fields for re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
