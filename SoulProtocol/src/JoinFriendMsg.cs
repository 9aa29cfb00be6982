// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"JoinFriendMsg")]
  public partial class JoinFriendMsg : IExtensible
  {
    /// <summary>
    /// result is the only required field; it is sent as a signed varint even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result { get; set; }
    /// <summary>
    /// Fields 2 to 8 are optional and left off the wire when they equal their default, so a message
    /// with only result set encodes as two bytes when result is between 0 and 127.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint id { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint tid { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint level { get; set; }
    /// <summary>
    /// With the empty-string default and initializer, an empty name is not sent and a missing field
    /// 5 leaves an empty name rather than null.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name { get; set; } = "";
    /// <summary>
    /// scene, removeBlack and friend_num are signed ints: negative values survive a round trip, but
    /// each costs ten bytes on the wire.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"scene", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int scene { get; set; }
    [ProtoMember(7, IsRequired = false, Name=@"removeBlack", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int removeBlack { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"friend_num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int friend_num { get; set; }
    /// <summary>
    /// Keeps fields this message does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
