/*
 * Declares protobuf-net message contracts that map properties onto numbered protocol buffer
 * fields, so a serializer can turn instances into bytes and back. Scalar properties are
 * field-backed getters and setters with no checks. List properties are get-only over a readonly
 * list created with the object, so they are never null and the serializer fills them by adding
 * items. Some classes nest others: ChatFlyRsp and ChatWorldRsp carry WorldMsg, and the Daily
 * messages carry nested Task or Reward records. Each class implements IExtensible with a lazily
 * created slot that keeps fields whose tags it does not declare.
 */
namespace SoulProtocol
{
  /// <summary>
  /// Carries five required fields at tags 1 to 5, and SpeakerRsp repeats these five with the same
  /// tags, names and types, so values copy across one to one. Because every member is required, the
  /// four numeric fields are written even when they hold 0, so a fresh instance still puts
  /// playerID, lastSec, voiceID and voiceSize on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SpeakerReq")]
  public class SpeakerReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Backing fields start at the type defaults, 0 for numbers and null for the string. No
    /// property checks ranges, so any value set is written exactly as stored.
    /// </summary>
    private uint _playerID;
    private string _nick;
    private int _lastSec;
    private int _voiceID;
    private int _voiceSize;
    /// <summary>
    /// Storage for unrecognised fields, left null until GetExtensionObject is called with
    /// createIfMissing set. The serializer does that when it reads a tag this class does not
    /// declare, so such data survives a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public SpeakerReq() {}

    /// <summary>
    /// TwosComplement stores the number as a plain varint. The key byte for tag 1 is (1 &lt;&lt; 3)
    /// | 0 = 8, and a playerID of 300 follows as the two bytes 0xAC 0x02. Changing the tag or the
    /// DataFormat changes these bytes and breaks reading on the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    /// <summary>
    /// Strings with DataFormat.Default go out length-delimited as UTF-8. Tag 2 gives the key (2
    /// &lt;&lt; 3) | 2 = 18, then the byte count, then the bytes, so a three-letter ASCII nick
    /// takes five bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }

