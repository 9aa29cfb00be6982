/*
 * Declares further protobuf-net message contracts, each a plain holder of numbered fields that
 * protobuf-net reads and writes through its attributes. ExchangeInfoReq, BuyFightCountReq and
 * FetchCreditReq declare no members, so they encode to an empty message unless unknown fields were
 * kept from a decode. ExchangeInfoMsg carries a repeated list of nested Info entries. Every
 * integer field is a uint varint marked required, so zero is still written, and every class
 * implements IExtensible to keep fields it does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace SoulProtocol
{
    /// <summary>
    /// No members: a fresh instance encodes to zero bytes, and any field found while decoding goes
    /// into the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeInfoReq")]
    public class ExchangeInfoReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public ExchangeInfoReq() {}

        #region IExtensible
        /// <summary>
        /// Even the empty-message classes keep this store, so a payload carrying fields they do not
        /// declare can be re-encoded without losing those fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeInfoMsg")]
    public class ExchangeInfoMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created at construction, so protobuf-net never replaces it; it
        /// appends each decoded Info. Decoding into an instance that already holds entries
        /// therefore adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Info> _info = new global::System.Collections.Generic.List<Info>();
        
        private uint _rank;
        private global::ProtoBuf.IExtension extensionObject;

        public ExchangeInfoMsg()
        {
        }

        /// <summary>
        /// Repeated field with no IsRequired. Each entry is written as its own tag-1
        /// length-prefixed submessage in list order. An empty list writes nothing, so an empty list
        /// and a missing field look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Info> info
        {
            // No setter: protobuf-net reaches the list only through this getter, and callers add
            // or clear entries on the returned instance.
            get { return _info; }
        }

        /// <summary>
        /// Required, so rank 0 is still written as key 16 and value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion

        /// <summary>
        /// Nested entry type, and each Info is encoded on its own. With id 1 and num 2, the body is
        /// 8, 1, 16, 2 (four bytes) and the header is key 10 plus length 4. Each entry costs six
        /// bytes, so three such entries take eighteen.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Info")]
        public class Info : global::ProtoBuf.IExtensible
        {

            private uint _id;
            private uint _num;
            private global::ProtoBuf.IExtension extensionObject;

            public Info() {}

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint num
            {
                get { return _num; }
                set { _num = value; }
            }

            #region IExtensible
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion

        }

    }

    /// <summary>
    /// A single required id under tag 1. An id of 0 still encodes as the two bytes 8, 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeReq")]
    public class ExchangeReq : global::ProtoBuf.IExtensible
    {          
        private uint _id;
        private global::ProtoBuf.IExtension extensionObject;

        public ExchangeReq() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion

    }

    /// <summary>
    /// Same tags and types as ExchangeInfoMsg.Info, with id at 1 and num at 2. An encoded
    /// ExchangeMsg therefore decodes field for field as an Info, and the reverse.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeMsg")]
    public class ExchangeMsg : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint _num;
        private global::ProtoBuf.IExtension extensionObject;

        public ExchangeMsg() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
    
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
      }

    /// <summary>
    /// One required id under tag 1, laid out like ExchangeReq, so the two payloads are
    /// byte-identical for the same id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerbackReportReq")]
    public class PlayerbackReportReq : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerbackReportReq() { }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Declares no members. Its encoding is empty unless the extension store holds fields kept from
    /// a decode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyFightCountReq")]
    public class BuyFightCountReq : global::ProtoBuf.IExtensible
    {
            private global::ProtoBuf.IExtension extensionObject;
            public BuyFightCountReq() {}
    
            #region IExtensible
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            #endregion
    
    }

    /// <summary>
    /// Four required counters under tags 1 to 4. The underscores in the C# names do not reach the
    /// wire, which carries only tag numbers and varint values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyFightCountMsg")]
    public class BuyFightCountMsg : global::ProtoBuf.IExtensible
    {
        private uint _count;
        private uint _count_max;
        private uint _count_buy;
        private uint _count_buy_max; 
        private global::ProtoBuf.IExtension extensionObject;

        public BuyFightCountMsg() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count_max
        {
            get { return _count_max; }
            set { _count_max = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"count_buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count_buy
        {
            get { return _count_buy; }
            set { _count_buy = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"count_buy_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count_buy_max
        {
            get { return _count_buy_max; }
            set { _count_buy_max = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    
    
    }

    /// <summary>
    /// Empty like BuyFightCountReq; any field decoded into it lands in the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FetchCreditReq")]
    public class FetchCreditReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public FetchCreditReq() { }
        #region IExtensible
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

    }

    /// <summary>
    /// credit and credit_max use tags 1 and 2, as in CreditUpdate. Decoding a FetchCreditMsg
    /// payload as a CreditUpdate fills those two and keeps fetch_credit, tag 3, in the extension
    /// store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FetchCreditMsg")]
    public class FetchCreditMsg : global::ProtoBuf.IExtensible
    {
        private uint _credit;
        private uint _credit_max;
        private uint _fetch_credit;
        private global::ProtoBuf.IExtension extensionObject;

        public FetchCreditMsg() { }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"credit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint credit
        {
            get { return _credit; }
            set { _credit = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"credit_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint credit_max
        {
            get { return _credit_max; }
            set { _credit_max = value; }
        }

        /// <summary>
        /// Required like the others, so fetch_credit 0 still costs two bytes: key 24 and value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fetch_credit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fetch_credit
        {
            get { return _fetch_credit; }
            set { _fetch_credit = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion

    }

    /// <summary>
    /// Two required uint fields. Encoding always emits both, so the smallest message is four bytes:
    /// 8, 0, 16, 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CreditUpdate")]
    public class CreditUpdate : global::ProtoBuf.IExtensible
    {
        private uint _credit;
        private uint _credit_max;

        private global::ProtoBuf.IExtension extensionObject;

        public CreditUpdate() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"credit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint credit
        {
            get { return _credit; }
            set { _credit = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"credit_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint credit_max
        {
            get { return _credit_max; }
            set { _credit_max = value; }
        }

        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion

    }

}
