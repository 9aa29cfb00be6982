// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Buff_CD_rsp")]
  public partial class Buff_CD_rsp : IExtensible
  {
    /// <summary>
    /// Field 1, a bool as a varint after tag 0x08: true is 08 01, and false is still written as 08
    /// 00 because the field is required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"begin", DataFormat = DataFormat.Default)]
    public bool begin { get; set; }
    /// <summary>
    /// Optional with DefaultValue 0: protobuf-net leaves the field out when it is 0, and an absent
    /// field reads back as the 0 from the initializer.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint start_time { get; set; } = 0U;
    /// <summary>
    /// The same rule applies at field 3, tag 0x18.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"last_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint last_time { get; set; } = 0U;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
