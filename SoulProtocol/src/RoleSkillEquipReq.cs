// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleSkillEquipReq")]
  public partial class RoleSkillEquipReq : IExtensible
  {
    /// <summary>
    /// Same field numbers and encodings as RoleSkillEquip, with the second field named skillID, so
    /// the two messages produce identical bytes for the same values.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
    public uint skillID { get; set; }
    /// <summary>
    /// Unknown-field store, created on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
