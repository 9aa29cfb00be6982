// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RefreshCombatMsg")]
  public partial class RefreshCombatMsg : IExtensible
  {
    /// <summary>
    /// Two required uint varints; who 7 and combat 1000 give 0x08 0x07 0x10 0xE8 0x07.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"who", DataFormat = DataFormat.TwosComplement)]
    public uint who { get; set; }
    /// <summary>
    /// combat values from 128 up to 16383 take two bytes after the key.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
    public uint combat { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Lazily created unknown-field store.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
