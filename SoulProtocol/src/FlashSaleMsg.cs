// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"FlashSaleMsg")]
  public partial class FlashSaleMsg : IExtensible
  {
    /// <summary>
    /// result is a signed int that is always written; 0 takes one value byte and any negative
    /// result ten, since int varints are sign-extended.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result { get; set; }
    /// <summary>
    /// Stores unknown tags from the wire for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
