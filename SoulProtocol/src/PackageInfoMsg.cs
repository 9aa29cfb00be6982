// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PackageInfoMsg")]
  public partial class PackageInfoMsg : IExtensible
  {
    /// <summary>
    /// Message with three required signed integers, size, maxSize and expand_count, followed by a
    /// repeated Item list under tag 4. The first three tags match PackageSizeMsg's packSize,
    /// packMaxSize and expand_count in number and type.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"size", DataFormat = DataFormat.TwosComplement)]
    public int size { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"maxSize", DataFormat = DataFormat.TwosComplement)]
    public int maxSize { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"expand_count", DataFormat = DataFormat.TwosComplement)]
    public int expand_count { get; set; }
    /// <summary>
    /// Starts empty, so a message with no tag 4 leaves it empty rather than null.
    /// </summary>
    [ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Item> items { get; set; } = new List<Item>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
