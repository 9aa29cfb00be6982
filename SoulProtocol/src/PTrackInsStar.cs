// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PTrackInsStar")]
  public partial class PTrackInsStar : IExtensible
  {
    /// <summary>
    /// All three fields are required varints and appear on the wire even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public uint star { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count { get; set; }
    /// <summary>
    /// Keeps unknown tags so they survive a round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
