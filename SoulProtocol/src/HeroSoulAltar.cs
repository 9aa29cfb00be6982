/*
 * Declares three protobuf-net message contracts for altar data: a per-altar state record, a
 * wrapper that carries a repeated list of those records, and an absorb message that names an altar
 * and a target soul by position and ID. The state record is also nested inside rank entries
 * elsewhere in this namespace, so its field numbers form a shared wire layout. Each class keeps an
 * extension object, so fields it does not declare survive a read and a rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name=@"HeroSoulAltarState")]
    public class HeroSoulAltarState : IExtensible
    {
        private bool _isRaidAltar;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it is false, so the
        /// receiver always sees an explicit value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"isRaidAltar", DataFormat = DataFormat.Default)]
        public bool isRaidAltar
        {
            get { return _isRaidAltar; }
            set { _isRaidAltar = value; }
        }
        private int _altarID;
        /// <summary>
        /// TwosComplement is a plain varint: a small non-negative ID takes one or two bytes, but a
        /// negative value such as -1 takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
        public int altarID
        {
            get { return _altarID; }
            set { _altarID = value; }
        }
        private int _grade;
        [ProtoMember(3, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int _cd_start_time;
        [ProtoMember(4, IsRequired = true, Name=@"cd_start_time", DataFormat = DataFormat.TwosComplement)]
        public int cd_start_time
        {
            get { return _cd_start_time; }
            set { _cd_start_time = value; }
        }
        private int _raid_count;
        [ProtoMember(5, IsRequired = true, Name=@"raid_count", DataFormat = DataFormat.TwosComplement)]
        public int raid_count
        {
            get { return _raid_count; }
            set { _raid_count = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare;
        /// Extensible.GetExtensionObject creates it lazily, and only when createIfMissing is true,
        /// so that those fields can be written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulAltarAllState")]
    public class HeroSoulAltarAllState : IExtensible
    {
        /// <summary>
        /// Readonly and getter-only, so protobuf-net adds decoded items into this same instance;
        /// the list is never null, and when it is empty nothing is written for field 1.
        /// </summary>
        private readonly List<HeroSoulAltarState> _states = new List<HeroSoulAltarState>();
        [ProtoMember(1, Name=@"states", DataFormat = DataFormat.Default)]
        public List<HeroSoulAltarState> states
        {
            get { return _states; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulAltarAbsorb")]
    public class HeroSoulAltarAbsorb : IExtensible
    {
        private bool _isRaidAltar;
        [ProtoMember(1, IsRequired = true, Name=@"isRaidAltar", DataFormat = DataFormat.Default)]
        public bool isRaidAltar
        {
            get { return _isRaidAltar; }
            set { _isRaidAltar = value; }
        }
        private int _altarID;
        [ProtoMember(2, IsRequired = true, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
        public int altarID
        {
            get { return _altarID; }
            set { _altarID = value; }
        }
        private int _targetSoulPos;
        /// <summary>
        /// targetSoulPos and targetSoulID travel as separate required fields, and nothing in this
        /// class checks that they describe the same soul.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"targetSoulPos", DataFormat = DataFormat.TwosComplement)]
        public int targetSoulPos
        {
            get { return _targetSoulPos; }
            set { _targetSoulPos = value; }
        }
        private int _targetSoulID;
        [ProtoMember(4, IsRequired = true, Name=@"targetSoulID", DataFormat = DataFormat.TwosComplement)]
        public int targetSoulID
        {
            get { return _targetSoulID; }
            set { _targetSoulID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
