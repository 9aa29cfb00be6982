// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameGuessInfoRsp")]
  public partial class PWarFameGuessInfoRsp : IExtensible
  {
    /// <summary>
    /// Response holding four required unsigned counters and one PWarFameFightTeam. The team is
    /// serialized as a nested message that itself nests two PWarFameRole messages, so a reader
    /// decodes three levels deep. All five tags are marked required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"today", DataFormat = DataFormat.TwosComplement)]
    public uint today { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public uint num { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public uint times { get; set; }
    /// <summary>
    /// Decoded as a nested message whose two role fields are themselves nested PWarFameRole
    /// messages, each with its own avatar and partner.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"team", DataFormat = DataFormat.Default)]
    public PWarFameFightTeam team { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
