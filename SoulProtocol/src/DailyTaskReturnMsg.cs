// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DailyTaskReturnMsg")]
  public partial class DailyTaskReturnMsg : IExtensible
  {
    /// <summary>
    /// Reply holding a single required signed retcode; a negative code is sign-extended to 10 bytes
    /// on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
