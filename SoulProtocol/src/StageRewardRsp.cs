// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StageRewardRsp")]
  public partial class StageRewardRsp : IExtensible
  {
    /// <summary>
    /// Each StageReward is written as a separate length-delimited field 1 entry, in list order; an
    /// empty list writes nothing.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<StageReward> items { get; set; } = new List<StageReward>();
    /// <summary>
    /// Optional, with default 0U and a matching initializer. A fresh instance and a message lacking
    /// field 2 both hold 0, and a csvid of 0 is not sent.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"csvid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint csvid { get; set; } = 0U;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
