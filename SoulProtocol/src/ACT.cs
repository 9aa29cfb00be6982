/*
 * Declares protobuf-net message contracts whose only behavior is carrying fields. Each class maps
 * its properties to numbered protobuf fields, and the serializer reads and writes instances by
 * those tags, not by member name or declaration order. Every class, nested item types included,
 * implements IExtensible by keeping a lazily created extension object, so fields with tags a class
 * does not declare survive a decode and re-encode. Repeated fields are getter-only lists created
 * with the object, which the deserializer fills in place. Several classes share an identical wire
 * layout, and protobuf carries no type name, so the reader must know the message type before
 * decoding. The classes share no state, need no call order and validate no values.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"IsGetFirstRechargeMsg")]
    public class IsGetFirstRechargeMsg : IExtensible
    {
        private uint _isGet;
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when isGet is 0, so an encoded instance
        /// is never empty. TwosComplement on a uint is a plain base-128 varint: 0 takes one value
        /// byte, 200 takes two.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"isGet", DataFormat = DataFormat.TwosComplement)]
        public uint isGet
        {
            get { return _isGet; }
            set { _isGet = value; }
        }
        /// <summary>
        /// Starts null. GetExtensionObject(false) returns whatever already exists, possibly null,
        /// while GetExtensionObject(true) allocates one on demand. protobuf-net stores unrecognized
        /// tags here while decoding, and writes them back when the instance is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes unless extension data was
    /// captured. Only the type the receiver expects gives it meaning.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccumLoginInfoReq")]
    public class AccumLoginInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AccumLoginInfoMsg")]
    public class AccumLoginInfoMsg : IExtensible
    {
        private uint _num;
        /// <summary>
        /// num is a separate count and is not derived from index.Count. Nothing here keeps the two
        /// in agreement.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// The list is created with the object and cannot be replaced, so the deserializer appends
        /// decoded values to this instance, and callers fill it with Add. It is not packed, so each
        /// element gets its own tag-2 entry: [3, 5] encodes as two tag-2 varints. An empty list
        /// writes nothing and decodes back as an empty list, not null.
        /// </summary>
        private readonly List<uint> _index = new List<uint>();
        [ProtoMember(2, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public List<uint> index
        {
            get { return _index; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AccumLoginBoxReq")]
    public class AccumLoginBoxReq : IExtensible
    {
        private uint _index;
        /// <summary>
        /// A required uint under tag 1. Any value in the uint range encodes, and nothing here
        /// bounds it against the index list of the info message.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty contract, so its encoded form carries no data beyond any captured extension fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccumLoginBoxMsg")]
    public class AccumLoginBoxMsg : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AccumBattleInfoReq")]
    public class AccumBattleInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tags, types and formats as AccumLoginInfoMsg, so the two produce identical bytes for
    /// identical values. Which one was sent cannot be told from the payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AccumBattleInfoMsg")]
    public class AccumBattleInfoMsg : IExtensible
    {
        private uint _num;
        [ProtoMember(1, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private readonly List<uint> _index = new List<uint>();
        [ProtoMember(2, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public List<uint> index
        {
            get { return _index; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AccumBattleBoxReq")]
    public class AccumBattleBoxReq : IExtensible
    {
        /// <summary>
        /// The layout matches AccumLoginBoxReq and PayAwardBoxReq: one required uint under tag 1.
        /// </summary>
        private uint _index;
        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AccumBattleBoxMsg")]
    public class AccumBattleBoxMsg : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RoleBackAwardMsg")]
    public class RoleBackAwardMsg : IExtensible
    {
        private bool _get;
        /// <summary>
        /// The bool is written as a varint 0 or 1 and, being required, is always present. With both
        /// optional fields at 0, the whole message is two bytes: key 0x08 and the value byte. The
        /// property may be named get because get is only a contextual keyword.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"get", DataFormat = DataFormat.Default)]
        public bool get
        {
            get { return _get; }
            set { _get = value; }
        }

        private uint _item_type = default(uint);
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net skips tag 2 when item_type is 0, and a
        /// reader that finds no tag 2 leaves it at 0. Absent and zero are therefore
        /// indistinguishable. A value of 7 writes tag 2 followed by varint 7.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"item_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_type
        {
            get { return _item_type; }
            set { _item_type = value; }
        }

        private uint _item_id = default(uint);
        /// <summary>
        /// Follows the same omit-when-zero rule as item_type under tag 3, so either field can
        /// travel without the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"RoleBackAwardReq")]
    public class RoleBackAwardReq : IExtensible
    {
        private uint _req_type;
        /// <summary>
        /// A required uint under tag 1. Its meaning is not interpreted anywhere in this code.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"req_type", DataFormat = DataFormat.TwosComplement)]
        public uint req_type
        {
            get { return _req_type; }
            set { _req_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty request contract, which encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PayAwardInfoReq")]
    public class PayAwardInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PayAwardInfoMsg")]
    public class PayAwardInfoMsg : IExtensible
    {
        /// <summary>
        /// The contract name item is reused by PayRankInfoMsg.item, but the two are distinct CLR
        /// types reached through their outer class. Each element travels as a length-delimited
        /// sub-message inside the outer tag 1.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"item")]
        public class item : IExtensible
        {
            private uint _index;
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _num;
            [ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
            public uint num
            {
                get { return _num; }
                set { _num = value; }
            }
            private uint _own_num;
            /// <summary>
            /// A third required uint alongside index and num. No relation between num and own_num
            /// is enforced.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name = @"own_num", DataFormat = DataFormat.TwosComplement)]
            public uint own_num
            {
                get { return _own_num; }
                set { _own_num = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Declared before the list but bound to tag 2 below. protobuf-net orders output by tag, so
        /// items entries are written before total.
        /// </summary>
        private uint _total;
        /// <summary>
        /// Each element becomes its own tag-1 entry holding an embedded item message. Elements keep
        /// their list order on the wire and after decoding.
        /// </summary>
        private readonly List<PayAwardInfoMsg.item> _items = new List<PayAwardInfoMsg.item>();
        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<PayAwardInfoMsg.item> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Required, so total is written even at 0. It is independent of items.Count.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"total", DataFormat = DataFormat.TwosComplement)]
        public uint total
        {
            get { return _total; }
            set { _total = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PayAwardBoxReq")]
    public class PayAwardBoxReq : IExtensible
    {
        private uint _index;
        /// <summary>
        /// Same single-field layout as the two box requests above it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An empty contract, with no payload fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PayAwardBoxMsg")]
    public class PayAwardBoxMsg : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PayRankInfoReq")]
    public class PayRankInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PayRankInfoMsg")]
    public class PayRankInfoMsg : IExtensible
    {
        /// <summary>
        /// A second nested item type, unrelated to PayAwardInfoMsg.item despite the same contract
        /// name. Its four fields mix required uints with optional defaults.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"item")]
        public class item : IExtensible
        {
            private uint _index;
            [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            private uint _money;
            [ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
            public uint money
            {
                get { return _money; }
                set { _money = value; }
            }
            /// <summary>
            /// Initialized to "" to match DefaultValue(""). An item whose name is never set writes
            /// no tag 3, and one decoded without tag 3 keeps "".
            /// </summary>
            private string _name = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// The false default matches DefaultValue(false), so only true is written under tag 4.
            /// A missing tag decodes as false.
            /// </summary>
            private bool _get = false;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"get", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(false)]
            public bool get
            {
                get { return _get; }
                set { _get = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The same in-place filling as the other getter-only lists, with embedded item messages
        /// under tag 1.
        /// </summary>
        private readonly List<PayRankInfoMsg.item> _items = new List<PayRankInfoMsg.item>();
        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<PayRankInfoMsg.item> items
        {
            get { return _items; }
        }

        private uint _total;
        [ProtoMember(2, IsRequired = true, Name = @"total", DataFormat = DataFormat.TwosComplement)]
        public uint total
        {
            get { return _total; }
            set { _total = value; }
        }
        private uint _rank;
        /// <summary>
        /// rank and state are plain required uints. Nothing ties rank to a position in items, or
        /// limits state to particular values.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private uint _state;
        [ProtoMember(4, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike PayAwardBoxReq, this request carries no index field at all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PayRankBoxReq")]
    public class PayRankBoxReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PayRankBoxMsg")]
    public class PayRankBoxMsg : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven required fields under tags 1 to 7. Every one is written on serialization, so a record
    /// costs at least seven field keys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SoulRankInfo")]
    public class SoulRankInfo : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Has no initializer and so starts null, unlike PayRankInfoMsg.item.name, which starts as
        /// "". Strings travel as length-prefixed UTF-8.
        /// </summary>
        private string _nick;
        [ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private uint _vip;
        [ProtoMember(3, IsRequired = true, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        /// <summary>
        /// A required uint under tag 4. This code assigns it no meaning.
        /// </summary>
        private uint _cof_id;
        [ProtoMember(4, IsRequired = true, Name = @"cof_id", DataFormat = DataFormat.TwosComplement)]
        public uint cof_id
        {
            get { return _cof_id; }
            set { _cof_id = value; }
        }
        private uint _level;
        [ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _force;
        [ProtoMember(6, IsRequired = true, Name = @"force", DataFormat = DataFormat.TwosComplement)]
        public uint force
        {
            get { return _force; }
            set { _force = value; }
        }
        private uint _rank;
        [ProtoMember(7, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fifteen required fields under tags 1 to 15, mixing uints, strings and one embedded message.
    /// Tags 1 to 15 fit in one-byte keys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoleRankInfo")]
    public class RoleRankInfo : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _nick;
        [ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private uint _career;
        [ProtoMember(3, IsRequired = true, Name = @"career", DataFormat = DataFormat.TwosComplement)]
        public uint career
        {
            get { return _career; }
            set { _career = value; }
        }
        /// <summary>
        /// camp and guild are strings rather than numeric ids. Both start null like the other
        /// string fields here.
        /// </summary>
        private string _camp;
        [ProtoMember(4, IsRequired = true, Name = @"camp", DataFormat = DataFormat.Default)]
        public string camp
        {
            get { return _camp; }
            set { _camp = value; }
        }
        private uint _level;
        [ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _force;
        [ProtoMember(6, IsRequired = true, Name = @"force", DataFormat = DataFormat.TwosComplement)]
        public uint force
        {
            get { return _force; }
            set { _force = value; }
        }
        private string _guild;
        [ProtoMember(7, IsRequired = true, Name = @"guild", DataFormat = DataFormat.Default)]
        public string guild
        {
            get { return _guild; }
            set { _guild = value; }
        }

        private PAvatar _avatar;
        /// <summary>
        /// For a class-typed member, DataFormat.Default embeds the value as a length-delimited
        /// sub-message under tag 8. The field starts null until assigned or decoded.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"avatar", DataFormat = DataFormat.Default)]
        public PAvatar avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        private uint _level_rank;
        /// <summary>
        /// level_rank and force_rank are separate uints under tags 9 and 10. They are not derived
        /// from level or force here.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"level_rank", DataFormat = DataFormat.TwosComplement)]
        public uint level_rank
        {
            get { return _level_rank; }
            set { _level_rank = value; }
        }
        private uint _force_rank;
        [ProtoMember(10, IsRequired = true, Name = @"force_rank", DataFormat = DataFormat.TwosComplement)]
        public uint force_rank
        {
            get { return _force_rank; }
            set { _force_rank = value; }
        }
        private uint _vip;
        [ProtoMember(11, IsRequired = true, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        private uint _partner_rank;
        /// <summary>
        /// Tags 12 to 15 form a partner group that mirrors the role's own rank, level, nick and
        /// force fields. Each is required independently.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name = @"partner_rank", DataFormat = DataFormat.TwosComplement)]
        public uint partner_rank
        {
            get { return _partner_rank; }
            set { _partner_rank = value; }
        }
        private uint _partner_level;
        [ProtoMember(13, IsRequired = true, Name = @"partner_level", DataFormat = DataFormat.TwosComplement)]
        public uint partner_level
        {
            get { return _partner_level; }
            set { _partner_level = value; }
        }
        private string _partner_nick;
        [ProtoMember(14, IsRequired = true, Name = @"partner_nick", DataFormat = DataFormat.Default)]
        public string partner_nick
        {
            get { return _partner_nick; }
            set { _partner_nick = value; }
        }
        private uint _partner_force;
        [ProtoMember(15, IsRequired = true, Name = @"partner_force", DataFormat = DataFormat.TwosComplement)]
        public uint partner_force
        {
            get { return _partner_force; }
            set { _partner_force = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OnGetRankinfo")]
    public class OnGetRankinfo : IExtensible
    {
        /// <summary>
        /// A required uint under tag 1. Its unit is not defined by this code.
        /// </summary>
        private uint _time;
        [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Holds RoleRankInfo entries as repeated embedded messages under tag 2. An instance may
        /// carry this list, the soul list, both or neither.
        /// </summary>
        private readonly List<RoleRankInfo> _info = new List<RoleRankInfo>();
        [ProtoMember(2, Name = @"info", DataFormat = DataFormat.Default)]
        public List<RoleRankInfo> info
        {
            get { return _info; }
        }

        /// <summary>
        /// Holds SoulRankInfo entries under tag 3, filled in place like the info list. The two
        /// lists are decoded independently.
        /// </summary>
        private readonly List<SoulRankInfo> _soul = new List<SoulRankInfo>();
        [ProtoMember(3, Name = @"soul", DataFormat = DataFormat.Default)]
        public List<SoulRankInfo> soul
        {
            get { return _soul; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ChatWorldReq")]
    public class ChatWorldReq : IExtensible
    {
        private string _txt;
        /// <summary>
        /// Protobuf encodes the text as UTF-8 with a length prefix. "hi" becomes key 0x0A, length 2
        /// and two bytes, four bytes in all.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"txt", DataFormat = DataFormat.Default)]
        public string txt
        {
            get { return _txt; }
            set { _txt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single string under tag 1 as ChatWorldReq, so equal text gives equal bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChatFlyReq")]
    public class ChatFlyReq : IExtensible
    {
        private string _txt;
        [ProtoMember(1, IsRequired = true, Name = @"txt", DataFormat = DataFormat.Default)]
        public string txt
        {
            get { return _txt; }
            set { _txt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ChatPrivateReq")]
    public class ChatPrivateReq : IExtensible
    {
        /// <summary>
        /// id and nick are both carried under tags 1 and 2. Nothing here checks that they name the
        /// same player.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _nick;
        [ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private string _txt;
        [ProtoMember(3, IsRequired = true, Name = @"txt", DataFormat = DataFormat.Default)]
        public string txt
        {
            get { return _txt; }
            set { _txt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ChatSearchReq")]
    public class ChatSearchReq : IExtensible
    {
        /// <summary>
        /// Only a nick under tag 1, with no id.
        /// </summary>
        private string _nick;
        [ProtoMember(1, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
