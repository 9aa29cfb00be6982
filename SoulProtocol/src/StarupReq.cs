// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StarupReq")]
  public partial class StarupReq : IExtensible
  {
    /// <summary>
    /// Both fields are required varints: pos at field 1 (key 0x08) and owner at field 2 (key 0x10).
    /// pos 2 with owner 7 encodes as 08 02 10 07.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public int pos { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"owner", DataFormat = DataFormat.TwosComplement)]
    public int owner { get; set; }
    /// <summary>
    /// Unknown-field store, created only when a read meets unmapped tags or a caller asks with
    /// createIfMissing.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
