// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PauseMsg")]
  public partial class PauseMsg : IExtensible
  {
    /// <summary>
    /// Tag 1 varint, always written; for example 30 encodes as the two bytes 0x08 0x1E.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"timeRemain", DataFormat = DataFormat.TwosComplement)]
    public int timeRemain { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Keeps unrecognised incoming fields so re-serialising the message keeps them; created lazily.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
