// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PataInfoRsp")]
  public partial class PataInfoRsp : IExtensible
  {
    /// <summary>
    /// Response of seven required fields in tags 1 to 7: six signed integers and one bool, ytd_got,
    /// in tag 5. Each field is written even at its default, so a fresh instance still produces all
    /// seven tags.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"cur_level", DataFormat = DataFormat.TwosComplement)]
    public int cur_level { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"pass_time", DataFormat = DataFormat.TwosComplement)]
    public int pass_time { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"ytd_hightest", DataFormat = DataFormat.TwosComplement)]
    public int ytd_hightest { get; set; }
    /// <summary>
    /// A bool is encoded as a varint: 0x28 0x01 for true and 0x28 0x00 for false.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"ytd_got", DataFormat = DataFormat.Default)]
    public bool ytd_got { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"day_hightest", DataFormat = DataFormat.TwosComplement)]
    public int day_hightest { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"max_level", DataFormat = DataFormat.TwosComplement)]
    public int max_level { get; set; }
    /// <summary>
    /// Holds any tags outside 1 to 7 found while decoding, so re-serializing keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
