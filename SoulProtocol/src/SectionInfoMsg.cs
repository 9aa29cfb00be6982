// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SectionInfoMsg")]
  public partial class SectionInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated PSection sub-messages under field 1, each length-prefixed; an empty list writes
    /// nothing, and the initializer keeps it non-null.
    /// </summary>
    [ProtoMember(1, Name=@"section", DataFormat = DataFormat.Default)]
    public List<PSection> section { get; set; } = new List<PSection>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
