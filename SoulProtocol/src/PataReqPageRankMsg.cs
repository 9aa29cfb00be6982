// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PataReqPageRankMsg")]
  public partial class PataReqPageRankMsg : IExtensible
  {
    /// <summary>
    /// Required, so page 0 is still sent; a negative page would take ten bytes as a non-ZigZag
    /// varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
    public int page { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Holds fields a reader does not know, so they can be written back unchanged.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
