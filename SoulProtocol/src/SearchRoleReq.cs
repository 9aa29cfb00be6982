// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SearchRoleReq")]
  public partial class SearchRoleReq : IExtensible
  {
    /// <summary>
    /// Required UTF-8 string with no initializer, null until set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name { get; set; }
    /// <summary>
    /// Unknown-field store for this message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
