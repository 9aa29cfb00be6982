// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PackageAddMsg")]
  public partial class PackageAddMsg : IExtensible
  {
    /// <summary>
    /// Message whose only field is a repeated list of Item messages under tag 3. Peers must write
    /// the items under tag 3, and decoding appends each entry to the list, which starts empty.
    /// </summary>
    [ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Item> items { get; set; } = new List<Item>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
