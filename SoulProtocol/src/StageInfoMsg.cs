// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StageInfoMsg")]
  public partial class StageInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated nested message: each PStageInfo is written as its own length-prefixed field 1
    /// entry. The list starts empty, so a message with no stages reads back as an empty list rather
    /// than null, and the deserializer appends into it.
    /// </summary>
    [ProtoMember(1, Name=@"stages", DataFormat = DataFormat.Default)]
    public List<PStageInfo> stages { get; set; } = new List<PStageInfo>();
    [ProtoMember(2, IsRequired = true, Name=@"curStageId", DataFormat = DataFormat.TwosComplement)]
    public uint curStageId { get; set; }
    /// <summary>
    /// practise_num and practise_max are required varints, sent even when zero.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"practise_num", DataFormat = DataFormat.TwosComplement)]
    public int practise_num { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"practise_max", DataFormat = DataFormat.TwosComplement)]
    public int practise_max { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
