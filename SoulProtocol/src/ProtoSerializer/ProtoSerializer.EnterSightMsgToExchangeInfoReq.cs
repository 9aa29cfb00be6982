/*
 * Serializes and deserializes a set of protocol message types for protobuf-net by hand, with one
 * static Write and one Read overload per type. Each Write checks the exact runtime type, emits
 * known fields by field number, and then appends any stored unknown fields. Each Read loops over
 * field headers until the reader reports the end of the current message or sub-item, creating the
 * object only when needed. Nested messages go through the matching overload, wrapped in paired
 * StartSubItem and EndSubItem calls, so the overloads call one another by the static type of the
 * argument. Repeated fields are written one header per element, and Read accepts both the packed
 * and unpacked forms where the code allows.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Unsigned fields 1, 2, 4, 6 and 7 are written even when zero, whereas strings and
    /// sub-messages are skipped when null. On the wire, a null honor list and an empty honor list
    /// look the same, since neither emits anything.
    /// </summary>
    private static void Write(EnterSightMsg value, ProtoWriter writer) {
        // A derived instance is rejected here instead of being written as its base type, so only
        // exact EnterSightMsg objects reach the field writes below.
        if (value.GetType() != typeof(EnterSightMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnterSightMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.tid, writer);
        string nick = value.nick;
        if (nick != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(nick, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.speed, writer);
        // One token variable serves every nested message in turn, and each StartSubItem must be
        // closed by its own EndSubItem before the next field header is written.
        SubItemToken token;
        PAvatar avatar = value.avatar;
        if (avatar != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // The nested message is written between StartSubItem and EndSubItem so the writer can
            // put a length prefix in front of its bytes, as the String wire type of field 5
            // requires.
            token = ProtoWriter.StartSubItem(avatar, writer);
            Write(avatar, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.partner, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.vipbadgelv, writer);
        // Each element gets its own field-8 header (the unpacked form), so a list [3, 5] is
        // written as two separate field-8 varints rather than one length-delimited block.
        List<uint> honor = value.honor;
        if (honor != null) {
            foreach (uint item in honor) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(item, writer);
            }
        }
        string guildName = value.guild_name;
        if (guildName != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(guildName, writer);
        }
        PVector2 curPos = value.curPos;
        if (curPos != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            token = ProtoWriter.StartSubItem(curPos, writer);
            Write(curPos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PVector2 desPos = value.desPos;
        if (desPos != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            token = ProtoWriter.StartSubItem(desPos, writer);
            Write(desPos, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PVector2 dir = value.dir;
        if (dir != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            token = ProtoWriter.StartSubItem(dir, writer);
            Write(dir, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Writes back any fields that Read put into extension data because no case handled them,
        // so unknown field numbers survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// If value is non-null, the incoming fields are merged into it: scalars are overwritten, and a
    /// field that appears twice keeps its last value. The loop ends when ReadFieldHeader returns
    /// zero or less, which marks the end of the stream or of the enclosing sub-item.
    /// </summary>
    private static EnterSightMsg Read(EnterSightMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only after the first header arrives, and it is registered
            // with NoteObject before any field is assigned to it.
            if (value == null) {
                value = new EnterSightMsg();
                ProtoReader.NoteObject(value, reader);
            }
            SubItemToken token;
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.tid = reader.ReadUInt32();
                    break;
                case 3: {
                    string nick = reader.ReadString();
                    // A null result leaves any nick already on a merged-into object untouched
                    // instead of clearing it.
                    if (nick != null) {
                        value.nick = nick;
                    }
                    break;
                }
                case 4:
                    value.speed = reader.ReadUInt32();
                    break;
                case 5: {
                    // The current avatar is passed in so that a repeated field 5 merges into the
                    // same PAvatar, following protobuf's merge rule for sub-messages. Passing null
                    // would make a later occurrence replace the earlier one entirely.
                    PAvatar existing = value.avatar;
                    token = ProtoReader.StartSubItem(reader);
                    PAvatar avatar = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (avatar != null) {
                        value.avatar = avatar;
                    }
                    break;
                }
                case 6:
                    value.partner = reader.ReadUInt32();
                    break;
                case 7:
                    value.vipbadgelv = reader.ReadUInt32();
                    break;
                case 8: {
                    List<uint> honor = value.honor;
                    if (honor == null) {
                        honor = new List<uint>();
                    }
                    // With the String wire type, the values are packed: one length-delimited block
                    // of varints, which HasSubValue walks until the block is used up. Otherwise
                    // each value carries its own header. In that case the first value is read, and
                    // TryReadFieldHeader keeps consuming headers only while they repeat field 8.
                    if (reader.WireType == WireType.String) {
                        SubItemToken packed = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            honor.Add(reader.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(packed, reader);
                    } else {
                        // For an unpacked input such as field 8 = 3, field 8 = 5, field 9, the
                        // loop adds 3 and then 5. It then stops at field 9 without consuming that
                        // header, so the outer loop still sees it.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            honor.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 9: {
                    string guildName = reader.ReadString();
                    if (guildName != null) {
                        value.guild_name = guildName;
                    }
                    break;
                }
                case 10: {
                    PVector2 existing = value.curPos;
                    token = ProtoReader.StartSubItem(reader);
                    PVector2 curPos = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (curPos != null) {
                        value.curPos = curPos;
                    }
                    break;
                }
                case 11: {
                    PVector2 existing = value.desPos;
                    token = ProtoReader.StartSubItem(reader);
                    PVector2 desPos = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (desPos != null) {
                        value.desPos = desPos;
                    }
                    break;
                }
                case 12: {
                    PVector2 existing = value.dir;
                    token = ProtoReader.StartSubItem(reader);
                    PVector2 dir = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (dir != null) {
                        value.dir = dir;
                    }
                    break;
                }
                // Any field number not listed above, including ones this code has no case for, is
                // kept as extension data on the object rather than discarded.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Input with no field headers at all still yields a fresh, registered EnterSightMsg, so
        // callers never get null back from Read.
        if (value == null) {
            value = new EnterSightMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field 1 is always written, even when stageId is zero.
    /// </summary>
    private static void Write(EnterStageReq value, ProtoWriter writer) {
        if (value.GetType() != typeof(EnterStageReq)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EnterStageReq), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.stageId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static EnterStageReq Read(EnterStageReq value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new EnterStageReq();
                ProtoReader.NoteObject(value, reader);
            }
            // With only one known field, a single if stands in for the switch, and every other
            // field number goes to extension data.
            if (field == 1) {
                value.stageId = reader.ReadUInt32();
            } else {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            value = new EnterStageReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Field 1 is written even when pos is zero. As a protobuf int32 varint, a negative pos takes
    /// ten bytes on the wire.
    /// </summary>
    private static void Write(EraseMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(EraseMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EraseMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.pos, writer);
        List<EraseMsg.Hole> holes = value.holes;
        if (holes != null) {
            // Each Hole is written as its own length-prefixed field-2 entry through the Hole
            // overload below.
            foreach (EraseMsg.Hole hole in holes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(hole, writer);
                Write(hole, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static EraseMsg Read(EraseMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new EraseMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.pos = reader.ReadInt32();
                    break;
                case 2: {
                    List<EraseMsg.Hole> holes = value.holes;
                    if (holes == null) {
                        holes = new List<EraseMsg.Hole>();
                    }
                    // The field number is captured once so that the do-while can keep reading
                    // consecutive field-2 entries in one pass. Repeated Hole entries are always
                    // read in the unpacked form; no packed branch exists here.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a new Hole instead of merging it into an
                        // earlier one, so three field-2 entries produce three list entries.
                        EraseMsg.Hole hole = Read((EraseMsg.Hole)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        holes.Add(hole);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new EraseMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Both int32 fields are written unconditionally. Read sets whichever of them arrive and leaves
    /// the rest at their initial values.
    /// </summary>
    private static void Write(EraseMsg.Hole value, ProtoWriter writer) {
        if (value.GetType() != typeof(EraseMsg.Hole)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EraseMsg.Hole), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static EraseMsg.Hole Read(EraseMsg.Hole value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new EraseMsg.Hole();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.index = reader.ReadInt32();
                    break;
                case 2:
                    value.id = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new EraseMsg.Hole();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// EraseReq uses the same two-varint layout as Hole: pos as field 1 and index as field 2, both
    /// always written.
    /// </summary>
    private static void Write(EraseReq value, ProtoWriter writer) {
        if (value.GetType() != typeof(EraseReq)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EraseReq), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.pos, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.index, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Repeated pos or index fields overwrite one another, so only the last occurrence of each is
    /// kept.
    /// </summary>
    private static EraseReq Read(EraseReq value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new EraseReq();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.pos = reader.ReadInt32();
                    break;
                case 2:
                    value.index = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new EraseReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Unlike the other writers, this one omits default values. errorStr is skipped when it is null
    /// or empty, and errorNo is skipped when it is 0. So an ErrorMsg with errorNo 0 produces no
    /// field 2, and on reading, errorNo keeps the new instance's initial value.
    /// </summary>
    private static void Write(ErrorMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(ErrorMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ErrorMsg), value.GetType());
        }
        string errorStr = value.errorStr;
        if (errorStr != null && errorStr != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(errorStr, writer);
        }
        int errorNo = value.errorNo;
        if (errorNo != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorNo, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static ErrorMsg Read(ErrorMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ErrorMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    string errorStr = reader.ReadString();
                    // The null check keeps an existing errorStr when the reader yields null. An
                    // empty string that is present on the wire is still assigned.
                    if (errorStr != null) {
                        value.errorStr = errorStr;
                    }
                    break;
                }
                case 2:
                    value.errorNo = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ErrorMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// A single int32 id goes out as field 1, and it is written even when zero.
    /// </summary>
    private static void Write(EventRsp value, ProtoWriter writer) {
        if (value.GetType() != typeof(EventRsp)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EventRsp), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static EventRsp Read(EventRsp value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new EventRsp();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1) {
                value.id = reader.ReadInt32();
            } else {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            value = new EventRsp();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Each info element becomes its own field-1 sub-message, and rank follows as field 2, always
    /// written. With an info list of two entries, the output is field 1, field 1, then field 2.
    /// </summary>
    private static void Write(ExchangeInfoMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(ExchangeInfoMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeInfoMsg), value.GetType());
        }
        List<ExchangeInfoMsg.Info> infos = value.info;
        if (infos != null) {
            foreach (ExchangeInfoMsg.Info info in infos) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.rank, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static ExchangeInfoMsg Read(ExchangeInfoMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ExchangeInfoMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<ExchangeInfoMsg.Info> infos = value.info;
                    if (infos == null) {
                        infos = new List<ExchangeInfoMsg.Info>();
                    }
                    // Consecutive field-1 headers are read in one pass. Each element is decoded
                    // from null into a new Info and added in the order it arrives.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ExchangeInfoMsg.Info info = Read((ExchangeInfoMsg.Info)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        infos.Add(info);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    value.rank = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ExchangeInfoMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// id and num are written as two unsigned varints regardless of their values.
    /// </summary>
    private static void Write(ExchangeInfoMsg.Info value, ProtoWriter writer) {
        if (value.GetType() != typeof(ExchangeInfoMsg.Info)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeInfoMsg.Info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.num, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Unsigned fields read here never become negative. A repeated id or num keeps only its last
    /// value.
    /// </summary>
    private static ExchangeInfoMsg.Info Read(ExchangeInfoMsg.Info value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new ExchangeInfoMsg.Info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadUInt32();
                    break;
                case 2:
                    value.num = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new ExchangeInfoMsg.Info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// ExchangeInfoReq has no known fields, so its wire form consists only of whatever extension
    /// data a previous Read captured. A freshly constructed instance writes nothing.
    /// </summary>
    private static void Write(ExchangeInfoReq value, ProtoWriter writer) {
        if (value.GetType() != typeof(ExchangeInfoReq)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeInfoReq), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static ExchangeInfoReq Read(ExchangeInfoReq value, ProtoReader reader) {
        // Every header, whatever its number, is routed to extension data. Empty input still
        // returns a new, registered ExchangeInfoReq through the check after the loop.
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                value = new ExchangeInfoReq();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new ExchangeInfoReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
