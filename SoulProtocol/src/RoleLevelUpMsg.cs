// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleLevelUpMsg")]
  public partial class RoleLevelUpMsg : IExtensible
  {
    /// <summary>
    /// preLvl and curLvl are separate required signed ints, both written even at 0; nothing here
    /// requires curLvl to be above preLvl.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"preLvl", DataFormat = DataFormat.TwosComplement)]
    public int preLvl { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"curLvl", DataFormat = DataFormat.TwosComplement)]
    public int curLvl { get; set; }
    /// <summary>
    /// Unknown-field store, created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
