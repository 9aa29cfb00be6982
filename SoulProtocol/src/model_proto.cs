/*
 * Defines protobuf-net data contracts for the request and reply messages the program exchanges.
 * Each class maps its properties to numbered protocol buffer fields through ProtoMember
 * attributes, and a protobuf-net serializer reads and writes them. Scalars are backing-field
 * properties. Repeated fields are read-only lists created along with their owner, so
 * deserialization adds to them and they are never null. Nested classes (Hole, Item, Pacakge,
 * Puton, Dress) and the shared Chip type are sub-messages embedded in their parents. Every class
 * implements IExtensible and keeps a lazily created extension object, so fields with unrecognized
 * tags are kept when a message is read and written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
    /// <summary>
    /// Message with one required int and five optional ints, all encoded as varints. The optional
    /// ones carry DefaultValue 0, so protobuf-net skips writing any of them that is zero, and a
    /// reader that finds one absent leaves its backing field at the initializer, also 0. Negative
    /// values are allowed, but each costs ten bytes on the wire, because TwosComplement
    /// sign-extends an int to 64 bits before varint encoding.
    /// </summary>
    [Serializable,ProtoContract(Name=@"ProductMsg")]
    public class ProductMsg : IExtensible
    {
        /// <summary>
        /// Required field with no initializer or DefaultValue, so it is written even when 0. For
        /// example, flag = 1 encodes as key byte 0x08 (tag 1 shifted left three, wire type 0)
        /// followed by 0x01.
        /// </summary>
        private int _flag;
        /// <summary>
        /// Holds fields with unrecognized tags found while reading; it stays null until the
        /// serializer asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"flag", DataFormat = DataFormat.TwosComplement)]
        public int flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
    
        /// <summary>
        /// The initializer and the DefaultValue attribute must agree. If only one changed, a zero
        /// would be skipped on write yet read back as the initializer value. For example, equipment
        /// = 300 is written as 0x10 (tag 2, varint) followed by 0xAC 0x02.
        /// </summary>
        private int _equipment = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"equipment", DataFormat = DataFormat.TwosComplement)]
        public int equipment
        {
            get { return _equipment; }
            set { _equipment = value; }
        }
    
        /// <summary>
        /// Tag 3. The order of the attributes on the property has no effect; only the tag number
        /// identifies the field.
        /// </summary>
        private int _equipmentNum = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"equipmentNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int equipmentNum
        {
            get { return _equipmentNum; }
            set { _equipmentNum = value; }
        }
    
        /// <summary>
        /// Optional tag 4; it is omitted from the output whenever it holds 0, so a reader cannot
        /// tell an explicit 0 from an absent field.
        /// </summary>
        private int _srcStonePos = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"srcStonePos", DataFormat = DataFormat.TwosComplement)]
        public int srcStonePos
        {
            get { return _srcStonePos; }
            set { _srcStonePos = value; }
        }
    
        /// <summary>
        /// Optional tag 5, defaulting to 0 and skipped on write in that case, like its neighbours.
        /// </summary>
        private int _desStoneId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"desStoneId", DataFormat = DataFormat.TwosComplement)]
        public int desStoneId
        {
            get { return _desStoneId; }
            set { _desStoneId = value; }
        }
    
        /// <summary>
        /// Optional tag 6; this is the highest tag in this message, so a new field needs tag 7 or
        /// above to keep existing data readable.
        /// </summary>
        private int _desStoneNum = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"desStoneNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int desStoneNum
        {
            get { return _desStoneNum; }
            set { _desStoneNum = value; }
        }
        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. Extensible.GetExtensionObject
        /// returns the stored extension, and it creates and stores a new one through the ref
        /// argument only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request carrying a single required signed pos; zero is still written because the field is
    /// required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdvanceReq")]
    public class AdvanceReq : IExtensible
    {
        /// <summary>
        /// Backing field for the required pos; as a signed int, a negative position is
        /// sign-extended to a ten-byte varint.
        /// </summary>
        private int _pos;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Same lazy extension lookup as every other class here; each instance owns its own
        /// extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply pairing a required pos under tag 1 with a repeated list of Hole sub-messages under tag
    /// 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdvanceMsg")]
    public class AdvanceMsg : IExtensible
    {
        private int _pos;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
    
        /// <summary>
        /// Repeated field with no setter: protobuf-net adds decoded Hole entries to this existing
        /// list. Merging into an instance that already has entries therefore appends to them rather
        /// than replacing them. An empty list writes nothing, and a missing field reads back as an
        /// empty list.
        /// </summary>
        private readonly List<AdvanceMsg.Hole> _holes = new List<AdvanceMsg.Hole>();
        [ProtoMember(2, Name=@"holes", DataFormat = DataFormat.Default)]
        public List<AdvanceMsg.Hole> holes
        {
            get { return _holes; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Sub-message with two required varint ints, index and id. It is written length-delimited
        /// inside AdvanceMsg, and each list element becomes its own tag-2 record there.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Hole")]
        public class Hole : IExtensible
        {
            private int _index;
            private int _id;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
            public int index
            {
                get { return _index; }
                set { _index = value; }
            }
            
            [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }

    /// <summary>
    /// The repeated record is declared before the required suit_id but carries the lower tag. Tag
    /// numbers, not declaration order, identify fields on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateSuitMsg")]
    public class UpdateSuitMsg : IExtensible
    {
        private uint _suit_id;
        private IExtension extensionObject;
        
        /// <summary>
        /// A list of uint without IsPacked, so each element is written as its own tag-1 varint
        /// record rather than one packed block. For example, record {5, 7} writes 0x08 0x05 0x08
        /// 0x07.
        /// </summary>
        private readonly List<uint> _record = new List<uint>();
        [ProtoMember(1, Name=@"record", DataFormat = DataFormat.TwosComplement)]
        public List<uint> record
        {
            get { return _record; }
        }

        /// <summary>
        /// Required, so suit_id is written even when it is 0. Because it is unsigned, values under
        /// 128 fit in one byte after the key.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"suit_id", DataFormat = DataFormat.TwosComplement)]
        public uint suit_id
        {
            get { return _suit_id; }
            set { _suit_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single required unsigned id. For a uint, TwosComplement is a plain varint
    /// with no sign extension.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PutonSuitReq")]
    public class PutonSuitReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with a required id under tag 1 and a repeated list of part/id pairs under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PutonSuitMsg")]
    public class PutonSuitMsg : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Read-only list that the serializer fills in; code building a reply adds Item objects to
        /// it directly.
        /// </summary>
        private readonly List<PutonSuitMsg.Item> _items = new List<PutonSuitMsg.Item>();
        [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
        public List<PutonSuitMsg.Item> items
        {
            get { return _items; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Two required uint fields, part then id. The layout matches FashionPutonMsg.Item and
        /// FashionInfoMsg.Puton, but each is a separate class, so a change to one does not carry
        /// over to the others.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Item")]
        public class Item : IExtensible
        {
            private uint _part;
            private uint _id;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"part", DataFormat = DataFormat.TwosComplement)]
            public uint part
            {
                get { return _part; }
                set { _part = value; }
            }
            [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }

    /// <summary>
    /// Message whose two fields are both optional, so an instance left at its defaults serializes
    /// to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateModelMsg")]
    public class UpdateModelMsg : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Reference-type sub-message that defaults to null. A null avatar is not written, and when
        /// the field is absent on read the property stays null, so callers must check it before
        /// use.
        /// </summary>
        private PAvatar _avatar = default(PAvatar);
        [ProtoMember(1, IsRequired = false, Name=@"avatar", DataFormat = DataFormat.Default)]
        [DefaultValue(default(PAvatar))]
        public PAvatar avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        
        /// <summary>
        /// Defaults to -1 in both the initializer and DefaultValue. As a result, -1 is never
        /// written and an absent field reads back as -1. Any other value, including 0, is written.
        /// An explicit -1 would cost ten bytes as a sign-extended varint.
        /// </summary>
        private int _partner_model = -1;
        [ProtoMember(2, IsRequired = false, Name=@"partner_model", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(-1)]
        public int partner_model
        {
            get { return _partner_model; }
            set { _partner_model = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with no fields; it serializes to zero bytes unless extension data was captured on an
    /// earlier read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionInfoReq")]
    public class FashionInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with two independent repeated lists, package under tag 1 and items under tag 2. Their
    /// entries are not linked by position.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionInfoMsg")]
    public class FashionInfoMsg : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Fixed list of Pacakge entries; the type name is used as it stands, and only the tag
        /// number and ProtoContract matter on the wire.
        /// </summary>
        private readonly List<FashionInfoMsg.Pacakge> _package = new List<FashionInfoMsg.Pacakge>();
        [ProtoMember(1, Name=@"package", DataFormat = DataFormat.Default)]
        public List<FashionInfoMsg.Pacakge> package
        {
            get { return _package; }
        }
        
        /// <summary>
        /// Fixed list of Puton entries under tag 2, each written as its own length-delimited
        /// record.
        /// </summary>
        private readonly List<FashionInfoMsg.Puton> _items = new List<FashionInfoMsg.Puton>();
        [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
        public List<FashionInfoMsg.Puton> items
        {
            get { return _items; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Sub-message with three required uint fields, id, start and interval, under tags 1 to 3.
        /// All three are written even when zero.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Pacakge")]
        public class Pacakge : IExtensible
        {
            private uint _id;
            private uint _start;
            private uint _interval;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            
            [ProtoMember(2, IsRequired = true, Name=@"start", DataFormat = DataFormat.TwosComplement)]
            public uint start
            {
                get { return _start; }
                set { _start = value; }
            }
            
            [ProtoMember(3, IsRequired = true, Name=@"interval", DataFormat = DataFormat.TwosComplement)]
            public uint interval
            {
                get { return _interval; }
                set { _interval = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Sub-message with required part and id, laid out like the Item classes in PutonSuitMsg
        /// and FashionPutonMsg.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Puton")]
        public class Puton : IExtensible
        {
            private uint _part;
            private uint _id;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"part", DataFormat = DataFormat.TwosComplement)]
            public uint part
            {
                get { return _part; }
                set { _part = value; }
            }
            [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }

    /// <summary>
    /// Request with a single required uint id, encoded the same way as the other single-id
    /// requests.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DressInfoReq")]
    public class DressInfoReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Top-level sub-message with required id and state. It is reused as the element type of
    /// DressInfoMsg.Dress.chips, so changing its fields changes that nested layout too.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Chip")]
    public class Chip : IExtensible
    {
        private uint _id;
        private uint _state;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Reply holding a repeated dresses list under tag 1 and two required uint counters under tags
    /// 2 and 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DressInfoMsg")]
    public class DressInfoMsg : IExtensible
    {
        private uint _cowwool;
        private uint _goldcowwool;
        private IExtension extensionObject;
        
        /// <summary>
        /// Each Dress is written as its own tag-1 length-delimited record, and each of those nests
        /// its own Chip records.
        /// </summary>
        private readonly List<DressInfoMsg.Dress> _dresses = new List<DressInfoMsg.Dress>();
        [ProtoMember(1, Name=@"dresses", DataFormat = DataFormat.Default)]
        public List<DressInfoMsg.Dress> dresses
        {
            get { return _dresses; }
        }
        
        /// <summary>
        /// Required, so cowwool is always written, even when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"cowwool", DataFormat = DataFormat.TwosComplement)]
        public uint cowwool
        {
            get { return _cowwool; }
            set { _cowwool = value; }
        }
        
        /// <summary>
        /// Required tag 3; like cowwool, it is written even when 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"goldcowwool", DataFormat = DataFormat.TwosComplement)]
        public uint goldcowwool
        {
            get { return _goldcowwool; }
            set { _goldcowwool = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Nested sub-message with a required id under tag 1 and its repeated chips under tag 4.
        /// Tags 2 and 3 have no property here, so incoming data carrying them is kept in the
        /// extension object instead of being bound to a field.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Dress")]
        public class Dress : IExtensible
        {
            private uint _id;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            
            /// <summary>
            /// Each Chip is written as its own length-delimited tag-4 record. The list object
            /// itself is fixed, so code that needs to replace the chips must clear and refill it.
            /// </summary>
            private readonly List<Chip> _chips = new List<Chip>();
            [ProtoMember(4, Name=@"chips", DataFormat = DataFormat.Default)]
            public List<Chip> chips
            {
                get { return _chips; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }
    
    /// <summary>
    /// Request with two required uints, id and ten_times, both written even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChipChooseReq")]
    public class ChipChooseReq : IExtensible
    {
        private uint _id;
        private uint _ten_times;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [ProtoMember(2, IsRequired = true, Name=@"ten_times", DataFormat = DataFormat.TwosComplement)]
        public uint ten_times
        {
            get { return _ten_times; }
            set { _ten_times = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply whose members are declared in tag order 2, 3, 1. The wire layout still follows the tag
    /// numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChipChooseMsg")]
    public class ChipChooseMsg : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        /// <summary>
        /// Unpacked repeated uint list under tag 2; every element costs a key byte plus its varint.
        /// </summary>
        private readonly List<uint> _chips = new List<uint>();
        [ProtoMember(2, Name=@"chips", DataFormat = DataFormat.TwosComplement)]
        public List<uint> chips
        {
            get { return _chips; }
        }
        
        /// <summary>
        /// Optional tag 3 that defaults to 0 and is skipped on write when 0; an absent gold reads
        /// back as 0.
        /// </summary>
        private uint _gold = default(uint);
        [ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        
        /// <summary>
        /// Required tag 1, written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single required uint id, laid out like FashionBuyReq, FashionRotateReq and
    /// FashionResetReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionPutonReq")]
    public class FashionPutonReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with a required id (tag 1), a repeated items list (tag 2) and a required suit (tag 3).
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionPutonMsg")]
    public class FashionPutonMsg : IExtensible
    {
        private uint _id;
        private uint _suit;
        private IExtension extensionObject;
        
        /// <summary>
        /// Fixed list of part/id pairs filled in by the serializer; an empty list adds nothing to
        /// the output.
        /// </summary>
        private readonly List<FashionPutonMsg.Item> _items = new List<FashionPutonMsg.Item>();
        [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
        public List<FashionPutonMsg.Item> items
        {
            get { return _items; }
        }
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Required tag 3, written even when 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"suit", DataFormat = DataFormat.TwosComplement)]
        public uint suit
        {
            get { return _suit; }
            set { _suit = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Nested pair of required uints, part and id; the ProtoContract name Item is also used by
        /// PutonSuitMsg.Item, and the two are separate nested classes.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Item")]
        public class Item : IExtensible
        {
            private uint _part;
            private uint _id;
            private IExtension extensionObject;
            
            [ProtoMember(1, IsRequired = true, Name=@"part", DataFormat = DataFormat.TwosComplement)]
            public uint part
            {
                get { return _part; }
                set { _part = value; }
            }
            [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public uint id
            {
                get { return _id; }
                set { _id = value; }
            }
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }

    /// <summary>
    /// Request with a single required uint id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionBuyReq")]
    public class FashionBuyReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with the same single required uint id layout. Its bytes match those of several
    /// requests here, so the receiver must know the message type from context, because the payload
    /// does not name it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionBuyMsg")]
    public class FashionBuyMsg : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single required uint id under tag 1, encoded like the other id-only messages.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionRotateReq")]
    public class FashionRotateReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single required uint id; for example, id = 3 encodes as 0x08 0x03.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionRotateMsg")]
    public class FashionRotateMsg : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single required uint id, written even when 0 (as 0x08 0x00).
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionResetReq")]
    public class FashionResetReq : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Single required uint id under tag 1, encoded the same way as the other id-only replies.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FashionResetMsg")]
    public class FashionResetMsg : IExtensible
    {
        private uint _id;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request with a required int isMore and an optional exploreStage.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PExploreReqExplore")]
    public class PExploreReqExplore : IExtensible
    {
        private int _isMore;
        /// <summary>
        /// Initialized to 1 to match DefaultValue(1). A stage of 1 is not written and a missing
        /// field reads back as 1, whereas 0 is written explicitly as 0x10 0x00.
        /// </summary>
        private int _exploreStage = 1;
        private IExtension extensionObject;
        
        /// <summary>
        /// Required signed int, written even when 0; a negative value costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"isMore", DataFormat = DataFormat.TwosComplement)]
        public int isMore
        {
            get { return _isMore; }
            set { _isMore = value; }
        }
        
        [DefaultValue(1)]
        [ProtoMember(2, IsRequired = false, Name=@"exploreStage", DataFormat = DataFormat.TwosComplement)]
        public int exploreStage
        {
            get { return _exploreStage; }
            set { _exploreStage = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message with a required unsigned id and a required signed num. A negative num is
    /// sign-extended to a ten-byte varint, while id never is.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PExploreItem")]
    public class PExploreItem : IExtensible
    {
        private uint _id;
        private int _num;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
