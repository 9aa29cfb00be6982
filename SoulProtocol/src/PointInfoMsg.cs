// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PointInfoMsg")]
  public partial class PointInfoMsg : IExtensible
  {
    /// <summary>
    /// Required uint varint; written even when time is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    /// <summary>
    /// Unpacked repeated sub-messages under tag 2, each length-prefixed; reading appends to this
    /// initial list, so an empty reply leaves it empty, not null.
    /// </summary>
    [ProtoMember(2, Name=@"info", DataFormat = DataFormat.Default)]
    public List<PointInfoMsg.Info> info { get; set; } = new List<PointInfoMsg.Info>();
    [Serializable, ProtoContract(Name=@"Info")]
    public partial class Info : IExtensible
    {
      /// <summary>
      /// Tags restart at 1 inside the nested Info contract.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid { get; set; }
      /// <summary>
      /// uint varints: a point of 150 takes two bytes (0x96 0x01), while 127 fits in one.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
      public uint point { get; set; }
      /// <summary>
      /// Length-prefixed UTF-8 under tag 4.
      /// </summary>
      [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public uint force { get; set; }
      [ProtoMember(6, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public uint rank { get; set; }
      /// <summary>
      /// Embedded PAvatar message under tag 7, length-prefixed.
      /// </summary>
      [ProtoMember(7, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// Each Info keeps its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer message's store, separate from those in its Info entries.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
