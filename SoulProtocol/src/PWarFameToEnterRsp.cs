// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameToEnterRsp")]
  public partial class PWarFameToEnterRsp : IExtensible
  {
    /// <summary>
    /// Response with three required unsigned integers, period, today and rank, in tags 1 to 3, each
    /// a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"today", DataFormat = DataFormat.TwosComplement)]
    public uint today { get; set; }
    /// <summary>
    /// A rank of 1 costs two bytes on the wire: the tag byte 0x18 for field 3, then the value 0x01.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
