/*
 * Describes the raid log. Each record holds one event: an int type code, a number, the other
 * party's ID and nickname, and a 64-bit server time. A wrapper carries a repeated list of these
 * records, and a separate message carries a single target ID. The nested Type enum names codes 1
 * to 5 for the record's type field and has no member for 0. Every record field is required, so
 * each is written even when zero.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name=@"HeroSoulRaidRecord")]
    public class HeroSoulRaidRecord : IExtensible
    {
        private int _type;
        /// <summary>
        /// A plain int rather than Type, so a new record holds 0, which no Type member names, until
        /// the field is set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _number;
        [ProtoMember(2, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _someone_id;
        [ProtoMember(3, IsRequired = true, Name=@"someone_id", DataFormat = DataFormat.TwosComplement)]
        public int someone_id
        {
            get { return _someone_id; }
            set { _someone_id = value; }
        }
        private string _someone_nick;
        /// <summary>
        /// Unlike the nicknames in the raid start reply, this field has no initializer, so it stays
        /// null until assigned.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"someone_nick", DataFormat = DataFormat.Default)]
        public string someone_nick
        {
            get { return _someone_nick; }
            set { _someone_nick = value; }
        }
        private long _server_time;
        /// <summary>
        /// A long written as a TwosComplement varint at seven bits per byte, so any value below
        /// 2^35 fits in five bytes, while a negative value takes ten.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"server_time", DataFormat = DataFormat.TwosComplement)]
        public long server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        [ProtoContract(Name=@"Type")]
        public enum Type
        {
            
            [ProtoEnum(Name=@"Absorb", Value=1)]
            Absorb = 1,
            [ProtoEnum(Name=@"RaidedBySomeoneSuccess", Value=2)]
            RaidedBySomeoneSuccess = 2,
            [ProtoEnum(Name=@"RaidedBySomeoneFailed", Value=3)]
            RaidedBySomeoneFailed = 3,
            [ProtoEnum(Name=@"RaidSomeoneSuccess", Value=4)]
            RaidSomeoneSuccess = 4,
            [ProtoEnum(Name=@"RaidSomeoneFailed", Value=5)]
            RaidSomeoneFailed = 5,
            // The serializer's names for the same wire numbers.
            enemy_robor_snatch = 1,
            enemy_raid = 2,
            enemy_fallback = 3,
            my_snatch = 4,
            my_raid = 5
        }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulRaidRecordList")]
    public class HeroSoulRaidRecordList : IExtensible
    {
        /// <summary>
        /// Getter-only and never null; an empty log writes nothing for field 1 and decodes back to
        /// an empty list.
        /// </summary>
        private readonly List<HeroSoulRaidRecord> _list = new List<HeroSoulRaidRecord>();
        [ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
        public List<HeroSoulRaidRecord> list
        {
            get { return _list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"HeroSoulRaidAddConcern")]
    public class HeroSoulRaidAddConcern : IExtensible
    {
        private int _targetID;
        /// <summary>
        /// The only field, required, so even a targetID of 0 is written explicitly.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"targetID", DataFormat = DataFormat.TwosComplement)]
        public int targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
