/*
 * Declares protobuf-net data contracts that map plain C# objects to protocol buffer messages. Each
 * class carries a ProtoContract name and numbered ProtoMember fields, and protobuf-net reads those
 * attributes to encode and decode instances, so the classes hold no logic beyond field storage.
 * Tag numbers and data formats, not property names, fix the wire layout, so changing a tag or a
 * format breaks compatibility with any peer that still uses the old layout. GlobalLogUpdate embeds
 * a GlobalLog, and EnterGameMsg embeds PAvatar and PVector2 instances. Every class implements
 * IExtensible, so fields it does not declare survive a decode and re-encode.
 */
using System;
using ProtoBuf;

namespace SoulProtocol
{
    /// <summary>
    /// GlobalLogUpdate only wraps one GlobalLog under tag 1. The encoding carries tag numbers, not
    /// the contract Name or property names, so renaming C# members leaves the bytes unchanged,
    /// while renumbering a tag changes them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlobalLogUpdate")]
    public class GlobalLogUpdate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. protobuf-net creates a GlobalLog here when it decodes tag 1, and a message
        /// without tag 1 leaves it null.
        /// </summary>
        private GlobalLog _logs;
        /// <summary>
        /// Holds fields this contract does not declare. It stays null until GetExtensionObject is
        /// asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net creates each decoded instance through this parameterless constructor and
        /// then fills the fields, so nothing is set here.
        /// </summary>
        public GlobalLogUpdate() { }

        /// <summary>
        /// Required, so protobuf-net writes tag 1 whenever logs is set. The GlobalLog goes out as a
        /// length-prefixed submessage whose key byte is (1 &lt;&lt; 3) | 2 = 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GlobalLog logs
        {
            get { return _logs; }
            set { _logs = value; }
        }

        #region IExtensible
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. With createIfMissing false it returns the current store, which may be null.
        /// With true, Extensible.GetExtensionObject allocates a store into extensionObject through
        /// the ref if none exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        /// <summary>
        /// Nested type: C# code names it GlobalLogUpdate.GlobalLog, while the contract names it
        /// GlobalLog. Each instance has its own extension store, separate from the wrapper's.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlobalLog")]
        public class GlobalLog : global::ProtoBuf.IExtensible
        {
            private string _winner;
            private string _loser;
            private int _rank;
            private uint _time;
            private global::ProtoBuf.IExtension extensionObject;

            public GlobalLog() { }

            /// <summary>
            /// Strings use the Default format, a length-prefixed UTF-8 field. Because the member is
            /// required, an empty winner is still written as key 10 followed by length 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"winner", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string winner
            {
                get { return _winner; }
                set { _winner = value; }
            }

            /// <summary>
            /// Same encoding as winner, under tag 2 with key byte 18.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"loser", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string loser
            {
                get { return _loser; }
                set { _loser = value; }
            }

            /// <summary>
            /// TwosComplement means a plain varint, not zigzag. A rank of 5 takes one byte, but a
            /// negative rank such as -1 is sign-extended to 64 bits and takes ten bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            /// <summary>
            /// Unsigned varint: 100 takes one byte, 300 takes two (0xAC 0x02), and uint.MaxValue
            /// takes five.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint time
            {
                get { return _time; }
                set { _time = value; }
            }

