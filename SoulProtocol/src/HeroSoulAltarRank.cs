/*
 * Carries the altar ranking exchange: a request with a type, a page and the requester's ID; a
 * reply that echoes the type and the page along with a list of entries and rank_count; and an
 * entry record with an ID, an order, a name, a force value, a guild name and that entry's altars.
 * Each entry nests HeroSoulAltarState items, so changing that contract also changes how rank
 * entries encode. Protobuf matches fields by number, not by their order in the class, so the
 * reply's list sitting at field 2 between requestType and requestPage has no effect on decoding.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name=@"HeroSoulAltarRankRecord")]
    public class HeroSoulAltarRankRecord : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _order;
        /// <summary>
        /// order is its own field and is independent of the record's position in the reply list;
        /// nothing here keeps the two in step.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"order", DataFormat = DataFormat.TwosComplement)]
        public int order
        {
            get { return _order; }
            set { _order = value; }
        }

        private string _roleName;
        /// <summary>
        /// roleName and guild have no initializers, so they are null on a newly created record.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"roleName", DataFormat = DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private int _partnerForce;
        [ProtoMember(4, IsRequired = true, Name=@"partnerForce", DataFormat = DataFormat.TwosComplement)]
        public int partnerForce
        {
            get { return _partnerForce; }
            set { _partnerForce = value; }
        }
        private string _guild;
        [ProtoMember(5, IsRequired = true, Name=@"guild", DataFormat = DataFormat.Default)]
        public string guild
        {
            get { return _guild; }
            set { _guild = value; }
        }
        /// <summary>
        /// Repeated field 6 of HeroSoulAltarState messages, each written length-prefixed inside
        /// this record's own length-prefixed bytes in the reply list.
        /// </summary>
        private readonly List<HeroSoulAltarState> _exp_altars = new List<HeroSoulAltarState>();
        [ProtoMember(6, Name=@"exp_altars", DataFormat = DataFormat.Default)]
        public List<HeroSoulAltarState> exp_altars
        {
            get { return _exp_altars; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"HeroSoulAltarRankRequest")]
    public class HeroSoulAltarRankRequest : IExtensible
    {
        private int _requestType;
        /// <summary>
        /// requestType and requestPage are both required, so a page value of 0 is still sent
        /// explicitly.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"requestType", DataFormat = DataFormat.TwosComplement)]
        public int requestType
        {
            get { return _requestType; }
            set { _requestType = value; }
        }
        private int _requestPage;
        [ProtoMember(2, IsRequired = true, Name=@"requestPage", DataFormat = DataFormat.TwosComplement)]
        public int requestPage
        {
            get { return _requestPage; }
            set { _requestPage = value; }
        }
        private int _myID;
        /// <summary>
        /// myID is sent only in the request; the reply class has no matching field.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"myID", DataFormat = DataFormat.TwosComplement)]
        public int myID
        {
            get { return _myID; }
            set { _myID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulAltarRank")]
    public class HeroSoulAltarRank : IExtensible
    {
        private int _requestType;
        [ProtoMember(1, IsRequired = true, Name=@"requestType", DataFormat = DataFormat.TwosComplement)]
        public int requestType
        {
            get { return _requestType; }
            set { _requestType = value; }
        }
        private readonly List<HeroSoulAltarRankRecord> _list = new List<HeroSoulAltarRankRecord>();
        /// <summary>
        /// An empty list writes nothing for field 2, so a reply with no entries decodes with an
        /// empty list, not null.
        /// </summary>
        [ProtoMember(2, Name=@"list", DataFormat = DataFormat.Default)]
        public List<HeroSoulAltarRankRecord> list
        {
            get { return _list; }
        }
        private int _requestPage;
        [ProtoMember(3, IsRequired = true, Name=@"requestPage", DataFormat = DataFormat.TwosComplement)]
        public int requestPage
        {
            get { return _requestPage; }
            set { _requestPage = value; }
        }
        private int _rank_count;
        /// <summary>
        /// rank_count is a separate required int; nothing in this class ties it to list.Count.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"rank_count", DataFormat = DataFormat.TwosComplement)]
        public int rank_count
        {
            get { return _rank_count; }
            set { _rank_count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
