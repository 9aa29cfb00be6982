// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHunterBossInitMsg")]
  public partial class PHunterBossInitMsg : IExtensible
  {
    /// <summary>
    /// Each required field here (tags 1, 2, 4, 5 and 6) is written on every serialization, even
    /// when it is 0. Each is a varint, so 100 takes one byte and 300 takes two.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    /// <summary>
    /// This list is not packed, so each entry goes out as its own tag-3 record and an empty list
    /// writes nothing. The initializer gives a new instance an empty list instead of null.
    /// </summary>
    [ProtoMember(3, Name=@"hunters", DataFormat = DataFormat.Default)]
    public List<PHunterBossInitInfo> hunters { get; set; } = new List<PHunterBossInitInfo>();
    [ProtoMember(4, IsRequired = true, Name=@"contHit", DataFormat = DataFormat.TwosComplement)]
    public uint contHit { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"myHit", DataFormat = DataFormat.TwosComplement)]
    public uint myHit { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"myRank", DataFormat = DataFormat.TwosComplement)]
    public uint myRank { get; set; }
    /// <summary>
    /// Holds wire fields whose tags this class does not declare, so they survive a read-then-write
    /// round trip. GetExtensionObject creates the store only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
