// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWStageMemInfo")]
  public partial class GWStageMemInfo : IExtensible
  {
    /// <summary>
    /// nick, force, lv and id at tags 1 to 4 are always written; nick has no initializer and starts
    /// null.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
    public int force { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
    public int lv { get; set; }
    /// <summary>
    /// id is unsigned while force and lv are signed, so id is the only one of the four that can't
    /// hold a negative value.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// camp and type are optional: a value of 0 matches the DefaultValue, so it is omitted on
    /// write, and a missing tag reads back as 0.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int camp { get; set; }
    [ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int type { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
