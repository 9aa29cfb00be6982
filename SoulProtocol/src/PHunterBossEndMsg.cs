// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHunterBossEndMsg")]
  public partial class PHunterBossEndMsg : IExtensible
  {
    /// <summary>
    /// Required unsigned varint, so time 0 is still sent as two bytes, key 0x08 and a zero byte;
    /// values from 2^28 up need five bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
