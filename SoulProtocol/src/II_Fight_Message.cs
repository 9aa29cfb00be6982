/*
 * Protobuf-net contracts for in-fight messages: a fight start time, blink and skill-use requests
 * with their Msg counterparts, lists of summoned monster ids, and a deform request whose Msg
 * carries a full PActorInfo. The Req and Msg pairs mostly share fields, and UseSkillReq has one
 * optional point that UseSkillMsg does not. Points are nested PVector2 messages; optional ones
 * start as null and are left off the wire when unset. Each class keeps unknown fields in an
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace SoulProtocol
{
    #region 战斗
    [Serializable, ProtoContract(Name = @"FightStartMsg")]
    public class FightStartMsg : IExtensible
    {
        private float _time;
        
        /// <summary>
        /// FixedSize on a float writes exactly four bytes under the 32-bit wire type, so the value
        /// keeps full single precision whatever its size.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.FixedSize)]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 瞬移
    [Serializable, ProtoContract(Name = @"BlinkReq")]
    public class BlinkReq : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Required, so pos is written even when no PVector2 has been assigned.
        /// </summary>
        private PVector2 _pos;
        
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.Default)]
        public PVector2 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// BlinkMsg has the same field types under the same tags as BlinkReq, so bytes encoded from one
    /// decode cleanly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BlinkMsg")]
    public class BlinkMsg : IExtensible
    {
        private uint _id;
        private PVector2 _pos;
        
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.Default)]
        public PVector2 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 技能
    [Serializable, ProtoContract(Name = @"UseSkillReq")]
    public class UseSkillReq : IExtensible
    {
        private uint _id;
        private uint _skill_id;
        /// <summary>
        /// These null initializers match DefaultValue(null). An unset point is not written, and a
        /// decoder that sees no tag 3, 4 or 5 leaves the property null, so readers must check pos,
        /// dir and loc for null before using them.
        /// </summary>
        private PVector2 _pos = null;
        private PVector2 _dir = null;
        /// <summary>
        /// loc (tag 5) exists only in the request, because UseSkillMsg stops at tag 4. A tag 5
        /// value decoded into UseSkillMsg lands in its extension object instead of a property.
        /// </summary>
        private PVector2 _loc = null;
        
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
        public PVector2 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"dir", DataFormat = DataFormat.Default)]
        public PVector2 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"loc", DataFormat = DataFormat.Default)]
        public PVector2 loc
        {
            get { return _loc; }
            set { _loc = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags so they can be re-encoded.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"UseSkillMsg")]
    public class UseSkillMsg : IExtensible
    {
        private uint _id;
        private uint _skill_id;
        /// <summary>
        /// Same optional, null-by-default pattern as the request: an unset point stays off the wire
        /// and decodes as null.
        /// </summary>
        private PVector2 _pos = null;
        private PVector2 _dir = null;
        
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
        public PVector2 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"dir", DataFormat = DataFormat.Default)]
        public PVector2 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CallMonsterIdsMsg")]
    public class CallMonsterIdsMsg : IExtensible
    {
        /// <summary>
        /// actor_id is tag 1 and owner_id tag 2, while ids is tag 3 even though it is declared
        /// between them.
        /// </summary>
        private uint _actor_id;
        private readonly List<uint> _ids = new List<uint>();
        private uint _owner_id;

        [ProtoMember(1, IsRequired = true, Name = @"actor_id", DataFormat = DataFormat.TwosComplement)]
        public uint actor_id
        {
            get { return _actor_id; }
            set { _actor_id = value; }
        }

        /// <summary>
        /// Not packed, so each id is written as its own tag 3 entry. The list is filled in place on
        /// decode and cannot be replaced through this property.
        /// </summary>
        [ProtoMember(3, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"owner_id", DataFormat = DataFormat.TwosComplement)]
        public uint owner_id
        {
            get { return _owner_id; }
            set { _owner_id = value; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CallMonsterEnterReq")]
    public class CallMonsterEnterReq : IExtensible
    {
        /// <summary>
        /// Here owner_id is tag 1 and ids is tag 2, the reverse of CallMonsterIdsMsg's numbering.
        /// The two classes share field names but are not wire-compatible.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        private uint _owner_id;

        [ProtoMember(2, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        [ProtoMember(1, IsRequired = true, Name = @"owner_id", DataFormat = DataFormat.TwosComplement)]
        public uint owner_id
        {
            get { return _owner_id; }
            set { _owner_id = value; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CallMonsterEnterMsg")]
    public class CallMonsterEnterMsg : IExtensible
    {
        /// <summary>
        /// ids is tag 1 here, and it is the only field. An empty list encodes to a message with no
        /// fields at all.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();

        [ProtoMember(1, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region 变形
    [Serializable, ProtoContract(Name = @"UseSkillDeformReq")]
    public class UseSkillDeformReq : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Declared before the property, unlike in the other classes. Declaration order has no
        /// effect on what is serialized.
        /// </summary>
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"UseSkillDeformMsg")]
    public class UseSkillDeformMsg : IExtensible
    {
        /// <summary>
        /// A required nested PActorInfo, so this message carries a whole actor record rather than
        /// only an id. A null value here cannot be written.
        /// </summary>
        private PActorInfo _actor;
        
        [ProtoMember(1, IsRequired = true, Name = @"actor", DataFormat = DataFormat.Default)]
        public PActorInfo actor
        {
            get { return _actor; }
            set { _actor = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

}
