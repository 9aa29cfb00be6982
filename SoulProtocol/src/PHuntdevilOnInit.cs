// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHuntdevilOnInit")]
  public partial class PHuntdevilOnInit : IExtensible
  {
    /// <summary>
    /// haveCount is required, so 0 is still sent: key 0x08 then one zero byte, two bytes in all.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"haveCount", DataFormat = DataFormat.TwosComplement)]
    public uint haveCount { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
