// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ReelMaskMsg")]
  public partial class ReelMaskMsg : IExtensible
  {
    /// <summary>
    /// Required signed varint; a value with the top bit set, such as -1, encodes in ten bytes
    /// because no ZigZag is applied.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"reel_mask", DataFormat = DataFormat.TwosComplement)]
    public int reel_mask { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown-field store, made on demand.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
