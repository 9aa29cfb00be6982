// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHuntdevilCard")]
  public partial class PHuntdevilCard : IExtensible
  {
    /// <summary>
    /// Every field is required and written even when 0 or empty.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public uint state { get; set; }
    /// <summary>
    /// creater is a required string with no initializer, so it is null on a fresh instance until
    /// set or read.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"creater", DataFormat = DataFormat.Default)]
    public string creater { get; set; }
    /// <summary>
    /// startTime is an unsigned varint; values of 2^28 or more, such as 300000000, take five bytes.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
    public uint startTime { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"csvID", DataFormat = DataFormat.TwosComplement)]
    public uint csvID { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public uint teamId { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
