/*
 * Protobuf-net contracts for the fame hall messages. Requests name a fame hall type or class, and
 * the other messages return honor ids, worship results and person records. OnFameHallPersonMsg
 * nests a list of PFameHallPerson, each of which nests a PAvatar, so decoding one message builds
 * that whole tree. Numbers are uint varints and names are strings. Repeated fields are get-only
 * lists that the serializer fills in place, and each class keeps unknown fields in its extension
 * object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"GetFameHallSelfReq")]
    public class GetFameHallSelfReq : IExtensible
    {
        private uint _famehall_type;

        /// <summary>
        /// TwosComplement on a uint gives a plain unsigned varint. A type value from 0 to 127 takes
        /// one byte, and larger values take more.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"famehall_type", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_type
        {
            get { return _famehall_type; }
            set { _famehall_type = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Holds fields with unknown tags so that re-encoding this request keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SaveFameHallSelfReq")]
    public class SaveFameHallSelfReq : IExtensible
    {
        /// <summary>
        /// A repeated field that is not packed, so each id goes out as its own tag 1 entry; three
        /// ids make three tag-value pairs. An empty list writes nothing and decodes back as an
        /// empty list.
        /// </summary>
        private readonly List<uint> _honor_id = new List<uint>();
        [ProtoMember(1, Name = @"honor_id", DataFormat = DataFormat.TwosComplement)]
        public List<uint> honor_id
        {
            get { return _honor_id; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OnFameHallSelfMsg")]
    public class OnFameHallSelfMsg : IExtensible
    {
        /// <summary>
        /// The two lists use separate tags, and nothing in this class checks that they have the
        /// same length or order.
        /// </summary>
        private readonly List<uint> _honor_id = new List<uint>();
        private readonly List<uint> _famehall_type = new List<uint>();

        [ProtoMember(1, Name = @"honor_id", DataFormat = DataFormat.TwosComplement)]
        public List<uint> honor_id
        {
            get { return _honor_id; }
        }

        [ProtoMember(2, Name = @"famehall_type", DataFormat = DataFormat.TwosComplement)]
        public List<uint> famehall_type
        {
            get { return _famehall_type; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name = @"NotifyFameHallMsg")]
    public class NotifyFameHallMsg : IExtensible
    {
        /// <summary>
        /// All five members are required, so each is written even when it is 0. The old and new
        /// entries use matching id and nick pairs under tags 1-2 and 3-4.
        /// </summary>
        private uint _old_id;
        private string _old_nick;
        private uint _new_id;
        private string _new_nick;
        private uint _famehall_type;

        [ProtoMember(1, IsRequired = true, Name = @"old_id", DataFormat = DataFormat.TwosComplement)]
        public uint old_id
        {
            get { return _old_id; }
            set { _old_id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"old_nick", DataFormat = DataFormat.Default)]
        public string old_nick
        {
            // A reference field, so it stays null until a decode or a caller sets it.
            get { return _old_nick; }
            set { _old_nick = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"new_id", DataFormat = DataFormat.TwosComplement)]
        public uint new_id
        {
            get { return _new_id; }
            set { _new_id = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"new_nick", DataFormat = DataFormat.Default)]
        public string new_nick
        {
            get { return _new_nick; }
            set { _new_nick = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"famehall_type", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_type
        {
            get { return _famehall_type; }
            set { _famehall_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"WorshipFameHallReq")]
    public class WorshipFameHallReq : IExtensible
    {
        private uint _famehall_type;
        [ProtoMember(1, IsRequired = true, Name = @"famehall_type", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_type
        {
            get { return _famehall_type; }
            set { _famehall_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OnWorshipFameHallMsg")]
    public class OnWorshipFameHallMsg : IExtensible
    {
        /// <summary>
        /// Members are declared out of tag order: result is tag 1, worship_type tag 3, and
        /// worship_times tag 2 further down. Only the tag numbers decide where each value sits on
        /// the wire.
        /// </summary>
        private uint _result;
        private readonly List<uint> _worship_type = new List<uint>();
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Declared before worship_times but tagged 3, so the serializer writes it after tag 2.
        /// </summary>
        [ProtoMember(3, Name = @"worship_type", DataFormat = DataFormat.TwosComplement)]
        public List<uint> worship_type
        {
            get { return _worship_type; }
        }

        private uint _worship_times;

        [ProtoMember(2, IsRequired = true, Name = @"worship_times", DataFormat = DataFormat.TwosComplement)]
        public uint worship_times
        {
            get { return _worship_times; }
            set { _worship_times = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GetFameHallPersonReq")]
    public class GetFameHallPersonReq : IExtensible
    {
        /// <summary>
        /// The request carries famehall_class rather than the famehall_type used by the other
        /// requests. OnFameHallPersonMsg has a field of the same name under the same tag 1.
        /// </summary>
        private uint _famehall_class;
        [ProtoMember(1, IsRequired = true, Name = @"famehall_class", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_class
        {
            get { return _famehall_class; }
            set { _famehall_class = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PFameHallPerson")]
    public class PFameHallPerson : IExtensible
    {
        /// <summary>
        /// All ten members are required, so each one is written even when it is 0. nick and avatar
        /// go out as length-delimited fields, and the eight uint members as varints.
        /// </summary>
        private uint _famehall_type;
        private uint _id;
        private string _nick;
        private uint _career;
        private uint _level;
        private uint _force;
        /// <summary>
        /// A nested message held by reference. Decoding creates a PAvatar from the embedded bytes,
        /// and encoding writes it as a length-prefixed sub-message.
        /// </summary>
        private PAvatar _avatar;
        /// <summary>
        /// level_rank and force_rank are stored exactly as received; this class neither computes
        /// them nor checks them against level or force.
        /// </summary>
        private uint _level_rank;
        private uint _force_rank;
        private uint _worship_times;

        [ProtoMember(1, IsRequired = true, Name = @"famehall_type", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_type
        {
            get { return _famehall_type; }
            set { _famehall_type = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"career", DataFormat = DataFormat.TwosComplement)]
        public uint career
        {
            get { return _career; }
            set { _career = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"force", DataFormat = DataFormat.TwosComplement)]
        public uint force
        {
            get { return _force; }
            set { _force = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"avatar", DataFormat = DataFormat.Default)]
        public PAvatar avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"level_rank", DataFormat = DataFormat.TwosComplement)]
        public uint level_rank
        {
            get { return _level_rank; }
            set { _level_rank = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"force_rank", DataFormat = DataFormat.TwosComplement)]
        public uint force_rank
        {
            get { return _force_rank; }
            set { _force_rank = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = @"worship_times", DataFormat = DataFormat.TwosComplement)]
        public uint worship_times
        {
            get { return _worship_times; }
            set { _worship_times = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown fields of each person record, so nested records inside OnFameHallPersonMsg
        /// round-trip too.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OnFameHallPersonMsg")]
    public class OnFameHallPersonMsg : IExtensible
    {
        /// <summary>
        /// The types and the persons are separate repeated fields. Each PFameHallPerson also
        /// carries its own famehall_type, so a reader can match a person to a type without relying
        /// on list positions.
        /// </summary>
        private readonly List<uint> _famehall_types = new List<uint>();
        private readonly List<PFameHallPerson> _famehall_person = new List<PFameHallPerson>();
        /// <summary>
        /// Tag 1 even though it is declared last, so on the wire it comes before the two lists.
        /// </summary>
        private uint _famehall_class;

        [ProtoMember(2, Name = @"famehall_types", DataFormat = DataFormat.TwosComplement)]
        public List<uint> famehall_types
        {
            get { return _famehall_types; }
        }

        [ProtoMember(3, Name = @"famehall_person", DataFormat = DataFormat.Default)]
        public List<PFameHallPerson> famehall_person
        {
            get { return _famehall_person; }
        }

        [ProtoMember(1, IsRequired = true, Name = @"famehall_class", DataFormat = DataFormat.TwosComplement)]
        public uint famehall_class
        {
            get { return _famehall_class; }
            set { _famehall_class = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
