// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleSkillInfoRsp")]
  public partial class RoleSkillInfoRsp : IExtensible
  {
    /// <summary>
    /// Each RoleActiveSkillInfo in actives carries its own nested list of RoleCellSkillInfo, while
    /// passivitys holds RoleCellSkillInfo entries directly.
    /// </summary>
    [ProtoMember(1, Name=@"actives", DataFormat = DataFormat.Default)]
    public List<RoleActiveSkillInfo> actives { get; set; } = new List<RoleActiveSkillInfo>();
    [ProtoMember(2, Name=@"passivitys", DataFormat = DataFormat.Default)]
    public List<RoleCellSkillInfo> passivitys { get; set; } = new List<RoleCellSkillInfo>();
    /// <summary>
    /// ex is the only required sub-message; it has no initializer and is null until assigned,
    /// unlike the lists, which start empty.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"ex", DataFormat = DataFormat.Default)]
    public RoleExSkillInfo ex { get; set; }
    /// <summary>
    /// Repeated RoleSkillEquip sub-messages under field 4, written one per entry.
    /// </summary>
    [ProtoMember(4, Name=@"equip", DataFormat = DataFormat.Default)]
    public List<RoleSkillEquip> equip { get; set; } = new List<RoleSkillEquip>();
    /// <summary>
    /// Required unsigned varint, written even when 0.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"spirit", DataFormat = DataFormat.TwosComplement)]
    public uint spirit { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