    /// <summary>
    /// For an int field, TwosComplement writes a negative value sign-extended to 64 bits, so -1
    /// costs ten bytes after the key while 1 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="lastSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastSec
    {
      get { return _lastSec; }
      set { _lastSec = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="voiceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int voiceID
    {
      get { return _voiceID; }
      set { _voiceID = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="voiceSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int voiceSize
    {
      get { return _voiceSize; }
      set { _voiceSize = value; }
    }

    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject returns the stored object and creates and stores
    /// one in extensionObject through the ref parameter only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Unlike SpeakerVoiceRsp, this request puts nick at tag 1 and moves id, index and data to tags 2
  /// to 4. The two types are therefore not wire-compatible, and values must be copied by property
  /// name, not by tag number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SpeakerVoiceReq")]
  public class SpeakerVoiceReq : global::ProtoBuf.IExtensible
  {
    
    private string _nick;
    private int _id;
    private int _index;
    private byte[] _data;
    private global::ProtoBuf.IExtension extensionObject;

    public SpeakerVoiceReq() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// A byte[] with DataFormat.Default is written length-delimited: the key (4 &lt;&lt; 3) | 2 =
    /// 34, a varint length, then the raw bytes. An array of 200 bytes gets the two-byte length 0xC8
    /// 0x01. The setter keeps the caller's array reference, so later changes to that array show up
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Represents one chat line. Its first four fields are required and written every time, while t
  /// at tag 5 is optional with a default, so it costs nothing on the wire when it is 0. It is used
  /// alone inside ChatFlyRsp and as list items inside ChatWorldRsp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WorldMsg")]
  public class WorldMsg : global::ProtoBuf.IExtensible
  {
    
    private uint _id;
    private string _nick;
    private string _txt;
    private uint _vipbadgelv;
    /// <summary>
    /// uint.Parse("0") yields 0, which matches the DefaultValue on t. The initializer and the
    /// attribute must agree; otherwise a value the serializer skips as the default would not equal
    /// what a fresh instance holds after reading.
    /// </summary>
    private uint _t = uint.Parse("0");
    private global::ProtoBuf.IExtension extensionObject;

    public WorldMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="txt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string txt
    {
      get { return _txt; }
      set { _txt = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="vipbadgelv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipbadgelv
    {
      get { return _vipbadgelv; }
      set { _vipbadgelv = value; }
    }

    /// <summary>
    /// IsRequired = false plus a DefaultValue of 0 means t is written only when it is not 0. For
    /// example, t = 5 goes out as key 40, which is (5 &lt;&lt; 3) | 0, followed by 0x05, while t =
    /// 0 writes nothing and the reader keeps the initial 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="t", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint t
    {
      get { return _t; }
      set { _t = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a repeated list of WorldMsg at tag 1. Each element is written in list order as its own
  /// length-delimited record with key 10, and an empty list writes nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ChatWorldRsp")]
  public class ChatWorldRsp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The field is readonly and created with the object, so world_msg is never null. Callers add
    /// and remove items on this same list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WorldMsg> _world_msg = new global::System.Collections.Generic.List<WorldMsg>();
    /// <summary>
    /// With no setter, the serializer adds decoded items to the existing list. Reading into an
    /// instance that already has items therefore keeps them and appends the new ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name="world_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WorldMsg> world_msg
    {
      get { return _world_msg; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Wraps a single WorldMsg at tag 1, the same tag and wire type that ChatWorldRsp uses for its
  /// list. A ChatFlyRsp payload therefore reads as a ChatWorldRsp with one item, and a one-item
  /// ChatWorldRsp reads back as a ChatFlyRsp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ChatFlyRsp")]
  public class ChatFlyRsp : global::ProtoBuf.IExtensible
  {
    
    private WorldMsg _world_msg;
    private global::ProtoBuf.IExtension extensionObject;

    public ChatFlyRsp() {}
    
    /// <summary>
    /// A nested message is written length-delimited: key 10, then the byte length of the encoded
    /// WorldMsg, then its fields. The outer size therefore grows with the lengths of nick and txt.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="world_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WorldMsg world_msg
    {
      get { return _world_msg; }
      set { _world_msg = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Repeats tags 1 to 5 of SpeakerReq with the same names and types and adds vipbadgelv at tag 6,
  /// also required. Bytes written from a SpeakerReq carry no tag 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SpeakerRsp")]
  public class SpeakerRsp : global::ProtoBuf.IExtensible
  {
    
    private uint _playerID;
    private string _nick;
    private int _lastSec;
    private int _voiceID;
    private int _voiceSize;
    private uint _vipbadgelv;
    private global::ProtoBuf.IExtension extensionObject;

    public SpeakerRsp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="lastSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastSec
    {
      get { return _lastSec; }
      set { _lastSec = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="voiceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int voiceID
    {
      get { return _voiceID; }
      set { _voiceID = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="voiceSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int voiceSize
    {
      get { return _voiceSize; }
      set { _voiceSize = value; }
    }

    /// <summary>
    /// Uses the same type and encoding as WorldMsg.vipbadgelv, but that field sits at tag 4, so
    /// copying between the two must go by name, not by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="vipbadgelv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipbadgelv
    {
      get { return _vipbadgelv; }
      set { _vipbadgelv = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries id, index and data at tags 1 to 3 with no nick, one tag lower than the same fields in
  /// SpeakerVoiceReq.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SpeakerVoiceRsp")]
  public class SpeakerVoiceRsp : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private int _index;
    private byte[] _data;
    private global::ProtoBuf.IExtension extensionObject;

    public SpeakerVoiceRsp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    /// <summary>
    /// Uses the same encoding as SpeakerVoiceReq.data but under tag 3, so its key byte is (3
    /// &lt;&lt; 3) | 2 = 26.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Has three required fields: two length-delimited strings at tags 1 and 2 and an int at tag 3. A
  /// negative type value costs ten bytes after the key because of TwosComplement.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AdvertiseMsg")]
  public class AdvertiseMsg : global::ProtoBuf.IExtensible
  {
    
    private string _title;
    private string _content;
    private int _type;
    private global::ProtoBuf.IExtension extensionObject;

    public AdvertiseMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

namespace SoulProtocol {
  /// <summary>
  /// Pairs a required str_type string with a repeated list of strings. Strings cannot be packed, so
  /// each item of args becomes its own tag-2 record, and an empty args list adds no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ADMsg")]
  public class ADMsg : global::ProtoBuf.IExtensible
  {
    
    private string _str_type;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The field is readonly, so args is never null. Item order is kept on the wire and restored in
    /// the same order on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _args = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="str_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string str_type
    {
      get { return _str_type; }
      set { _str_type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name="args", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> args
    {
      get { return _args; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Declares no fields, so a fresh instance serializes to zero bytes. Unknown fields read into it
  /// are kept in the extension slot and written back.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyInfoReq")]
  public class DailyInfoReq : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;

    public DailyInfoReq() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a list of its own nested Task records at tag 1. DailyUpdateMsg and DailyNotifyMsg
  /// declare nested Task classes with the same four tags, so their bytes are interchangeable, yet
  /// the three Task classes are separate .NET types that cannot be assigned to one another.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyInfoMsg")]
  public class DailyInfoMsg : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<DailyInfoMsg.Task> _task = new global::System.Collections.Generic.List<DailyInfoMsg.Task>();
    [global::ProtoBuf.ProtoMember(1, Name="task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyInfoMsg.Task> task
    {
      get { return _task; }
    }

    /// <summary>
    /// Has four required uint fields, each written as a varint even when 0. A Task with all zeros
    /// still encodes as 8 bytes, four one-byte keys (8, 16, 24, 32) each followed by 0x00. Inside
    /// the parent list it adds a key of 10 and a length of 8, giving 10 bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Task")]
    public class Task : global::ProtoBuf.IExtensible
    {

      private uint _id;
      private uint _total;
      private uint _count;
      private uint _state;
      private global::ProtoBuf.IExtension extensionObject;

      public Task() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total
      {
        get { return _total; }
        set { _total = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint state
      {
        get { return _state; }
        set { _state = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Has the same layout as DailyInfoMsg, a list of nested Task at tag 1 with identical fields.
  /// Converting between the two means building new Task objects field by field, since the nested
  /// types differ.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyUpdateMsg")]
  public class DailyUpdateMsg : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<DailyUpdateMsg.Task> _task = new global::System.Collections.Generic.List<DailyUpdateMsg.Task>();
    [global::ProtoBuf.ProtoMember(1, Name="task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyUpdateMsg.Task> task
    {
      get { return _task; }
    }

    /// <summary>
    /// Mirrors DailyInfoMsg.Task tag for tag. If the two drift apart, bytes read under one type
    /// land in different properties under the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Task")]
    public class Task : global::ProtoBuf.IExtensible
    {

      private uint _id;
      private uint _total;
      private uint _count;
      private uint _state;
      private global::ProtoBuf.IExtension extensionObject;

      public Task() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total
      {
        get { return _total; }
        set { _total = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint state
      {
        get { return _state; }
        set { _state = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Is the third copy of the same list-of-Task layout. An empty list writes no bytes, so an
  /// instance with no tasks serializes like the field-free request classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyNotifyMsg")]
  public class DailyNotifyMsg : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<DailyNotifyMsg.Task> _task = new global::System.Collections.Generic.List<DailyNotifyMsg.Task>();
    [global::ProtoBuf.ProtoMember(1, Name="task", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyNotifyMsg.Task> task
    {
      get { return _task; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Task")]
    public class Task : global::ProtoBuf.IExtensible
    {

      private uint _id;
      private uint _total;
      private uint _count;
      private uint _state;
      private global::ProtoBuf.IExtension extensionObject;

      public Task() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint total
      {
        get { return _total; }
        set { _total = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint count
      {
        get { return _count; }
        set { _count = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint state
      {
        get { return _state; }
        set { _state = value; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a single required uint at tag 1. A type_id of 0 still goes out as the two bytes 0x08
  /// 0x00, because required fields are not skipped when they hold the default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyRewardReq")]
  public class DailyRewardReq : global::ProtoBuf.IExtensible
  {
    
    private uint _type_id;
    private global::ProtoBuf.IExtension extensionObject;

    public DailyRewardReq() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type_id
    {
      get { return _type_id; }
      set { _type_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a list of nested Reward records at tag 1, each a length-delimited sub-message. List
  /// order is kept on write and on read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyRewardMsg")]
  public class DailyRewardMsg : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<DailyRewardMsg.Reward> _reward = new global::System.Collections.Generic.List<DailyRewardMsg.Reward>();
    [global::ProtoBuf.ProtoMember(1, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyRewardMsg.Reward> reward
    {
      get { return _reward; }
    }

    /// <summary>
    /// Has three required uint fields at tags 1 to 3, written as varints. A value of 128 or more
    /// takes two or more bytes, for example 128 becomes 0x80 0x01.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Reward")]
    public class Reward : global::ProtoBuf.IExtensible
    {

      private uint _reward_type;
      private uint _reward_num;
      private uint _reward_id;
      private global::ProtoBuf.IExtension extensionObject;

      public Reward() {}

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint reward_type
      {
        get { return _reward_type; }
        set { _reward_type = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="reward_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint reward_num
      {
        get { return _reward_num; }
        set { _reward_num = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint reward_id
      {
        get { return _reward_id; }
        set { _reward_id = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Is field-free like DailyInfoReq and VenusLoveReq, so it encodes to nothing unless extension
  /// data was read into it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VenusLoveInfoReq")]
  public class VenusLoveInfoReq : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;

    public VenusLoveInfoReq() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Uses the same four names and tags as VenusLoveMsg, but here all four are required and always
  /// written. Because the two share tag numbers and encodings, a value decoded under one lands in
  /// the same-named property under the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VenusLoveInfoMsg")]
  public class VenusLoveInfoMsg : global::ProtoBuf.IExtensible
  {
    
    private uint _first;
    private uint _second;
    private uint _third;
    private uint _remain;
    private global::ProtoBuf.IExtension extensionObject;

    public VenusLoveInfoMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="first", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first
    {
      get { return _first; }
      set { _first = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint second
    {
      get { return _second; }
      set { _second = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="third", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint third
    {
      get { return _third; }
      set { _third = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint remain
    {
      get { return _remain; }
      set { _remain = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Declares no fields, so an instance encodes to zero bytes unless unknown fields were read into
  /// its extension slot.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VenusLoveReq")]
  public class VenusLoveReq : global::ProtoBuf.IExtensible
  {
    
    private global::ProtoBuf.IExtension extensionObject;

    public VenusLoveReq() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Mixes optional and required members: first, second and third are skipped on write when 0,
  /// while remain at tag 4 is always written. For example, first = 3 with the others at 0 encodes
  /// as 0x08 0x03 0x20 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VenusLoveMsg")]
  public class VenusLoveMsg : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// These fields are initialised to 0 through uint.Parse("0"), matching their DefaultValue of 0.
    /// A field absent from the bytes therefore reads back as 0.
    /// </summary>
    private uint _first = uint.Parse("0");
    private uint _second = uint.Parse("0");
    private uint _third = uint.Parse("0");
    private uint _remain;
    private global::ProtoBuf.IExtension extensionObject;

    public VenusLoveMsg() {}

    /// <summary>
    /// When first is 0, nothing is written for tag 1, so a reader cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="first", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first
    {
      get { return _first; }
      set { _first = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint second
    {
      get { return _second; }
      set { _second = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="third", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint third
    {
      get { return _third; }
      set { _third = value; }
    }

    /// <summary>
    /// This field is required, so remain is written even at 0, unlike the three fields above it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint remain
    {
      get { return _remain; }
      set { _remain = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a single required int id at tag 1. A negative id is written sign-extended and takes ten
  /// bytes after the key.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyTaskInfoReq")]
  public class DailyTaskInfoReq : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    private global::ProtoBuf.IExtension extensionObject;

    public DailyTaskInfoReq() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Has seven required scalars at tags 1 to 7 and a repeated list at tag 8. Fields are written in
  /// tag order regardless of which was set first, and each exchange_items element becomes its own
  /// length-delimited record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DailyTaskInfoMsg")]
  public class DailyTaskInfoMsg : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// retCode is the only signed scalar in this class. With TwosComplement, a negative value costs
    /// eleven bytes including its one-byte key, against two bytes for a small positive value.
    /// </summary>
    private int _retCode;
    private uint _times;
    private uint _lefttimes;
    private uint _opentime;
    private uint _currenttime;
    private uint _lastloginday;
    private uint _medal;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The field is readonly and never null. Each DailyTaskITem item is encoded as a nested message
    /// under tag 8 with key (8 &lt;&lt; 3) | 2 = 66.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyTaskITem> _exchange_items = new global::System.Collections.Generic.List<DailyTaskITem>();

    public DailyTaskInfoMsg() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="lefttimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lefttimes
    {
      get { return _lefttimes; }
      set { _lefttimes = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="opentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint opentime
    {
      get { return _opentime; }
      set { _opentime = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="currenttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint currenttime
    {
      get { return _currenttime; }
      set { _currenttime = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="lastloginday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lastloginday
    {
      get { return _lastloginday; }
      set { _lastloginday = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint medal
    {
      get { return _medal; }
      set { _medal = value; }
    }
    [global::ProtoBuf.ProtoMember(8, Name="exchange_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyTaskITem> exchange_items
    {
      get { return _exchange_items; }
    }
    /// <summary>
    /// Uses the same lazy extension slot as the other classes. An undeclared tag such as 9 found
    /// while reading is kept here and written back on serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
