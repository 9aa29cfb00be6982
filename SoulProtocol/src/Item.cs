// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Item")]
  public partial class Item : IExtensible
  {
    /// <summary>
    /// The first four fields are required and go out on each send even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"packageId", DataFormat = DataFormat.TwosComplement)]
    public int packageId { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"itemType", DataFormat = DataFormat.TwosComplement)]
    public int itemType { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"click", DataFormat = DataFormat.TwosComplement)]
    public int click { get; set; }
    /// <summary>
    /// level and holeNum are optional with a default of 0: protobuf-net leaves them off the wire
    /// when they are 0, and a reader that finds them absent keeps 0, so a sent 0 and a missing
    /// field look the same.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int level { get; set; }
    /// <summary>
    /// holeNum is stored apart from holes; nothing in this type keeps it equal to holes.Count.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"holeNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int holeNum { get; set; }
    /// <summary>
    /// Each Item.Hole goes under field 7 as its own sub-message; with no holes the item encodes
    /// only its scalar fields.
    /// </summary>
    [ProtoMember(7, Name=@"holes", DataFormat = DataFormat.Default)]
    public List<Item.Hole> holes { get; set; } = new List<Item.Hole>();
    [Serializable, ProtoContract(Name=@"Hole")]
    public partial class Hole : IExtensible
    {
      /// <summary>
      /// Item.Hole numbers index and id 1 and 2 inside its own scope, independent of the outer
      /// Item's field numbers.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      /// <summary>
      /// Unknown-field store for each Hole entry.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Unknown-field store for the Item itself.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
