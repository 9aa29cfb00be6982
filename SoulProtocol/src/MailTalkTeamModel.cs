/*
 * Declares plain data classes that protobuf-net maps to protocol buffer messages; beyond property
 * storage they hold no logic. Larger messages nest smaller ones. Mail holds two MailPlayer values,
 * a MailMoney and a list of MailItem, and MailGetListRsp and MailInfoRsp wrap Mail. TalkListMsg
 * collects TalkSingleMsg, PTeamInfo combines a PTeamIndex with a PTeamMember list, and POnInit
 * gathers PTeamInfo. The numbers in the ProtoMember attributes fix the wire layout, so renumbering
 * breaks exchange with peers built on the old numbers. Every class implements IExtensible, so
 * unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
namespace SoulProtocol {
    /// <summary>
    /// Both fields are required, so they are written even when zero. With id=5 and amount=300 the
    /// bytes are 08 05 10 AC 02. Key 0x08 is field 1 with varint wire type, and key 0x10 is field
    /// 2. The value 300 splits into the 7-bit groups 0x2C, which gains the continuation bit to
    /// become 0xAC, and 0x02.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailItem")]
    public class MailItem : ProtoBuf.IExtensible {
        private uint _id;
        /// <summary>
        /// The signed amount uses TwosComplement rather than ZigZag, so a negative value such as -1
        /// is sign-extended to 64 bits and takes ten bytes on the wire.
        /// </summary>
        private int _amount;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int amount {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Holds the fields read from the stream whose numbers this class does not declare. It
        /// stays null until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. The library helper creates the backing store through the ref
        /// parameter when asked; otherwise it returns the existing store, or null if there is none.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }


    /// <summary>
    /// gold and diamond are required and always written. The nine other amounts are optional with
    /// DefaultValue 0, so protobuf-net leaves out any that equal zero, and a reader that finds one
    /// absent keeps the initializer value 0. For example, gold=100 with everything else zero
    /// serializes as 08 64 10 00: diamond is present even though it is zero, and coupon through
    /// soulsp are missing.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailMoney")]
    public class MailMoney : ProtoBuf.IExtensible {
        private int _gold;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int gold {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Because diamond is required, a zero diamond still costs two bytes, the key 0x10 and the
        /// value 0x00.
        /// </summary>
        private int _diamond;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int diamond {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// The default(int) initializer must match the DefaultValue attribute. An omitted field
        /// deserializes to the initializer, while the writer omits it based on the attribute value.
        /// If the two differed, a value equal to the attribute would come back as the initializer.
        /// </summary>
        private int _coupon = default(int);

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coupon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int coupon {
            get { return _coupon; }
            set { _coupon = value; }
        }

        private int _starsoul = default(int);

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"starsoul", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starsoul {
            get { return _starsoul; }
            set { _starsoul = value; }
        }

        /// <summary>
        /// As with every int here, a negative credit would be sign-extended and take ten bytes
        /// instead of one or two.
        /// </summary>
        private int _credit = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"credit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int credit {
            get { return _credit; }
            set { _credit = value; }
        }

        private int _token = default(int);

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"token", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int token {
            get { return _token; }
            set { _token = value; }
        }

        private int _common = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"common", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int common {
            get { return _common; }
            set { _common = value; }
        }

        private int _mind = default(int);

        [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mind", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mind {
            get { return _mind; }
            set { _mind = value; }
        }

        private int _cowwool = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cowwool", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int cowwool {
            get { return _cowwool; }
            set { _cowwool = value; }
        }

        private int _goldcowwool = default(int);

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"goldcowwool", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goldcowwool {
            get { return _goldcowwool; }
            set { _goldcowwool = value; }
        }

        /// <summary>
        /// soulsp is field 11, so its key still fits in one byte. Keys stay single-byte up to field
        /// 15.
        /// </summary>
        private int _soulsp = default(int);

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"soulsp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int soulsp {
            get { return _soulsp; }
            set { _soulsp = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }


    /// <summary>
    /// id is a required unsigned varint with key 0x08. nick is a length-delimited UTF-8 string with
    /// key 0x12. The nick "ab" would be written as 12 02 61 62.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailPlayer")]
    public class MailPlayer : ProtoBuf.IExtensible {
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// There is no initializer here, unlike PTeamMember.nick, so a new MailPlayer holds null in
        /// nick until it is assigned or read.
        /// </summary>
        private string _nick;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        public string nick {
            get { return _nick; }
            set { _nick = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }


    /// <summary>
    /// sender, receiver and money are nested messages, each written as a length-delimited block
    /// inside the Mail bytes. items and args are repeated and written one entry per tag in list
    /// order. guild_inviter and overtime are optional and dropped when zero; every other field is
    /// required.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mail")]
    public class Mail : ProtoBuf.IExtensible {

        /// <summary>
        /// Nothing in the class creates these nested instances, so a new Mail holds null in sender,
        /// receiver and money until they are assigned.
        /// </summary>
        private MailPlayer _sender;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sender", DataFormat = ProtoBuf.DataFormat.Default)]
        public MailPlayer sender {
            get { return _sender; }
            set { _sender = value; }
        }

        private MailPlayer _receiver;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"receiver", DataFormat = ProtoBuf.DataFormat.Default)]
        public MailPlayer receiver {
            get { return _receiver; }
            set { _receiver = value; }
        }

        /// <summary>
        /// A required bool is written as a varint 0 or 1 even when false, so the key 0x18 followed
        /// by 0x00 still appears for an unread state.
        /// </summary>
        private bool _is_read;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_read", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool is_read {
            get { return _is_read; }
            set { _is_read = value; }
        }

        private string _title;

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = ProtoBuf.DataFormat.Default)]
        public string title {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Field 5 is a required unsigned varint. Values up to 127 take one byte, and values up to
        /// 16383 take two.
        /// </summary>
        private uint _t;

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"t", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint t {
            get { return _t; }
            set { _t = value; }
        }

        /// <summary>
        /// The list is readonly and exposed without a setter. protobuf-net therefore adds decoded
        /// elements to this existing list rather than replacing it, so deserializing into a Mail
        /// that already holds items appends to them. An empty list writes nothing.
        /// </summary>
        private readonly List<MailItem> _items = new List<MailItem>();

        [ProtoBuf.ProtoMember(6, Name=@"items", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<MailItem> items {
            get {
                return _items;
            }
        }


        private string _content;

        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content {
            get { return _content; }
            set { _content = value; }
        }

        private MailMoney _money;

        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"money", DataFormat = ProtoBuf.DataFormat.Default)]
        public MailMoney money {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// Each string gets its own field-9 entry, and list order is kept. For example, ["a","b"]
        /// is written as 4A 01 61 4A 01 62, where 0x4A is field 9 with the length-delimited wire
        /// type.
        /// </summary>
        private readonly List<string> _args = new List<string>();

        [ProtoBuf.ProtoMember(9, Name=@"args", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<string> args {
            get {
                return _args;
            }
        }


        /// <summary>
        /// This field is optional with default 0, so a zero value is not written, and a reader
        /// cannot tell zero apart from absent.
        /// </summary>
        private uint _guild_inviter = default(uint);

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"guild_inviter", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint guild_inviter {
            get { return _guild_inviter; }
            set { _guild_inviter = value; }
        }

        /// <summary>
        /// is_got is a required bool separate from is_read, and it is written even when false.
        /// </summary>
        private bool _is_got;

        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"is_got", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool is_got {
            get { return _is_got; }
            set { _is_got = value; }
        }

        /// <summary>
        /// overtime follows the same rule as guild_inviter: zero is omitted and reads back as 0.
        /// </summary>
        private uint _overtime = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"overtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint overtime {
            get { return _overtime; }
            set { _overtime = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only member is a repeated Mail. An empty list serializes to zero bytes, which on the
    /// wire is identical to any other empty message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailGetListRsp")]
    public class MailGetListRsp : ProtoBuf.IExtensible {

        /// <summary>
        /// Each Mail is written as a length-delimited sub-message under key 0x0A, in list order,
        /// and it is appended to this list on read.
        /// </summary>
        private readonly List<Mail> _mails = new List<Mail>();

        [ProtoBuf.ProtoMember(1, Name=@"mails", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<Mail> mails {
            get {
                return _mails;
            }
        }


        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The repeated uint has no IsPacked setting, so each value carries its own tag. For example,
    /// ts=[7,9] is written as 08 07 08 09. Duplicate values are kept on both write and read.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailDeleteReq")]
    public class MailDeleteReq : ProtoBuf.IExtensible {

        private readonly List<uint> _ts = new List<uint>();

        [ProtoBuf.ProtoMember(1, Name=@"ts", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> ts {
            get {
                return _ts;
            }
        }


        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The layout is the same as MailDeleteReq, field 1 as repeated uint. The bytes of one
    /// therefore parse as the other, and only the type chosen by the reader distinguishes them.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailGetReq")]
    public class MailGetReq : ProtoBuf.IExtensible {

        private readonly List<uint> _ts = new List<uint>();

        [ProtoBuf.ProtoMember(1, Name=@"ts", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> ts {
            get {
                return _ts;
            }
        }


        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message carries a single required unsigned varint instead of a list, so t=0 is still
    /// written as 08 00.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailOpenReq")]
    public class MailOpenReq : ProtoBuf.IExtensible {
        private uint _t;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"t", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint t {
            get { return _t; }
            set { _t = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message wraps one Mail as required field 1. The whole Mail, including its nested
    /// players and money, is written as one length-delimited block.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"MailInfoRsp")]
    public class MailInfoRsp : ProtoBuf.IExtensible {

        /// <summary>
        /// info starts as null and is not created by the class.
        /// </summary>
        private Mail _info;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
        public Mail info {
            get { return _info; }
            set { _info = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// nick, txt and t are required. id, toid, vipbadgelv and tovipbadgelv are optional with
    /// DefaultValue 0, so a message with all four left at zero carries only the three required
    /// fields. A reader fills in 0 for any that are missing.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TalkSingleMsg")]
    public class TalkSingleMsg : ProtoBuf.IExtensible {
        /// <summary>
        /// Both strings start as null, because there is no initializer, unlike PTeamMember.nick,
        /// which starts as an empty string.
        /// </summary>
        private string _nick;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        public string nick {
            get { return _nick; }
            set { _nick = value; }
        }

        private string _txt;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"txt", DataFormat = ProtoBuf.DataFormat.Default)]
        public string txt {
            get { return _txt; }
            set { _txt = value; }
        }

        private uint _t;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"t", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint t {
            get { return _t; }
            set { _t = value; }
        }

        private uint _id = default(uint);

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private uint _toid = default(uint);

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"toid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint toid {
            get { return _toid; }
            set { _toid = value; }
        }

        /// <summary>
        /// Like id and toid, a zero value is omitted, so 0 and absent read back the same.
        /// </summary>
        private uint _vipbadgelv = default(uint);

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vipbadgelv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vipbadgelv {
            get { return _vipbadgelv; }
            set { _vipbadgelv = value; }
        }

        private uint _tovipbadgelv = default(uint);

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tovipbadgelv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tovipbadgelv {
            get { return _tovipbadgelv; }
            set { _tovipbadgelv = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message holds a repeated list of TalkSingleMsg, written in list order under key 0x0A,
    /// and a reader appends entries to the readonly list.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"TalkListMsg")]
    public class TalkListMsg : ProtoBuf.IExtensible {

        private readonly List<TalkSingleMsg> _talkers = new List<TalkSingleMsg>();

        [ProtoBuf.ProtoMember(1, Name=@"talkers", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<TalkSingleMsg> talkers {
            get {
                return _talkers;
            }
        }


        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required. type is signed, so a negative type takes ten bytes. index is
    /// unsigned, so type=1 with index=2 gives 08 01 10 02. The same class serves as the info field
    /// of both PTeamInfo and PReqCreateTeam.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PTeamIndex")]
    public class PTeamIndex : ProtoBuf.IExtensible {
        private int _type;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private uint _index;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message is a pair of required signed ints with no nested members, and none of the
    /// classes here reference it.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PTypeCount")]
    public class PTypeCount : ProtoBuf.IExtensible {
        private int _type;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private int _count;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int count {
            get { return _count; }
            set { _count = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only id is required. nick, lv, force, career, avatar and vip are optional and left out when
    /// they equal their default, so a member with only an id set serializes to the key and id value
    /// alone.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PTeamMember")]
    public class PTeamMember : ProtoBuf.IExtensible {
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""). An empty nick is therefore not
        /// written, and it reads back as "" rather than null.
        /// </summary>
        private string _nick = "";

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick {
            get { return _nick; }
            set { _nick = value; }
        }

        private uint _lv = default(uint);

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lv {
            get { return _lv; }
            set { _lv = value; }
        }

        private uint _force = default(uint);

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"force", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint force {
            get { return _force; }
            set { _force = value; }
        }

        private uint _career = default(uint);

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"career", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint career {
            get { return _career; }
            set { _career = value; }
        }

        /// <summary>
        /// avatar is a nested message that defaults to null. While it is null it is omitted, and
        /// when set it is written as a length-delimited block under field 6.
        /// </summary>
        private PAvatar _avatar = null;

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"avatar", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PAvatar avatar {
            get { return _avatar; }
            set { _avatar = value; }
        }

        private uint _vip = default(uint);

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vip", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip {
            get { return _vip; }
            set { _vip = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// id, leader, info and isCanJoin are required, and members is repeated. The class does not
    /// check that leader equals the id of any entry in members, or that members is non-empty.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PTeamInfo")]
    public class PTeamInfo : ProtoBuf.IExtensible {
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private uint _leader;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"leader", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint leader {
            get { return _leader; }
            set { _leader = value; }
        }

        /// <summary>
        /// info starts as null. It is required on the wire, so it is normally assigned before
        /// writing.
        /// </summary>
        private PTeamIndex _info;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
        public PTeamIndex info {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// This list is readonly, so decoded members are appended to any already present.
        /// </summary>
        private readonly List<PTeamMember> _members = new List<PTeamMember>();

        [ProtoBuf.ProtoMember(4, Name=@"members", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PTeamMember> members {
            get {
                return _members;
            }
        }


        /// <summary>
        /// isCanJoin is a required bool, written as 0 or 1 even when false.
        /// </summary>
        private bool _isCanJoin;

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isCanJoin", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool isCanJoin {
            get { return _isCanJoin; }
            set { _isCanJoin = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are optional with default 0, so a default instance serializes to zero bytes.
    /// index is a signed int here, so a negative value would be sign-extended to ten bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PTeamReqInit")]
    public class PTeamReqInit : ProtoBuf.IExtensible {
        private int _type = default(int);

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private int _index = default(int);

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index {
            get { return _index; }
            set { _index = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has no fields. Unless extension data is present, it serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqNearbyPlayers")]
    public class PReqNearbyPlayers : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message wraps a PTeamIndex as required field 1, which is written as a length-delimited
    /// block. For example, info with type=1 and index=2 gives 0A 04 08 01 10 02.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqCreateTeam")]
    public class PReqCreateTeam : ProtoBuf.IExtensible {

        private PTeamIndex _info;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = ProtoBuf.DataFormat.Default)]
        public PTeamIndex info {
            get { return _info; }
            set { _info = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message holds one required unsigned varint under key 0x08, written even when zero.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqEnterTeam")]
    public class PReqEnterTeam : ProtoBuf.IExtensible {
        private uint _teamId;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint teamId {
            get { return _teamId; }
            set { _teamId = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has the same layout as PReqEnterTeam and PReqInviteMember, one required uint
    /// under field 1, so their bytes are interchangeable.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqRemoveMember")]
    public class PReqRemoveMember : ProtoBuf.IExtensible {
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has no fields, so it is byte-for-byte the same as PReqNearbyPlayers,
    /// PReqEnterStage and PReqClose when serialized.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqExitTeam")]
    public class PReqExitTeam : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This is an empty message, serialized to zero bytes unless extensions are stored.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqEnterStage")]
    public class PReqEnterStage : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message carries one required uint under field 1, so id=0 is still written as 08 00.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqInviteMember")]
    public class PReqInviteMember : ProtoBuf.IExtensible {
        private uint _id;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message has no fields; apart from its type it carries nothing.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PReqClose")]
    public class PReqClose : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// teams is repeated and initTime is required. protobuf-net writes fields in field-number
    /// order, so the team blocks come before initTime, but a reader accepts them in any order.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"POnInit")]
    public class POnInit : ProtoBuf.IExtensible {
        /// <summary>
        /// Each PTeamInfo is appended on read, with its own nested members and info written inside
        /// its block.
        /// </summary>
        private readonly List<PTeamInfo> _teams = new List<PTeamInfo>();

        [ProtoBuf.ProtoMember(1, Name=@"teams", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PTeamInfo> teams {
            get {
                return _teams;
            }
        }


        /// <summary>
        /// initTime is written even when zero, because it is required.
        /// </summary>
        private uint _initTime;

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"initTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint initTime {
            get { return _initTime; }
            set { _initTime = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
