/*
 * Encodes and decodes seven message types in protocol buffer wire format, with one static Write
 * and one static Read per type, as part of a TypeModel. Each Write checks the exact runtime type,
 * emits the fields in ascending field-number order, then appends any extension data kept from an
 * earlier read. Each Read loops over field headers until the reader reports zero. It creates the
 * target lazily, registers it with NoteObject, and stores unknown fields as extension data so that
 * a later Write sends them back out. GetKeyImpl maps a Type to its registered key, and returns -1
 * for a type it does not know.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using SoulProtocol;
using System;
using System.Collections.Generic;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {

    /// <summary>
    /// WingSelectReq has one field. stage goes out as field 1 even when it is zero, so stage 3
    /// encodes as bytes 08 03 and stage 0 as 08 00, where 08 is field 1 shifted left three bits
    /// with wire type 0. Any extension data follows.
    /// </summary>
    static void Write(global::SoulProtocol.WingSelectReq obj, ProtoWriter writer)
    {
        // Type references are compared for exact equality, so an instance of a type derived from
        // WingSelectReq is rejected instead of being written with only the base fields. obj must
        // not be null, because calling GetType on null throws.
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WingSelectReq))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WingSelectReq), obj.GetType());
        }
        uint stage = obj.stage;
        // Field 1 has no default check, unlike the optional fields further down, so the receiver
        // sees it on the wire even when its value is zero.
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(stage, writer);
        // Extension data is written last, so fields captured by Read's default branch are
        // re-emitted after the known ones and survive a decode and re-encode round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj may be null or an existing instance to merge into. Fields present in the stream
    /// overwrite that instance's values, and fields absent from the stream leave them as they were.
    /// </summary>
    static global::SoulProtocol.WingSelectReq Read(global::SoulProtocol.WingSelectReq obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Any
        // positive value is the field number of the next field.
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader before its fields are filled, so the
                        // reader's reference tracking can resolve it.
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingSelectReq created = new global::SoulProtocol.WingSelectReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.stage = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingSelectReq created = new global::SoulProtocol.WingSelectReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown field numbers are not skipped and dropped. Their raw bytes are
                        // stored on obj so that Write can send them again.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // This covers an empty stream, where the loop never ran. The caller still gets a new
        // instance instead of null, so the returned value is non-null on every path.
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WingSelectReq created = new global::SoulProtocol.WingSelectReq();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// ret (field 1) is written unconditionally, exp, level and times are omitted when zero, and
    /// mult is repeated. For ret 0, exp 0, level 4, mult [5, 7] and times 0, the bytes are 08 00 18
    /// 04 20 05 20 07.
    /// </summary>
    static void Write(global::SoulProtocol.WingUpLevelMsg obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WingUpLevelMsg))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WingUpLevelMsg), obj.GetType());
        }
        int ret = obj.ret;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // A negative ret is written as a sign-extended varint, so a value such as -1 takes ten
        // bytes on the wire, while values from 0 to 127 take one byte.
        ProtoWriter.WriteInt32(ret, writer);
        uint exp = obj.exp;
        // Skipping zero saves space, but a reader cannot tell an explicit 0 from an absent field:
        // both decode as 0.
        if ((exp != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(exp, writer);
        }
        uint level = obj.level;
        if ((level != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        global::System.Collections.Generic.List<uint> mult = obj.mult;
        // A null list writes nothing, and so does an empty list, because the loop has no items.
        // The two cases cannot be told apart after decoding.
        if ((mult != null))
        {
            global::System.Collections.Generic.List<uint> items = mult;
            {
                // Elements are written unpacked, each with its own field-4 header, in list order.
                // Read accepts this form as well as the packed form.
                foreach (uint item in items)
                {
                    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(item, writer);
                }
            }
        }
        uint times = obj.times;
        if ((times != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(times, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create and extension pattern as the WingSelectReq reader. There is one
    /// case per known field number, and case 4 handles the repeated field.
    /// </summary>
    static global::SoulProtocol.WingUpLevelMsg Read(global::SoulProtocol.WingUpLevelMsg obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ret is read with ReadInt32 to match WriteInt32 in Write, so a ten-byte
                        // negative value decodes back to the same negative number.
                        int value = reader.ReadInt32();
                        obj.ret = value;
                        continue;
                    }
                case 2:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.exp = value;
                        continue;
                    }
                case 3:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.level = value;
                        continue;
                    }
                case 4:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // When mult already holds a list, values are appended to it, so merging
                        // into a populated object extends the list instead of replacing it.
                        global::System.Collections.Generic.List<uint> list = obj.mult;
                        if ((list == null))
                        {
                            list = new System.Collections.Generic.List<uint>();
                        }
                        // Wire type String (length-delimited) means the sender packed the values.
                        // For [5, 7], the bytes after header 22 are 02 05 07: a length of 2
                        // followed by two varints.
                        if (((reader.WireType) == (ProtoBuf.WireType.String)))
                        {
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether bytes remain inside the packed block, so
                            // varints are read until the length given in the prefix is used up.
                            for (; (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)); )
                            {
                                // Each varint in the block becomes one element, in the order it
                                // was sent.
                                list.Add(reader.ReadUInt32());
                            }
                            // EndSubItem must be paired with the StartSubItem token so that the
                            // reader returns to the bounds of the enclosing message.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // In the unpacked form each value has its own header, and the first
                            // header was already consumed by the outer loop. One value is read
                            // before TryReadFieldHeader checks whether the next header carries the
                            // same field number.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    }
                case 5:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.times = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WingUpLevelMsg created = new global::SoulProtocol.WingUpLevelMsg();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// WingUpLevelReq writes num as field 1 and kind as field 2 with no zero checks, so both appear
    /// on the wire even when zero, followed by any extension data. For num 10 and kind 1, the bytes
    /// are 08 0A 10 01.
    /// </summary>
    static void Write(global::SoulProtocol.WingUpLevelReq obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WingUpLevelReq))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WingUpLevelReq), obj.GetType());
        }
        uint num = obj.num;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        // kind is signed. WriteInt32 here and ReadInt32 in Read keep the value intact, but a
        // negative kind costs ten bytes.
        int kind = obj.kind;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(kind, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes WingUpLevelReq fields 1 and 2. A repeated field number overwrites the earlier value,
    /// so the last occurrence in the stream wins.
    /// </summary>
    static global::SoulProtocol.WingUpLevelReq Read(global::SoulProtocol.WingUpLevelReq obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelReq created = new global::SoulProtocol.WingUpLevelReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.num = value;
                        continue;
                    }
                case 2:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelReq created = new global::SoulProtocol.WingUpLevelReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.kind = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpLevelReq created = new global::SoulProtocol.WingUpLevelReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WingUpLevelReq created = new global::SoulProtocol.WingUpLevelReq();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// WingUpStageMsg uses the same layout as WingUpLevelMsg: ret is always written, stage and days
    /// are skipped when zero, and addShow is written unpacked under field 3. For ret 1, stage 2,
    /// addShow [9] and days 0, the bytes are 08 01 10 02 18 09.
    /// </summary>
    static void Write(global::SoulProtocol.WingUpStageMsg obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WingUpStageMsg))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WingUpStageMsg), obj.GetType());
        }
        int ret = obj.ret;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(ret, writer);
        uint stage = obj.stage;
        if ((stage != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(stage, writer);
        }
        global::System.Collections.Generic.List<uint> addShow = obj.addShow;
        // As with mult, a null or empty addShow produces no bytes for field 3.
        if ((addShow != null))
        {
            global::System.Collections.Generic.List<uint> items = addShow;
            {
                foreach (uint item in items)
                {
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(item, writer);
                }
            }
        }
        uint days = obj.days;
        if ((days != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(days, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads WingUpStageMsg. Case 3 accepts addShow either packed or as repeated field-3 entries,
    /// and unknown fields go to extension data.
    /// </summary>
    static global::SoulProtocol.WingUpStageMsg Read(global::SoulProtocol.WingUpStageMsg obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.ret = value;
                        continue;
                    }
                case 2:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.stage = value;
                        continue;
                    }
                case 3:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // When addShow already holds a list, values are appended to it, so
                        // decoding into a populated object adds to its entries.
                        global::System.Collections.Generic.List<uint> list = obj.addShow;
                        if ((list == null))
                        {
                            list = new System.Collections.Generic.List<uint>();
                        }
                        // In the packed form, addShow [9, 12] arrives as 1A 02 09 0C: the header
                        // with wire type 2, then the byte length, then the varints.
                        if (((reader.WireType) == (ProtoBuf.WireType.String)))
                        {
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            for (; (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)); )
                            {
                                list.Add(reader.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // In the unpacked form, the value for the header just read is taken
                            // first. Consecutive headers with the same field number are then
                            // consumed here, rather than going back to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    }
                case 4:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.days = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // When no bytes were read, a fresh WingUpStageMsg is returned instead of null.
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WingUpStageMsg created = new global::SoulProtocol.WingUpStageMsg();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// WingUpStageReq has the same two-field layout as WingUpLevelReq, with num as field 1 and kind
    /// as field 2, both written even when zero. The two request types therefore produce identical
    /// bytes for the same values.
    /// </summary>
    static void Write(global::SoulProtocol.WingUpStageReq obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WingUpStageReq))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WingUpStageReq), obj.GetType());
        }
        uint num = obj.num;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
        int kind = obj.kind;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(kind, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads WingUpStageReq. Cases 1 and 2 assign the latest value seen, and other field numbers
    /// are kept as extension data.
    /// </summary>
    static global::SoulProtocol.WingUpStageReq Read(global::SoulProtocol.WingUpStageReq obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageReq created = new global::SoulProtocol.WingUpStageReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.num = value;
                        continue;
                    }
                case 2:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageReq created = new global::SoulProtocol.WingUpStageReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.kind = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WingUpStageReq created = new global::SoulProtocol.WingUpStageReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WingUpStageReq created = new global::SoulProtocol.WingUpStageReq();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// WorldMsg writes id (field 1) and vipbadgelv (field 4) unconditionally, nick (2) and txt (3)
    /// only when not null, and field 5 only when non-zero. Field 5 takes its value from the member
    /// t.
    /// </summary>
    static void Write(global::SoulProtocol.WorldMsg obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WorldMsg))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WorldMsg), obj.GetType());
        }
        uint id = obj.id;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        string nick = obj.nick;
        // A null nick is omitted. An empty string is not null, so it is written as header 12
        // followed by length 00.
        if ((nick != null))
        {
            // Strings use wire type String: a length prefix, then the UTF-8 bytes. The length
            // counts bytes, not characters, so a non-ASCII character adds more than one to it.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(nick, writer);
        }
        string txt = obj.txt;
        if ((txt != null))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(txt, writer);
        }
        uint vipbadgelv = obj.vipbadgelv;
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(vipbadgelv, writer);
        // Field 5 is read from obj.t into a local and skipped when zero, so a zero value and an
        // absent field decode the same way.
        uint time = obj.t;
        if ((time != default(uint)))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(time, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads WorldMsg. String fields are assigned only when the reader returns a non-null string,
    /// so a null result leaves the member's previous value in place.
    /// </summary>
    static global::SoulProtocol.WorldMsg Read(global::SoulProtocol.WorldMsg obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.id = value;
                        continue;
                    }
                case 2:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        // A null text leaves nick unchanged, which matters when merging into an
                        // existing object that already holds a nick.
                        if ((text != null))
                        {
                            obj.nick = text;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string text = reader.ReadString();
                        if ((text != null))
                        {
                            obj.txt = text;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.vipbadgelv = value;
                        continue;
                    }
                case 5:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        // Field 5 is stored into t, the same member Write reads it from.
                        obj.t = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown WorldMsg fields, for example field number 6, are stored rather
                        // than skipped, so Write re-emits them after field 5.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WorldMsg created = new global::SoulProtocol.WorldMsg();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// WorshipFameHallReq carries one value, famehall_type, written as field 1 even when zero. A
    /// value of 2 encodes as 08 02, followed by any extension data.
    /// </summary>
    static void Write(global::SoulProtocol.WorshipFameHallReq obj, ProtoWriter writer)
    {
        if (((object)(obj.GetType()) != (object)(typeof(global::SoulProtocol.WorshipFameHallReq))))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.WorshipFameHallReq), obj.GetType());
        }
        uint famehallType = obj.famehall_type;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(famehallType, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads WorshipFameHallReq with the same pattern: field 1 goes into famehall_type, anything
    /// else into extension data, and an empty stream yields a new instance.
    /// </summary>
    static global::SoulProtocol.WorshipFameHallReq Read(global::SoulProtocol.WorshipFameHallReq obj, ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0; )
        {
            switch (field)
            {
                case 1:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorshipFameHallReq created = new global::SoulProtocol.WorshipFameHallReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        uint value = reader.ReadUInt32();
                        obj.famehall_type = value;
                        continue;
                    }
                default:
                    {
                        if (((object)(obj) == (object)(null)))
                        {
                            global::SoulProtocol.WorshipFameHallReq created = new global::SoulProtocol.WorshipFameHallReq();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (((object)(obj) == (object)(null)))
        {
            global::SoulProtocol.WorshipFameHallReq created = new global::SoulProtocol.WorshipFameHallReq();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Gives the TypeModel a numeric key for a type by looking it up in knownTypes, the map from
    /// Type to key that this class consults.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
        int key;
        // Returns the stored key when the type is registered. -1 tells the caller that this model
        // has no key for the type.
        if (knownTypes.TryGetValue(type, out key))
        {
            return key;
        }
        return -1;
    }
}
