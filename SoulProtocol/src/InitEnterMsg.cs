// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"InitEnterMsg")]
  public partial class InitEnterMsg : IExtensible
  {
    /// <summary>
    /// Each PActorInfo is written as a separate field-1 sub-message; with no actors nothing is
    /// written, and after a read the list is empty rather than null.
    /// </summary>
    [ProtoMember(1, Name=@"actors", DataFormat = DataFormat.Default)]
    public List<PActorInfo> actors { get; set; } = new List<PActorInfo>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
