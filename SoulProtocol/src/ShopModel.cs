/*
 * Declares three request/reply contract pairs: ShopGetReq/ShopGetMsg, ShopBuyReq/ShopBuyMsg and
 * ShopOrderIdReq/ShopOrderIdMsg, each keyed by fixed tag numbers. ShopGetMsg nests PShopItem and
 * carries those entries in a get-only list that decoding appends to; the other messages are flat.
 * Most members are required and always written. PShopItem's optional fields are omitted when they
 * equal their declared defaults, and limit's default of -1 makes a missing limit read back as -1
 * rather than 0. Every class keeps its undeclared fields in its own extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
    //ShopGetReq
    [Serializable, ProtoContract(Name = @"ShopGetReq")]
    public class ShopGetReq : IExtensible
    {
        /// <summary>
        /// Required uint written as a varint even when zero.
        /// </summary>
        private uint _shop_id;
        [ProtoMember(1, IsRequired = true, Name = @"shop_id", DataFormat = DataFormat.TwosComplement)]
        public uint shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //ShopGetMsg
    [Serializable, ProtoContract(Name = @"ShopGetMsg")]
    public class ShopGetMsg : IExtensible
    {
        /// <summary>
        /// The entry contract nested in ShopGetMsg: nine required fields that are always written
        /// and six optional ones (onceEx, vip, limit, nextVip, nextLimit, resetDay) that are
        /// skipped at their defaults.
        /// </summary>
        [Serializable, ProtoContract(Name = @"PShopItem")]
        public class PShopItem : IExtensible
        {
            private uint _id;
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _index;
            [ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
            public uint index
            {
                get { return _index; }
                set { _index = value; }
            }
            /// <summary>
            /// Unlike the unsigned fields around it, this is a signed int, so a negative value
            /// costs ten bytes instead of up to five.
            /// </summary>
            private int _itemType;
            [ProtoMember(3, IsRequired = true, Name = @"itemType", DataFormat = DataFormat.TwosComplement)]
            public int itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private uint _itemId;
            [ProtoMember(4, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
            public uint itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private uint _onceNum;
            [ProtoMember(5, IsRequired = true, Name = @"onceNum", DataFormat = DataFormat.TwosComplement)]
            public uint onceNum
            {
                get { return _onceNum; }
                set { _onceNum = value; }
            }
            /// <summary>
            /// Optional with a default of 0: 0 is not written, and an absent field reads back as 0
            /// from this initializer.
            /// </summary>
            private uint _onceEx = (uint)0;
            [ProtoMember(6, IsRequired = false, Name = @"onceEx", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((uint)0)]
            public uint onceEx
            {
                get { return _onceEx; }
                set { _onceEx = value; }
            }
            private uint _priceType;
            [ProtoMember(7, IsRequired = true, Name = @"priceType", DataFormat = DataFormat.TwosComplement)]
            public uint priceType
            {
                get { return _priceType; }
                set { _priceType = value; }
            }
            private uint _priceNum;
            [ProtoMember(8, IsRequired = true, Name = @"priceNum", DataFormat = DataFormat.TwosComplement)]
            public uint priceNum
            {
                get { return _priceNum; }
                set { _priceNum = value; }
            }
            /// <summary>
            /// FixedSize sends the float as a fixed four-byte field rather than a varint. It keeps
            /// single precision, so 0.8 arrives as the nearest float to 0.8, not exactly 0.8.
            /// </summary>
            private float _discount;
            [ProtoMember(9, IsRequired = true, Name = @"discount", DataFormat = DataFormat.FixedSize)]
            public float discount
            {
                get { return _discount; }
                set { _discount = value; }
            }
            private uint _tag;
            [ProtoMember(10, IsRequired = true, Name = @"tag", DataFormat = DataFormat.TwosComplement)]
            public uint tag
            {
                get { return _tag; }
                set { _tag = value; }
            }
            /// <summary>
            /// Optional with a default of 0; omitted at zero and read back as 0.
            /// </summary>
            private int _vip = (int)0;
            [DefaultValue((int)0)]
            [ProtoMember(11, IsRequired = false, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
            public int vip
            {
                get { return _vip; }
                set { _vip = value; }
            }
            /// <summary>
            /// The initializer and DefaultValue are both -1 and must agree. The serializer skips
            /// the field when it is -1, and the receiver gets -1 back only because the constructor
            /// sets it. If the initializer were 0, a limit of -1 would be dropped on send and
            /// arrive as 0. A limit of 0 is non-default, so it is written explicitly.
            /// </summary>
            private int _limit = -1;
            [DefaultValue((int)-1)]
            [ProtoMember(12, IsRequired = false, Name = @"limit", DataFormat = DataFormat.TwosComplement)]
            public int limit
            {
                get { return _limit; }
                set { _limit = value; }
            }
            /// <summary>
            /// Optional with a default of 0, like vip; zero is omitted and reads back as 0.
            /// </summary>
            private int _nextVip = (int)0;
            [ProtoMember(13, IsRequired = false, Name = @"nextVip", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)0)]
            public int nextVip
            {
                get { return _nextVip; }
                set { _nextVip = value; }
            }
            /// <summary>
            /// Same 0 default rule: a nextLimit of 0 is not sent.
            /// </summary>
            private int _nextLimit = (int)0;
            [DefaultValue((int)0)]
            [ProtoMember(14, IsRequired = false, Name = @"nextLimit", DataFormat = DataFormat.TwosComplement)]
            public int nextLimit
            {
                get { return _nextLimit; }
                set { _nextLimit = value; }
            }
            /// <summary>
            /// Optional with a default of 0; only nonzero values reach the wire.
            /// </summary>
            private int _resetDay = (int)0;
            [DefaultValue((int)0)]
            [ProtoMember(15, IsRequired = false, Name = @"resetDay", DataFormat = DataFormat.TwosComplement)]
            public int resetDay
            {
                get { return _resetDay; }
                set { _resetDay = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Required uint written under tag 1 even when zero.
        /// </summary>
        private uint _shop_id;
        [ProtoMember(1, IsRequired = true, Name = @"shop_id", DataFormat = DataFormat.TwosComplement)]
        public uint shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        /// <summary>
        /// Get-only list filled by appending PShopItem entries in wire order. Entry order is kept,
        /// and repeated ids are not merged.
        /// </summary>
        private readonly System.Collections.Generic.List<PShopItem> _items = new System.Collections.Generic.List<PShopItem>();
        [ProtoMember(2, Name = @"items", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<PShopItem> items
        {
            get { return _items; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //ShopBuyReq
    [Serializable, ProtoContract(Name = @"ShopBuyReq")]
    public class ShopBuyReq : IExtensible
    {
        /// <summary>
        /// A request with two required uints, id and num, both written as varints even when zero.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _num;
        [ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //ShopBuyMsg
    [Serializable, ProtoContract(Name = @"ShopBuyMsg")]
    public class ShopBuyMsg : IExtensible
    {
        /// <summary>
        /// Required uint under tag 1, always written.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Required signed int; written even at 0, and a negative value costs ten bytes.
        /// </summary>
        private int _ret;
        [ProtoMember(2, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //ShopOrderIdReq
    [Serializable, ProtoContract(Name = @"ShopOrderIdReq")]
    public class ShopOrderIdReq : IExtensible
    {
        /// <summary>
        /// Six required fields: four uint varints under tags 1 to 4, then two strings under tags 5
        /// and 6.
        /// </summary>
        private uint _serverId;
        [ProtoMember(1, IsRequired = true, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        public uint serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private uint _roleId;
        [ProtoMember(2, IsRequired = true, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public uint roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private uint _goodsId;
        [ProtoMember(3, IsRequired = true, Name = @"goodsId", DataFormat = DataFormat.TwosComplement)]
        public uint goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        private uint _goodsNum;
        [ProtoMember(4, IsRequired = true, Name = @"goodsNum", DataFormat = DataFormat.TwosComplement)]
        public uint goodsNum
        {
            get { return _goodsNum; }
            set { _goodsNum = value; }
        }
        /// <summary>
        /// No initializer, so uid and deviceId stay null until they are assigned or decoded.
        /// </summary>
        private string _uid;
        [ProtoMember(5, IsRequired = true, Name = @"uid", DataFormat = DataFormat.Default)]
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _deviceId;
        [ProtoMember(6, IsRequired = true, Name = @"deviceId", DataFormat = DataFormat.Default)]
        public string deviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //ShopOrderIdMsg
    [Serializable, ProtoContract(Name = @"ShopOrderIdMsg")]
    public class ShopOrderIdMsg : IExtensible
    {
        /// <summary>
        /// The reply carries the string orderId under tag 1 and a required int under tag 2; the
        /// string has no initializer and is null until it is decoded.
        /// </summary>
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// Required signed int, always written; a negative value takes ten bytes.
        /// </summary>
        private int _ret;
        [ProtoMember(2, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
