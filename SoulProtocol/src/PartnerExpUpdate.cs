// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PartnerExpUpdate")]
  public partial class PartnerExpUpdate : IExtensible
  {
    /// <summary>
    /// Message of three required signed integers, prev_level, cur_level and exp, in tags 1 to 3,
    /// each a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"prev_level", DataFormat = DataFormat.TwosComplement)]
    public int prev_level { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"cur_level", DataFormat = DataFormat.TwosComplement)]
    public int cur_level { get; set; }
    /// <summary>
    /// An exp of 150 is written as the tag byte 0x18, then 0x96 0x01.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
