// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"NotifyMsg")]
  public partial class NotifyMsg : IExtensible
  {
    /// <summary>
    /// Field 1 is a length-prefixed UTF-8 string; IsRequired makes protobuf-net write it even when
    /// empty, and with no initializer it stays null until assigned or read.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"msg", DataFormat = DataFormat.Default)]
    public string msg { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
