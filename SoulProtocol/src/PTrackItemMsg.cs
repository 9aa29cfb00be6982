// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PTrackItemMsg")]
  public partial class PTrackItemMsg : IExtensible
  {
    /// <summary>
    /// This uint list is not packed, so each index is its own tag-1 varint record, and an empty
    /// list writes nothing.
    /// </summary>
    [ProtoMember(1, Name=@"pur_indexs", DataFormat = DataFormat.TwosComplement)]
    public List<uint> pur_indexs { get; set; } = new List<uint>();
    /// <summary>
    /// Each star record is a separate length-prefixed tag-2 message.
    /// </summary>
    [ProtoMember(2, Name=@"ins_indexs", DataFormat = DataFormat.Default)]
    public List<PTrackInsStar> ins_indexs { get; set; } = new List<PTrackInsStar>();
    /// <summary>
    /// Stores wire fields with undeclared tags.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
