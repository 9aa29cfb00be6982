// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GetItemInfo")]
  public partial class GetItemInfo : IExtensible
  {
    /// <summary>
    /// Both members are required, so each is written under its tag even when it is 0. An unsigned
    /// varint keeps small numbers short: for example, 150 encodes as the two bytes 0x96 0x01.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
    public uint itemid { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"itemnum", DataFormat = DataFormat.TwosComplement)]
    public uint itemnum { get; set; }
    /// <summary>
    /// Holds fields with unknown tags so that they survive a read-then-write round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
