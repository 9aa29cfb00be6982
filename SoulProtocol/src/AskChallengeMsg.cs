// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"AskChallengeMsg")]
  public partial class AskChallengeMsg : IExtensible
  {
    /// <summary>
    /// Field 1, tag 0x08, a varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Field 2, tag 0x10; required uints are written even when 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    /// <summary>
    /// Field 3, tag 0x18; a combat of 1000 encodes as 18 E8 07.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
    public uint combat { get; set; }
    /// <summary>
    /// Field 4, a length-delimited string: tag 0x22, a varint byte count, then the UTF-8 bytes, so
    /// "ab" is 22 02 61 62.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
