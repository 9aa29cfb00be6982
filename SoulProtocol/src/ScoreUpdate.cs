// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ScoreUpdate")]
  public partial class ScoreUpdate : IExtensible
  {
    /// <summary>
    /// score is required and signed: 0 is still written, and a negative score costs ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score { get; set; }
    /// <summary>
    /// Unknown-field store, created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
