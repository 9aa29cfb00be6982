// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"OnSummonActorRsp")]
  public partial class OnSummonActorRsp : IExtensible
  {
    /// <summary>
    /// Both lists start empty and are written unpacked: each element carries its own tag, so three
    /// ids cost three tags plus three varints.
    /// </summary>
    [ProtoMember(1, Name=@"actor_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> actor_ids { get; set; } = new List<uint>();
    [ProtoMember(2, Name=@"obj_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> obj_ids { get; set; } = new List<uint>();
    /// <summary>
    /// camp and followid are required and so written even when 0; camp is signed, so a negative
    /// camp costs ten bytes on the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    public int camp { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"followid", DataFormat = DataFormat.TwosComplement)]
    public uint followid { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
