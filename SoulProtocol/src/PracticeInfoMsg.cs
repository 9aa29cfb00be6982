// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PracticeInfoMsg")]
  public partial class PracticeInfoMsg : IExtensible
  {
    /// <summary>
    /// Tags 1 to 3 are required uint varints; nothing in this type checks level_num against
    /// level_max, so the values travel as given.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"level_id", DataFormat = DataFormat.TwosComplement)]
    public uint level_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"level_num", DataFormat = DataFormat.TwosComplement)]
    public uint level_num { get; set; }
    /// <summary>
    /// Being required, a level_max of 0 still goes on the wire as 0x18 0x00.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"level_max", DataFormat = DataFormat.TwosComplement)]
    public uint level_max { get; set; }
    /// <summary>
    /// Lazily created unknown-field store.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
