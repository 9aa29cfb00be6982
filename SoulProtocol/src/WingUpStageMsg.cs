// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"WingUpStageMsg")]
  public partial class WingUpStageMsg : IExtensible
  {
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    public int ret { get; set; }
    /// <summary>
    /// stage and days are optional with default 0: a value of 0 is not sent, and a missing field
    /// reads back as 0. ret, by contrast, is always sent.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint stage { get; set; }
    /// <summary>
    /// addShow is repeated field 3 and is not packed, so each uint gets its own 0x18 tag. An empty
    /// list writes nothing.
    /// </summary>
    [ProtoMember(3, Name=@"addShow", DataFormat = DataFormat.TwosComplement)]
    public List<uint> addShow { get; set; } = new List<uint>();
    [ProtoMember(4, IsRequired = false, Name=@"days", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint days { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
