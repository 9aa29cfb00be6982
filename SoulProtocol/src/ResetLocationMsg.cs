// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ResetLocationMsg")]
  public partial class ResetLocationMsg : IExtensible
  {
    /// <summary>
    /// cur and des are nested PVector2 messages, each written as a length-prefixed sub-message
    /// under fields 1 and 2.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"cur", DataFormat = DataFormat.Default)]
    public PVector2 cur { get; set; }
    /// <summary>
    /// Neither position has an initializer, so both stay null until assigned.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"des", DataFormat = DataFormat.Default)]
    public PVector2 des { get; set; }
    /// <summary>
    /// Unknown-field store, created on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
