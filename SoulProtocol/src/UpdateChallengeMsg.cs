// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"UpdateChallengeMsg")]
  public partial class UpdateChallengeMsg : IExtensible
  {
    /// <summary>
    /// challengers is repeated field 1, and each Challenger is written as its own length-delimited
    /// entry under that tag. An empty list writes nothing, and the initializer keeps the property
    /// non-null before and after a read.
    /// </summary>
    [ProtoMember(1, Name=@"challengers", DataFormat = DataFormat.Default)]
    public List<UpdateChallengeMsg.Challenger> challengers { get; set; } = new List<UpdateChallengeMsg.Challenger>();
    [Serializable, ProtoContract(Name=@"Challenger")]
    public partial class Challenger : IExtensible
    {
      /// <summary>
      /// id and tid are unsigned, so TwosComplement here gives a plain varint: 300 takes two bytes,
      /// 0xAC 0x02.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid { get; set; }
      /// <summary>
      /// Strings are written as UTF-8 with a length prefix. IsRequired means an empty name is still
      /// sent, as the tag followed by a length of 0.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public uint rank { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public uint force { get; set; }
      [ProtoMember(6, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// partner has the type of the sibling nested class Partner, so it is written as a
      /// length-delimited sub-message inside each Challenger entry.
      /// </summary>
      [ProtoMember(7, IsRequired = true, Name=@"partner", DataFormat = DataFormat.Default)]
      public UpdateChallengeMsg.Partner partner { get; set; }
      /// <summary>
      /// This holds fields whose numbers this class does not declare, and it is created only when
      /// GetExtensionObject is called with createIfMissing true. Through it, protobuf-net carries
      /// unknown fields across a read and a later write.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Partner")]
    public partial class Partner : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
      public uint actor_id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
      public uint combat { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
