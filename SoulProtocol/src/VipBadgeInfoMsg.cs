// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"VipBadgeInfoMsg")]
  public partial class VipBadgeInfoMsg : IExtensible
  {
    /// <summary>
    /// badge is repeated field 1 of nested VipBadge entries, each written as its own
    /// length-delimited record. The scalar fields activelv, viplv and time follow as fields 2 to 4
    /// and are always written.
    /// </summary>
    [ProtoMember(1, Name=@"badge", DataFormat = DataFormat.Default)]
    public List<VipBadgeInfoMsg.VipBadge> badge { get; set; } = new List<VipBadgeInfoMsg.VipBadge>();
    [ProtoMember(2, IsRequired = true, Name=@"activelv", DataFormat = DataFormat.TwosComplement)]
    public uint activelv { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"viplv", DataFormat = DataFormat.TwosComplement)]
    public uint viplv { get; set; }
    /// <summary>
    /// time is an unsigned 32-bit varint, so its range is 0 to 4294967295. Values of 2^28 or more
    /// take five bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    [Serializable, ProtoContract(Name=@"VipBadge")]
    public partial class VipBadge : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
      public uint lv { get; set; }
      /// <summary>
      /// active is a uint rather than a bool, so any value passes through unchanged. The class does
      /// not limit it to 0 or 1.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"active", DataFormat = DataFormat.TwosComplement)]
      public uint active { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
