// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PataLevelInfoMsg")]
  public partial class PataLevelInfoMsg : IExtensible
  {
    /// <summary>
    /// Message of two required signed integers, level and self_time, and two required strings,
    /// first_player and fast_player, in tags 1 to 4. The strings go on the wire as length-prefixed
    /// UTF-8.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"self_time", DataFormat = DataFormat.TwosComplement)]
    public int self_time { get; set; }
    /// <summary>
    /// A five-character ASCII string is written as the tag byte 0x1A, the length 0x05, then the
    /// five bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"first_player", DataFormat = DataFormat.Default)]
    public string first_player { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"fast_player", DataFormat = DataFormat.Default)]
    public string fast_player { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
