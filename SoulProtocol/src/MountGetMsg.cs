// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"MountGetMsg")]
  public partial class MountGetMsg : IExtensible
  {
    /// <summary>
    /// exp, level, stage and showPro are required unsigned varints, written even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public uint stage { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"showPro", DataFormat = DataFormat.TwosComplement)]
    public uint showPro { get; set; }
    /// <summary>
    /// nextDecayTime is the only optional scalar here: it is omitted at 0 and read back as 0 when
    /// absent.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"nextDecayTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint nextDecayTime { get; set; }
    /// <summary>
    /// times is required and is sent on every message.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public uint times { get; set; }
    /// <summary>
    /// diaMount is repeated and not packed, so each entry carries its own tag byte (0x38 for field
    /// 7 as a varint) followed by the value; an empty list adds nothing.
    /// </summary>
    [ProtoMember(7, Name=@"diaMount", DataFormat = DataFormat.TwosComplement)]
    public List<uint> diaMount { get; set; } = new List<uint>();
    /// <summary>
    /// curSelect is required field 8, written even when it is 0.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"curSelect", DataFormat = DataFormat.TwosComplement)]
    public uint curSelect { get; set; }
    /// <summary>
    /// Holds fields this message does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
