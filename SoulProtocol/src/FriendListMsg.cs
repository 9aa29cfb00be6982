// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"FriendListMsg")]
  public partial class FriendListMsg : IExtensible
  {
    /// <summary>
    /// Each Friend is a separate length-prefixed entry under tag 1; the list starts empty, so an
    /// absent tag yields an empty list, not null.
    /// </summary>
    [ProtoMember(1, Name=@"friends", DataFormat = DataFormat.Default)]
    public List<FriendListMsg.Friend> friends { get; set; } = new List<FriendListMsg.Friend>();
    /// <summary>
    /// friend_num is a separate field from the list, so nothing here ties it to friends.Count; the
    /// two are decoded independently.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"friend_num", DataFormat = DataFormat.TwosComplement)]
    public int friend_num { get; set; }
    /// <summary>
    /// Tag 3, always written even at 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"friend_max", DataFormat = DataFormat.TwosComplement)]
    public int friend_max { get; set; }
    [Serializable, ProtoContract(Name=@"Friend")]
    public partial class Friend : IExtensible
    {
      /// <summary>
      /// Tags inside Friend restart at 1; id, tid and level are unsigned, so they can't carry
      /// negatives.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level { get; set; }
      /// <summary>
      /// No initializer, so a new Friend has a null name until set; encoded as length-prefixed
      /// UTF-8.
      /// </summary>
      [ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      /// <summary>
      /// online and scene are signed and always written; a value of -1 in either costs ten bytes.
      /// </summary>
      [ProtoMember(5, IsRequired = true, Name=@"online", DataFormat = DataFormat.TwosComplement)]
      public int online { get; set; }
      [ProtoMember(6, IsRequired = true, Name=@"scene", DataFormat = DataFormat.TwosComplement)]
      public int scene { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
