// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"UpdateLevelMsg")]
  public partial class UpdateLevelMsg : IExtensible
  {
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    /// <summary>
    /// level_state is optional with DefaultValue(0), so a level_state of 0 is not written at all. A
    /// message without field 2 also leaves it at 0, so 0 and absent cannot be told apart; id, by
    /// contrast, is always written.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"level_state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int level_state { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