            #region IExtensible
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
              }
            #endregion
          }
    /// <summary>
    /// Eight required fields under tags 1 to 8, mixing varint integers, fixed-size floats and
    /// strings. Every member is written on each encode, so zero numbers and empty strings still
    /// appear on the wire. Tags below 16 keep each field key to one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterGameReq")]
    public class EnterGameReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// default(uint) is zero, the same as having no initializer. Required members are written
        /// even at that value.
        /// </summary>
        private uint _roleId = default(uint);
        private string _device;
        private string _system;
        private uint _network;
        private float _latitude;
        private float _longitude;
        private string _pushtoken;
        private string _uuid;
        private global::ProtoBuf.IExtension extensionObject;

        public EnterGameReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roleId
        {
          get { return _roleId; }
          set { _roleId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device
        {
          get { return _device; }
          set { _device = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"system", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string system
        {
          get { return _system; }
          set { _system = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"network", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint network
        {
          get { return _network; }
          set { _network = value; }      
        }

        /// <summary>
        /// FixedSize writes the float as four little-endian IEEE 754 bytes under wire type 5.
        /// Latitude therefore always costs five bytes, whatever the number: the key (5 &lt;&lt; 3)
        /// | 5 = 45 and the four value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float latitude
        {
          get { return _latitude; }
          set { _latitude = value; }
        }

        /// <summary>
        /// Same fixed 32-bit layout as latitude, under tag 6 with key byte (6 &lt;&lt; 3) | 5 = 53.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float longitude
        {
          get { return _longitude; }
          set { _longitude = value; }
        }

        /// <summary>
        /// Length-prefixed string under tag 7. A value of 200 UTF-8 bytes needs a two-byte length
        /// prefix, since lengths above 127 no longer fit in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"pushtoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pushtoken
        {
            get { return _pushtoken; }
            set { _pushtoken = value; }
        }

        /// <summary>
        /// Last member, tag 8. Field order on the wire follows tag numbers, not declaration order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

    
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      }

    /// <summary>
    /// Eighteen required members under tags 1 to 18. Tags 1 to 15 get one-byte keys, but from tag
    /// 16 the key (tag &lt;&lt; 3) | wiretype passes 127 and needs two bytes: sceneId at tag 16 has
    /// key 128.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterGameMsg")]
    public class EnterGameMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The default(uint) initializers here and on the VIP fields below set zero, no different
        /// from the uint fields that have no initializer.
        /// </summary>
        private uint _objId = default(uint);
        private string _nick;
        private uint _career;
        private uint _level;
        private uint _exp;
        private uint _speed;
        private uint _ep;
        private uint _epmax;
        private uint _epcount;
        private uint _epcountmax;
        private uint _eptotal;
        private uint _viplevel = default(uint);
        private uint _vipbadge_lv = default(uint);
        /// <summary>
        /// Nested message under tag 14, starting null. When set, it is written as a length-prefixed
        /// submessage.
        /// </summary>
        private PAvatar _avatar;
        /// <summary>
        /// Signed 64-bit varint: non-negative values take up to nine bytes, while any negative
        /// value takes ten.
        /// </summary>
        private long _timeStamp;
        private uint _sceneId;
        /// <summary>
        /// Nested message under tag 17. Its key, (17 &lt;&lt; 3) | 2 = 138, needs two varint bytes.
        /// Like avatar, it starts null.
        /// </summary>
        private PVector2 _curPos;
        private uint _vipreallevel = default(uint);
        private global::ProtoBuf.IExtension extensionObject;

        public EnterGameMsg() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"objId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objId
        {
          get { return _objId; }
          set { _objId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
          get { return _nick; }
          set { _nick = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint career
        {
          get { return _career; }
          set { _career = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
          get { return _exp; }
          set { _exp = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint speed
        {
          get { return _speed; }
          set { _speed = value; }
        }

        /// <summary>
        /// ep through eptotal, tags 7 to 11, share their names with BuyEpMsg, but BuyEpMsg numbers
        /// them 1 to 5. The bytes of one therefore do not decode into the matching fields of the
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"ep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ep
        {
            get { return _ep; }
            set { _ep = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"epmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epmax
        {
            get { return _epmax; }
            set { _epmax = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"epcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epcount
        {
            get { return _epcount; }
            set { _epcount = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"epcountmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epcountmax
        {
            get { return _epcountmax; }
            set { _epcountmax = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"eptotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eptotal
        {
            get { return _eptotal; }
            set { _eptotal = value; }
        }

      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint viplevel
      {
        get { return _viplevel; }
        set { _viplevel = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"vipbadge_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint vipbadge_lv
      {
          get { return _vipbadge_lv; }
          set { _vipbadge_lv = value; }
      }

      [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public PAvatar avatar
      {
        get { return _avatar; }
        set { _avatar = value; }
      }

      [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"timeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long timeStamp
      {
        get { return _timeStamp; }
        set { _timeStamp = value; }
      }

      [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint sceneId
      {
        get { return _sceneId; }
        set { _sceneId = value; }
      }

      [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"curPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public PVector2 curPos
      {
        get { return _curPos; }
        set { _curPos = value; }
      }

      /// <summary>
      /// Highest tag in this contract is 18, so a new member needs a tag not already used above.
      /// </summary>
      [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"vipreallevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint vipreallevel
      {
          get { return _vipreallevel; }
          set { _vipreallevel = value; }
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }

    /// <summary>
    /// Carries only speed, under tag 1. As a required uint it is written even when zero, so an
    /// encoded message is at least two bytes: key 8, then the varint value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateSpeedMsg")]
    public class UpdateSpeedMsg : global::ProtoBuf.IExtensible
    {
        private uint _speed;
        private global::ProtoBuf.IExtension extensionObject;

        public UpdateSpeedMsg() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint speed
        {
          get { return _speed; }
          set { _speed = value; }
        }
    
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
  }

    /// <summary>
    /// One required string under tag 1. cmd "ab" encodes as 10, 2, 97, 98: the key, the length and
    /// the two UTF-8 bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Command")]
    public class Command : global::ProtoBuf.IExtensible
    {
        private string _cmd;
        private global::ProtoBuf.IExtension extensionObject;

        public Command() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

/// <summary>
/// Unlike the other contracts here, every member is optional with a DefaultValue of -1, and each
/// backing field starts at -1. protobuf-net skips any member still equal to -1, and a decoded
/// message reports -1 for each member the sender left out. A receiver therefore cannot tell a sent
/// -1 from an absent field.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"UpEconomyMsg")]
    public class UpEconomyMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No constructor is declared, so the implicit parameterless one runs the -1 initializers
        /// below before protobuf-net fills any member.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The -1 initializer must equal DefaultValue(-1) on the property. Encoding skips a member
        /// equal to the attribute value, and decoding leaves an absent member at the initializer,
        /// so a mismatch would turn an unsent value into a different one.
        /// </summary>
        private int _ep = -1;
        /// <summary>
        /// Values other than -1 are written as varints: 100 takes one byte and 300 takes two. Any
        /// other negative, such as -2, takes ten bytes because TwosComplement sign-extends.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"ep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int ep
        {
            get { return _ep; }
            set { _ep = value; }
        }
        private int _epmax = -1;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"epmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int epmax
        {
            get { return _epmax; }
            set { _epmax = value; }
        }
        private int _epcount = -1;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"epcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int epcount
        {
            get { return _epcount; }
            set { _epcount = value; }
        }
        private int _epcountmax = -1;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"epcountmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int epcountmax
        {
            get { return _epcountmax; }
            set { _epcountmax = value; }
        }
        /// <summary>
        /// The same pairing of a -1 initializer with DefaultValue(-1) repeats for every member
        /// through tag 15, and a new member needs both to match.
        /// </summary>
        private int _gold = -1;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _diamond = -1;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _starsoul = -1;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"starsoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int starsoul
        {
            get { return _starsoul; }
            set { _starsoul = value; }
        }
        private int _coupon = -1;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int coupon
        {
            get { return _coupon; }
            set { _coupon = value; }
        }
        private int _credit = -1;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"credit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int credit
        {
            get { return _credit; }
            set { _credit = value; }
        }
        private int _token = -1;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int token
        {
            get { return _token; }
            set { _token = value; }
        }
        private int _common = -1;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"common", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int common
        {
            get { return _common; }
            set { _common = value; }
        }
        private int _mind = -1;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"mind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int mind
        {
            get { return _mind; }
            set { _mind = value; }
        }
        private int _cowwool = -1;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"cowwool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int cowwool
        {
            get { return _cowwool; }
            set { _cowwool = value; }
        }
        private int _goldcowwool = -1;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"goldcowwool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int goldcowwool
        {
            get { return _goldcowwool; }
            set { _goldcowwool = value; }
        }
        private int _soulsp = -1;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"soulsp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
        public int soulsp
        {
            get { return _soulsp; }
            set { _soulsp = value; }
        }
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
    
/// <summary>
/// times is optional with a DefaultValue of zero, so protobuf-net omits it when zero, and an empty
/// message decodes to times = 0. A request with times 0 and one without the field are identical on
/// the wire.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyEpReq")]
    public class BuyEpReq : global::ProtoBuf.IExtensible
    {
        private uint _times = default(uint);
        private global::ProtoBuf.IExtension extensionObject;

        public BuyEpReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        }

    /// <summary>
    /// Five required uint values under tags 1 to 5. UpEconomyMsg uses the same names for tags 1 to
    /// 4, and for values from 0 to int.MaxValue a uint varint here and an int varint there produce
    /// the same bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyEpMsg")]
    public class BuyEpMsg : global::ProtoBuf.IExtensible
    {
        private uint _ep;
        private uint _epmax;
        private uint _epcount;
        private uint _epcountmax;
        private uint _eptotal;
        private global::ProtoBuf.IExtension extensionObject;

        public BuyEpMsg() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ep
        {
            get { return _ep; }
            set { _ep = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"epmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epmax
        {
            get { return _epmax; }
            set { _epmax = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"epcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epcount
        {
            get { return _epcount; }
            set { _epcount = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"epcountmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint epcountmax
        {
            get { return _epcountmax; }
            set { _epcountmax = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"eptotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eptotal
        {
            get { return _eptotal; }
            set { _eptotal = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
