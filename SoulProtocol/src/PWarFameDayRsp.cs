// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameDayRsp")]
  public partial class PWarFameDayRsp : IExtensible
  {
    /// <summary>
    /// period and today are required varints, written whether or not they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"today", DataFormat = DataFormat.TwosComplement)]
    public uint today { get; set; }
    /// <summary>
    /// Sent as a required length-prefixed nested PWarFameRole under tag 3.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"last", DataFormat = DataFormat.Default)]
    public PWarFameRole last { get; set; }
    /// <summary>
    /// Each team is a separate tag-4 nested message, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(4, Name=@"teams", DataFormat = DataFormat.Default)]
    public List<PWarFameFightTeam> teams { get; set; } = new List<PWarFameFightTeam>();
    /// <summary>
    /// A second required nested PWarFameRole, under tag 5.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
    public PWarFameRole title { get; set; }
    /// <summary>
    /// Stores undeclared tags so they survive re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
