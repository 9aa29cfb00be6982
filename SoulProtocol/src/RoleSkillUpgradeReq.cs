// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleSkillUpgradeReq")]
  public partial class RoleSkillUpgradeReq : IExtensible
  {
    /// <summary>
    /// skill_type is a signed varint; the other three fields are unsigned.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"skill_type", DataFormat = DataFormat.TwosComplement)]
    public int skill_type { get; set; }
    /// <summary>
    /// All four fields are required, so zeros are written too.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"own_id", DataFormat = DataFormat.TwosComplement)]
    public uint own_id { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"upgrade_id", DataFormat = DataFormat.TwosComplement)]
    public uint upgrade_id { get; set; }
    /// <summary>
    /// upgrade_lv is unsigned, so a value like 300 takes two bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"upgrade_lv", DataFormat = DataFormat.TwosComplement)]
    public uint upgrade_lv { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
