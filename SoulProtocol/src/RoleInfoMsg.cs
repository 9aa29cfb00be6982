/*
 * A nested protobuf-net message tree: the outer contract carries scalars, two strings, an embedded
 * PAvatar, lists of the nested Item and StageReward contracts, and an optional Partner that holds
 * its own Equipment and Souls lists. On decode, protobuf-net builds each object with its
 * parameterless constructor, so field initializers supply the values of absent optional fields,
 * and list entries are appended in wire order. Required members are always written; optional
 * members are skipped when they equal their DefaultValue. Every class keeps its own extension
 * store, so undeclared fields are preserved at each nesting level.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"RoleInfoMsg")]
    public class RoleInfoMsg : IExtensible
    {
        public RoleInfoMsg() {}
        
        private int _online;
        /// <summary>
        /// Marked required, so the serializer writes this field even at zero and the receiver
        /// always sees an explicit value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"online", DataFormat = DataFormat.TwosComplement)]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }
        /// <summary>
        /// Optional with a default of 0: a zero is not written, and an absent field reads back as 0
        /// from the initializer, so "zero" and "not sent" cannot be told apart.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _tid = default(int);
        /// <summary>
        /// Attribute order on a member does not matter; only the tag number 3 fixes its place in
        /// the wire format.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        public int tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        /// <summary>
        /// Same rule as id: a level of 0 is omitted and reads back as 0.
        /// </summary>
        private int _level = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Starts as "" to match DefaultValue(""). An empty name is therefore not written, and a
        /// missing one reads back as "" rather than null.
        /// </summary>
        private string _name = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Optional with a default of 0; any nonzero value, including a negative one, is written as
        /// a varint.
        /// </summary>
        private int _relative = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"relative", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int relative
        {
            get { return _relative; }
            set { _relative = value; }
        }
        /// <summary>
        /// Omitted at zero like the other optional ints; a negative force would still be sent, at
        /// ten bytes.
        /// </summary>
        private int _force = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"force", DataFormat = DataFormat.TwosComplement)]
        public int force
        {
            get { return _force; }
            set { _force = value; }
        }
        /// <summary>
        /// A get-only list created once per instance, so callers add to it rather than replace it.
        /// The deserializer appends decoded Item entries in wire order, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<Item> _equipment = new System.Collections.Generic.List<Item>();
        [ProtoMember(8, Name = @"equipment", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<Item> equipment
        {
            get { return _equipment; }
        }

        /// <summary>
        /// A required nested message with no initializer, so it stays null until it is assigned or
        /// decoded. PAvatar's own contract decides how its contents are encoded.
        /// </summary>
        private PAvatar _avatar;
        [ProtoMember(9, IsRequired = true, Name = @"avatar", DataFormat = DataFormat.Default)]
        public PAvatar avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }

        /// <summary>
        /// The same append-only list pattern as equipment. Duplicate keys stay as separate
        /// StageReward entries, because nothing here merges them.
        /// </summary>
        private readonly System.Collections.Generic.List<StageReward> _stage_reward = new System.Collections.Generic.List<StageReward>();
        [ProtoMember(10, Name = @"stage_reward", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<StageReward> stage_reward
        {
            get { return _stage_reward; }
        }
        /// <summary>
        /// An unsigned value with TwosComplement is encoded as a plain varint. Values up to 127
        /// take one byte, and the full uint range fits in at most five.
        /// </summary>
        private uint _vipbadgelv;
        [ProtoMember(11, IsRequired = true, Name = @"vipbadgelv", DataFormat = DataFormat.TwosComplement)]
        public uint vipbadgelv
        {
            get { return _vipbadgelv; }
            set { _vipbadgelv = value; }
        }

        /// <summary>
        /// DefaultValue((string)null) makes null the omitted default, so a message with no partner
        /// section leaves this null. Check it before reading its members.
        /// </summary>
        private Partner _partner = null;
        [ProtoMember(12, IsRequired = false, Name = @"partner", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public Partner partner
        {
            get { return _partner; }
            set { _partner = value; }
        }

        /// <summary>
        /// Required and written as a varint even when zero.
        /// </summary>
        private int _where;
        [ProtoMember(13, IsRequired = true, Name = @"where", DataFormat = DataFormat.TwosComplement)]
        public int where
        {
            get { return _where; }
            set { _where = value; }
        }
        /// <summary>
        /// Same "" default as name: an empty guild name is omitted and reads back as "".
        /// </summary>
        private string _guildname = "";
        [ProtoMember(14, IsRequired = false, Name = @"guildname", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string guildname
        {
            get { return _guildname; }
            set { _guildname = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// With createIfMissing false, this can return null when no undeclared fields were seen.
        /// With true, it creates the store, keeps it in extensionObject, and returns the same one
        /// on later calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


        /// <summary>
        /// A nested contract whose four scalars are all marked required, so zero values are still
        /// written, plus two repeated lists with the same append-on-decode behaviour as the outer
        /// lists.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Partner")]
        public class Partner : IExtensible
        {
            /// <summary>
            /// Required int written as a varint even at zero.
            /// </summary>
            private int _actor_id;
            [ProtoMember(1, IsRequired = true, Name = @"actor_id", DataFormat = DataFormat.TwosComplement)]
            public int actor_id
            {
                get { return _actor_id; }
                set { _actor_id = value; }
            }
            /// <summary>
            /// Unlike the outer name, this has no initializer, so it is null until it is assigned
            /// or decoded.
            /// </summary>
            private string _name;
            [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            /// <summary>
            /// Required, so a force of 0 is still written; a negative value costs ten bytes.
            /// </summary>
            private int _force;
            [ProtoMember(3, IsRequired = true, Name = @"force", DataFormat = DataFormat.TwosComplement)]
            public int force
            {
                get { return _force; }
                set { _force = value; }
            }
            private int _level;
            [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// Uses this class's own nested Equipment type, not the outer Item. The list is
            /// get-only and filled by appending.
            /// </summary>
            private readonly System.Collections.Generic.List<Equipment> _equipment = new System.Collections.Generic.List<Equipment>();
            [ProtoMember(5, Name = @"equipment", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<Equipment> equipment
            {
                get { return _equipment; }
            }

            /// <summary>
            /// Holds Souls entries in wire order; entries with the same id or pos are all kept.
            /// </summary>
            private readonly System.Collections.Generic.List<Souls> _souls = new System.Collections.Generic.List<Souls>();
            [ProtoMember(6, Name = @"souls", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<Souls> souls
            {
                get { return _souls; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


            /// <summary>
            /// Three required ints, each written as a varint even when zero.
            /// </summary>
            [Serializable, ProtoContract(Name = @"Equipment")]
            public class Equipment : IExtensible
            {
                private int _id;
                [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
                public int id
                {
                    get { return _id; }
                    set { _id = value; }
                }
                /// <summary>
                /// Required; nothing here checks pos against other entries, so two Equipment
                /// entries may carry the same pos.
                /// </summary>
                private int _pos;
                [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
                public int pos
                {
                    get { return _pos; }
                    set { _pos = value; }
                }
                private int _level;
                [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
                public int level
                {
                    get { return _level; }
                    set { _level = value; }
                }
                private IExtension extensionObject;

                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }

            /// <summary>
            /// Four required ints. Here exp takes tag 1 and id tag 2, unlike Equipment, which shows
            /// that tag numbers, not member order or names, fix the wire layout.
            /// </summary>
            [Serializable, ProtoContract(Name = @"Souls")]
            public class Souls : IExtensible
            {
                /// <summary>
                /// Required int varint; a zero exp is still written.
                /// </summary>
                private int _exp;
                [ProtoMember(1, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
                public int exp
                {
                    get { return _exp; }
                    set { _exp = value; }
                }
                private int _id;
                [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
                public int id
                {
                    get { return _id; }
                    set { _id = value; }
                }
                private int _pos;
                [ProtoMember(3, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
                public int pos
                {
                    get { return _pos; }
                    set { _pos = value; }
                }
                private int _level;
                [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
                public int level
                {
                    get { return _level; }
                    set { _level = value; }
                }
                private IExtension extensionObject;

                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }


        /// <summary>
        /// Three required ints, two optional ints dropped at zero, and a repeated list of nested
        /// Hole entries.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Item")]
        public class Item : IExtensible
        {
            private int _pos;
            [ProtoMember(1, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private int _item;
            [ProtoMember(2, IsRequired = true, Name = @"item", DataFormat = DataFormat.TwosComplement)]
            public int item
            {
                get { return _item; }
                set { _item = value; }
            }
            private int _amount;
            [ProtoMember(3, IsRequired = true, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
            /// <summary>
            /// Optional with a default of 0: an item at level 0 sends no level field and reads back
            /// as 0.
            /// </summary>
            private int _level = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// Stored separately from holes; nothing in this class keeps it equal to holes.Count,
            /// so code reading one must not assume the other.
            /// </summary>
            private int _holeNum = default(int);
            [ProtoMember(5, IsRequired = false, Name = @"holeNum", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int holeNum
            {
                get { return _holeNum; }
                set { _holeNum = value; }
            }
            /// <summary>
            /// Get-only list that decoding appends to in wire order; an empty list writes nothing.
            /// </summary>
            private readonly System.Collections.Generic.List<Hole> _holes = new System.Collections.Generic.List<Hole>();
            [ProtoMember(6, Name = @"holes", DataFormat = DataFormat.Default)]
            public System.Collections.Generic.List<Hole> holes
            {
                get { return _holes; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

            /// <summary>
            /// A pair of required ints under tags 1 and 2. Several Hole entries with the same index
            /// are all kept in the list.
            /// </summary>
            [Serializable, ProtoContract(Name = @"Hole")]
            public class Hole : IExtensible
            {
                private int _index;

                [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
                public int index
                {
                    get { return _index; }
                    set { _index = value; }
                }
                private int _id;
                [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
                public int id
                {
                    get { return _id; }
                    set { _id = value; }
                }
                private IExtension extensionObject;

                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }


        /// <summary>
        /// A key/value pair: a required string under tag 1 and a required unsigned varint under tag
        /// 2.
        /// </summary>
        [Serializable, ProtoContract(Name = @"StageReward")]
        public class StageReward : IExtensible
        {
            /// <summary>
            /// No initializer, so the key is null until it is assigned or decoded.
            /// </summary>
            private string _key;
            [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.Default)]
            public string key
            {
                get { return _key; }
                set { _key = value; }
            }
            private uint _value;
            [ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.TwosComplement)]
            public uint value
            {
                get { return _value; }
                set { _value = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }
    }
}
