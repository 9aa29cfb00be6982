// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StoneSaleBoxMsg")]
  public partial class StoneSaleBoxMsg : IExtensible
  {
    /// <summary>
    /// No fields are mapped, so an instance serializes to zero bytes unless unknown fields were
    /// captured here during an earlier read.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
