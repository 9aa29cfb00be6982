// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PackageSizeMsg")]
  public partial class PackageSizeMsg : IExtensible
  {
    /// <summary>
    /// Message of three required signed integers in tags 1 to 3. It shares tag numbers and types
    /// with the first three fields of PackageInfoMsg, so bytes written for one decode into the
    /// matching fields of the other. Any extra tag 4 items would land in the extension store.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"packSize", DataFormat = DataFormat.TwosComplement)]
    public int packSize { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"packMaxSize", DataFormat = DataFormat.TwosComplement)]
    public int packMaxSize { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"expand_count", DataFormat = DataFormat.TwosComplement)]
    public int expand_count { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
