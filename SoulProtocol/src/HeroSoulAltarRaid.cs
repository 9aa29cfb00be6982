/*
 * Declares the raid exchange messages: a soul snapshot, a raid request that names a target and an
 * altar, a start reply with an error code plus both sides' nicknames and soul lists, and a confirm
 * request whose reply carries a scene ID. The request and the confirm use the same layout, with
 * raidTargetID at field 1 and altarID at field 2, both required. The optional fields of the
 * replies fall back to 0 or an empty string when absent, so a reader never sees null for them. The
 * nested Error enum gives names to the integers sent in errorID.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name=@"HeroSoulRaidSoul")]
    public class HeroSoulRaidSoul : IExtensible
    {
        private int _exp;
        /// <summary>
        /// All five soul fields are required and so are written even when zero; exp and level are
        /// independent ints here, and nothing ties one to the other.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _id;
        [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _pos;
        [ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _level;
        [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _index;
        [ProtoMember(5, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulRaidDoRaid")]
    public class HeroSoulRaidDoRaid : IExtensible
    {
        private int _raidTargetID;
        [ProtoMember(1, IsRequired = true, Name=@"raidTargetID", DataFormat = DataFormat.TwosComplement)]
        public int raidTargetID
        {
            get { return _raidTargetID; }
            set { _raidTargetID = value; }
        }
        private int _altarID;
        [ProtoMember(2, IsRequired = true, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
        public int altarID
        {
            get { return _altarID; }
            set { _altarID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulRaidDoRaidStart")]
    public class HeroSoulRaidDoRaidStart : IExtensible
    {
        private int _errorID;
        /// <summary>
        /// errorID is a plain int on the wire, not the Error type, so any value decodes even if no
        /// enum member names it; compare it by casting, for example (int)Error.CDUnReached is 5.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorID", DataFormat = DataFormat.TwosComplement)]
        public int errorID
        {
            get { return _errorID; }
            set { _errorID = value; }
        }
        /// <summary>
        /// The initializer matches DefaultValue, so a 0 is skipped on write and an absent field
        /// reads back as 0; if DefaultValue were 5 while the field started at 0, writing 5 would be
        /// skipped and reading would yield 0.
        /// </summary>
        private int _raidTargetID = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"raidTargetID", DataFormat = DataFormat.TwosComplement)]
        public int raidTargetID
        {
            get { return _raidTargetID; }
            set { _raidTargetID = value; }
        }
        private int _altarID = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int altarID
        {
            get { return _altarID; }
            set { _altarID = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, matching DefaultValue(""), so an empty
        /// nickname is not written and a missing one reads back as "".
        /// </summary>
        private string _myNick = "";
        [ProtoMember(4, IsRequired = false, Name=@"myNick", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string myNick
        {
            get { return _myNick; }
            set { _myNick = value; }
        }
        private string _targetNick = "";
        [ProtoMember(5, IsRequired = false, Name=@"targetNick", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string targetNick
        {
            get { return _targetNick; }
            set { _targetNick = value; }
        }
        /// <summary>
        /// The two soul lists are separate repeated fields, 6 and 7, and each element is written as
        /// its own length-prefixed HeroSoulRaidSoul; decoded items are added to these existing
        /// lists, so merging into an already-filled object appends rather than replaces.
        /// </summary>
        private readonly List<HeroSoulRaidSoul> _mySouls = new List<HeroSoulRaidSoul>();
        [ProtoMember(6, Name=@"mySouls", DataFormat = DataFormat.Default)]
        public List<HeroSoulRaidSoul> mySouls
        {
            get { return _mySouls; }
        }

        private readonly List<HeroSoulRaidSoul> _targetSouls = new List<HeroSoulRaidSoul>();
        [ProtoMember(7, Name=@"targetSouls", DataFormat = DataFormat.Default)]
        public List<HeroSoulRaidSoul> targetSouls
        {
            get { return _targetSouls; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// errorID is declared as int, so this nested enum only supplies names for its values and
        /// is not itself a serialized member.
        /// </summary>
        [ProtoContract(Name=@"Error")]
        public enum Error
        {
            
            [ProtoEnum(Name=@"None", Value=0)]
            None = 0,
            [ProtoEnum(Name=@"NoTargetAltar", Value=1)]
            NoTargetAltar = 1,
            [ProtoEnum(Name=@"TargetAltarUnActivated", Value=2)]
            TargetAltarUnActivated = 2,
            [ProtoEnum(Name=@"CannotRaidMyself", Value=3)]
            CannotRaidMyself = 3,
            [ProtoEnum(Name=@"MaxRaidCountReached", Value=4)]
            MaxRaidCountReached = 4,
            [ProtoEnum(Name=@"CDUnReached", Value=5)]
            CDUnReached = 5,
            [ProtoEnum(Name=@"RaidAltarFull", Value=6)]
            RaidAltarFull = 6,
            [ProtoEnum(Name=@"CantGetMySouls", Value=7)]
            CantGetMySouls = 7,
            [ProtoEnum(Name=@"CantGetTargetSouls", Value=8)]
            CantGetTargetSouls = 8,
            [ProtoEnum(Name=@"ErrorSoulCount", Value=9)]
            ErrorSoulCount = 9,
            // The serializer's names for the same wire numbers.
            NONE = 0,
            /// <summary>
            /// Each name in this group shares an integer with one in the first group, for example
            /// SUCCESS and NoTargetAltar are both 1, so they compare equal, and Enum.ToString on
            /// such a value may return either name.
            /// </summary>
            SUCCESS = 1,
            FAILURE = 2,
            NO_ALTAR_INFO = 3,
            MY_SOUL_NO_UNUSE_POS = 4,
            NOT_EXIST_ROB_SOUL = 5,
            CANNT_ROB_NOT_CORE_SOUL = 6,
            SOUL_IS_FULL = 7,
            RAID_TIMES_NOT_ENOUGH = 8,
            NO_ANGER_EVIL_INFO = 9
        }
    }

    /// <summary>
    /// Uses the same field numbers and types as HeroSoulRaidDoRaid, raidTargetID at 1 and altarID
    /// at 2, so the bytes of one also decode as the other.
    /// </summary>
    [Serializable, ProtoContract(Name=@"HeroSoulRaidDoRaidConfirm")]
    public class HeroSoulRaidDoRaidConfirm : IExtensible
    {
        private int _raidTargetID;
        [ProtoMember(1, IsRequired = true, Name=@"raidTargetID", DataFormat = DataFormat.TwosComplement)]
        public int raidTargetID
        {
            get { return _raidTargetID; }
            set { _raidTargetID = value; }
        }
        private int _altarID;
        [ProtoMember(2, IsRequired = true, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
        public int altarID
        {
            get { return _altarID; }
            set { _altarID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"HeroSoulRaidDoRaidConfirmReply")]
    public class HeroSoulRaidDoRaidConfirmReply : IExtensible
    {
        private int _errorID;
        [ProtoMember(1, IsRequired = true, Name=@"errorID", DataFormat = DataFormat.TwosComplement)]
        public int errorID
        {
            get { return _errorID; }
            set { _errorID = value; }
        }
        /// <summary>
        /// Optional with default 0, so a reply that carries only errorID leaves sceneID at 0 after
        /// reading.
        /// </summary>
        private int _sceneID = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"sceneID", DataFormat = DataFormat.TwosComplement)]
        public int sceneID
        {
            get { return _sceneID; }
            set { _sceneID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
