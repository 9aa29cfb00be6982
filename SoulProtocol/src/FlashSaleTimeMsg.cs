// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"FlashSaleTimeMsg")]
  public partial class FlashSaleTimeMsg : IExtensible
  {
    /// <summary>
    /// Both unsigned 32-bit fields are always written; the wire format carries tag numbers, not
    /// these underscored names.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"start_time", DataFormat = DataFormat.TwosComplement)]
    public uint start_time { get; set; }
    /// <summary>
    /// Tag 2; a uint tops out at 4294967295, which takes five varint bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"last_time", DataFormat = DataFormat.TwosComplement)]
    public uint last_time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
