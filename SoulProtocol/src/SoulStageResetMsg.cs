// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulStageResetMsg")]
  public partial class SoulStageResetMsg : IExtensible
  {
    /// <summary>
    /// page is a required uint under tag 0x08 and is written even at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
    public uint page { get; set; }
    /// <summary>
    /// Embeds a whole SoulStageInfoMsg as a length-prefixed sub-message under tag 0x12. It has no
    /// initializer, so it stays null until it is set or read.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
    public SoulStageInfoMsg info { get; set; }
    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
