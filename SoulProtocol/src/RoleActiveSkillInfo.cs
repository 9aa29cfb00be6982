// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleActiveSkillInfo")]
  public partial class RoleActiveSkillInfo : IExtensible
  {
    /// <summary>
    /// Required id, written even at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Repeated RoleCellSkillInfo entries under field 2, each a length-prefixed sub-message; an
    /// empty list emits nothing, and the initializer keeps it non-null.
    /// </summary>
    [ProtoMember(2, Name=@"cell_skills", DataFormat = DataFormat.Default)]
    public List<RoleCellSkillInfo> cell_skills { get; set; } = new List<RoleCellSkillInfo>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
