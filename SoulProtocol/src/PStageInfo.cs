// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PStageInfo")]
  public partial class PStageInfo : IExtensible
  {
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// A signed int, so a negative state costs ten varint bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state { get; set; }
    /// <summary>
    /// This int list is not packed, so the values [3, 7] become two separate tag-3 varint records,
    /// and negatives each take ten bytes.
    /// </summary>
    [ProtoMember(3, Name=@"target", DataFormat = DataFormat.TwosComplement)]
    public List<int> target { get; set; } = new List<int>();
    /// <summary>
    /// count, max_count, buy_elite and buy_elite_max are required signed varints, all written on
    /// every serialization.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"max_count", DataFormat = DataFormat.TwosComplement)]
    public int max_count { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"buy_elite", DataFormat = DataFormat.TwosComplement)]
    public int buy_elite { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"buy_elite_max", DataFormat = DataFormat.TwosComplement)]
    public int buy_elite_max { get; set; }
    /// <summary>
    /// Keeps undeclared tags for round-tripping.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
