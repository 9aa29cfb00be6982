// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"StarupMsg")]
  public partial class StarupMsg : IExtensible
  {
    /// <summary>
    /// pos, level and owner are required varints. owner is field 4 even though it is declared after
    /// the repeated field, because tag numbers, not declaration order, identify fields on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public int pos { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get; set; }
    /// <summary>
    /// Repeated Hole messages at field 3. Each Hole is a length-delimited entry with key 0x1A, and
    /// the list starts empty so reads never leave it null.
    /// </summary>
    [ProtoMember(3, Name=@"holes", DataFormat = DataFormat.Default)]
    public List<StarupMsg.Hole> holes { get; set; } = new List<StarupMsg.Hole>();
    [ProtoMember(4, IsRequired = true, Name=@"owner", DataFormat = DataFormat.TwosComplement)]
    public int owner { get; set; }
    [Serializable, ProtoContract(Name=@"Hole")]
    public partial class Hole : IExtensible
    {
      /// <summary>
      /// Hole's index and id are required varints. A Hole with index 0 and id 0 still encodes as 08
      /// 00 10 00, which is four bytes inside its length prefix.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      /// <summary>
      /// Each Hole keeps its own unknown-field store, separate from the outer message's store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
