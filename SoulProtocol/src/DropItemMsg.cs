// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DropItemMsg")]
  public partial class DropItemMsg : IExtensible
  {
    /// <summary>
    /// Message holding a list of PItem sub-messages, each written as a length-delimited field-1
    /// entry with key 0x0A.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<PItem> items { get; set; } = new List<PItem>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
