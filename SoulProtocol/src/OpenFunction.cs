// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"OpenFunction")]
  public partial class OpenFunction : IExtensible
  {
    /// <summary>
    /// Required signed varint, written even when 0; values 0 to 127 fit in one byte, and a negative
    /// fun is sign-extended to ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"fun", DataFormat = DataFormat.TwosComplement)]
    public int fun { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
