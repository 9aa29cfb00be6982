// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWInfoRsp")]
  public partial class GWInfoRsp : IExtensible
  {
    /// <summary>
    /// All six fields are required, so every serialization writes tags 1 through 6 even when the
    /// values are zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"win_cnt", DataFormat = DataFormat.TwosComplement)]
    public int win_cnt { get; set; }
    /// <summary>
    /// personal_rank and guild_rank are signed, so a negative rank can be represented and costs ten
    /// bytes on the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"personal_rank", DataFormat = DataFormat.TwosComplement)]
    public int personal_rank { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"guild_rank", DataFormat = DataFormat.TwosComplement)]
    public int guild_rank { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state { get; set; }
    /// <summary>
    /// war_time is the only unsigned field here; its range is 0 to 4294967295 and it takes at most
    /// five varint bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"war_time", DataFormat = DataFormat.TwosComplement)]
    public uint war_time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
