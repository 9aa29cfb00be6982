// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHuntdevilOnRefresh")]
  public partial class PHuntdevilOnRefresh : IExtensible
  {
    /// <summary>
    /// Required nested PHuntdevilCard with no initializer, so it is null until set; it is written
    /// as a length-prefixed submessage holding that card's six required fields.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
    public PHuntdevilCard info { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
