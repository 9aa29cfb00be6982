// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameWaitRsp")]
  public partial class PWarFameWaitRsp : IExtensible
  {
    /// <summary>
    /// Response carrying five required unsigned integers in tags 1 to 5 and one nested PWarFameRole
    /// under tag 6. Decoding tag 6 also walks through that role's nested PAvatar and Partner
    /// messages and its supporter list.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public uint day { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"myRank", DataFormat = DataFormat.TwosComplement)]
    public uint myRank { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"thatRank", DataFormat = DataFormat.TwosComplement)]
    public uint thatRank { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    /// <summary>
    /// A length-prefixed sub-message; its optional tid and force fields may be absent, and they
    /// then read as 0.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"that", DataFormat = DataFormat.Default)]
    public PWarFameRole that { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
