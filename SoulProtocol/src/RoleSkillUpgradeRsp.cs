// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleSkillUpgradeRsp")]
  public partial class RoleSkillUpgradeRsp : IExtensible
  {
    /// <summary>
    /// isOk is a required bool, so false is still written as a single 0 byte rather than omitted.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"isOk", DataFormat = DataFormat.Default)]
    public bool isOk { get; set; }
    /// <summary>
    /// Unknown-field store, created on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
