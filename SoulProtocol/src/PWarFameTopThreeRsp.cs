// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameTopThreeRsp")]
  public partial class PWarFameTopThreeRsp : IExtensible
  {
    /// <summary>
    /// Response of three required unsigned integers named first, two and three in tags 1, 2 and 3,
    /// each a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"first", DataFormat = DataFormat.TwosComplement)]
    public uint first { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"two", DataFormat = DataFormat.TwosComplement)]
    public uint two { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"three", DataFormat = DataFormat.TwosComplement)]
    public uint three { get; set; }
    /// <summary>
    /// Keeps any fields arriving with tags other than 1 to 3, so they are written back out if this
    /// object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
