/*
 * Hand-written protobuf-net encoding and decoding for a group of raid messages, the soul and
 * record items nested in them, two enums, and a single-field coin message. Each Write rejects
 * subclasses and emits fields in ascending field-number order as a wire header followed by the
 * value. It wraps nested items in length-prefixed sub-items by calling the matching Write
 * overload, then appends stored extension data. Each Read loops over field headers until the
 * reader reports the end. It creates and registers the target object lazily on the first field,
 * routes unknown field numbers into extension data, and never returns null. DoRaidStart relies on
 * the HeroSoulRaidSoul overloads and RecordList on the HeroSoulRaidRecord overloads, chosen by the
 * static type of the first argument.
 */
using global::System;
using global::ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
/// <summary>
/// Decodes a raid-confirm message, merging into the given instance when one is passed and otherwise
/// building one on the first field. Fields 1 and 2 go to raidTargetID and altarID as varint int32.
/// If a field repeats, the last value read wins because each occurrence simply overwrites.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidDoRaidConfirm Read(global::SoulProtocol.HeroSoulRaidDoRaidConfirm value, global::ProtoBuf.ProtoReader source)
{
    int num;
    // ReadFieldHeader yields the next field number, or 0 once the message, or the enclosing
    // sub-item's length, is used up; that 0 is what ends the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                // The instance is created and registered with NoteObject before any field is
                // stored, so the reader's object tracking sees it. The guard repeats in every case
                // because any field, known or unknown, may arrive first.
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirm();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num3 = source.ReadInt32();
                value.raidTargetID = num3;
                break;
            }
            case 2:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirm();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num4 = source.ReadInt32();
                value.altarID = num4;
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirm();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Unknown field numbers are kept, not skipped: AppendExtensionData stores the raw
                // field on the object, so a Write that calls AppendExtensionData can emit it again
                // and data from a newer schema survives a round trip.
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    // A message with zero fields still produces a new, registered instance, so callers never
    // receive null from this method.
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirm();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Encodes the confirm reply. errorID is always written as field 1, and sceneID as field 2 only
/// when it is nonzero. Example: errorID 0 and sceneID 0 give just the bytes 08 00; with sceneID 5
/// the bytes 10 05 follow.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply value, global::ProtoBuf.ProtoWriter sink)
{
    // Only the exact type is accepted; a subclass throws through ThrowUnexpectedSubtype, since
    // this writer emits only the base type's fields and would silently drop the rest.
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply), value.GetType());
    }
    // errorID has no default check, so a zero code is still sent and the reader always finds field
    // 1. A negative code is sign-extended and takes ten varint bytes.
    int num2 = value.errorID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, sink);
    int num3 = value.sceneID;
    // A zero sceneID is omitted. On read, field 2 is then absent and the reader leaves sceneID as
    // the instance already holds it.
    if(num3 != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, sink);
    }
    // Extension data goes after all known fields, so unknown fields captured by Read come back out
    // at the end of the message.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Mirrors the reply Write: field 1 fills errorID and field 2 fills sceneID. A missing field 2,
/// which is how a zero sceneID was sent, leaves that field untouched.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply Read(global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num2 = source.ReadInt32();
                value.errorID = num2;
                break;
            }
            case 2:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num5 = source.ReadInt32();
                value.sceneID = num5;
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidDoRaidConfirmReply();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Encodes the raid-start message: three ints, two nicknames, then two repeated soul lists as
/// fields 6 and 7. Each list element becomes its own length-delimited entry.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidDoRaidStart value, global::ProtoBuf.ProtoWriter sink)
{
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HeroSoulRaidDoRaidStart)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulRaidDoRaidStart), value.GetType());
    }
    // errorID is always written, even when zero, while the two ids below are dropped when zero.
    int num6 = value.errorID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num6, sink);
    int num7 = value.raidTargetID;
    if(num7 != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
        global::ProtoBuf.ProtoWriter.WriteInt32(num7, sink);
    }
    int num8 = value.altarID;
    if(num8 != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
        global::ProtoBuf.ProtoWriter.WriteInt32(num8, sink);
    }
    string str = value.myNick;
    // Null and empty nicknames are both omitted, so after a round trip an empty nickname and a
    // missing one look the same to the reader. The field 4 header byte is 0x22, which is field 4
    // shifted left 3 with wire type 2.
    if (str != null && str != string.Empty) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, sink);
        global::ProtoBuf.ProtoWriter.WriteString(str, sink);
    }
    string str2 = value.targetNick;
    if (str2 != null && str2 != string.Empty) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, sink);
        global::ProtoBuf.ProtoWriter.WriteString(str2, sink);
    }
    // A null list writes nothing, exactly like an empty one. Elements go out in list order and the
    // reader appends them in the same order. An element must not be null, because the nested Write
    // calls GetType on it.
    global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul> list = value.mySouls;
    if (list != null) {
        global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul>.Enumerator enumerator = list.GetEnumerator();
        try {
            while(enumerator.MoveNext()) {
                global::SoulProtocol.HeroSoulRaidSoul subValue = enumerator.Current;
                // The header byte here is 0x32, which is field 6 with wire type 2. It is written
                // once per soul, so three souls produce three separate field-6 entries rather than
                // one packed block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, sink);
                // StartSubItem reserves the length prefix and EndSubItem fills it in after the
                // nested Write. The token has to be closed for this soul before the next header is
                // written.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, sink);
                Write(subValue, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, sink);
            }
        } finally {
            // The finally block disposes the list enumerator even when a nested Write throws
            // partway through the list.
            enumerator.Dispose();
        }
    }
    // targetSouls repeats the mySouls pattern under field 7, with header byte 0x3A.
    global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul> list2 = value.targetSouls;
    if (list2 != null) {
        global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul>.Enumerator enumerator2 = list2.GetEnumerator();
        try {
            while(enumerator2.MoveNext()) {
                global::SoulProtocol.HeroSoulRaidSoul subValue2 = enumerator2.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(subValue2, sink);
                Write(subValue2, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, sink);
            }
        } finally {
            enumerator2.Dispose();
        }
    }
    // Unknown fields kept by the matching Read are re-emitted after fields 1 to 7.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Decodes the raid-start message field by field. The strings go through a null check, and the two
/// soul lists are read by inner loops that consume runs of the same field number.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidDoRaidStart Read(global::SoulProtocol.HeroSoulRaidDoRaidStart value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num2 = source.ReadInt32();
                value.errorID = num2;
                break;
            }
            case 2:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num5 = source.ReadInt32();
                value.raidTargetID = num5;
                break;
            }
            case 3:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num6 = source.ReadInt32();
                value.altarID = num6;
                break;
            }
            case 4:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // The nickname is assigned only when ReadString returns non-null, so a present
                // field always replaces the previous value.
                string str = source.ReadString();
                if (str != null) {
                    value.myNick = str;
                }
                break;
            }
            case 5:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                string str2 = source.ReadString();
                if (str2 != null) {
                    value.targetNick = str2;
                }
                break;
            }
            case 6:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul> list = value.mySouls;
                if (list == null) list = new global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul>();
                // FieldNumber captures the current number, 6, so the do-while below can keep
                // reading adjacent field-6 entries without returning to the outer switch.
                int num14 = source.FieldNumber;
                do
                {
                    // Each element starts from default, which is null, so the nested Read builds a
                    // fresh soul instead of merging into an earlier one.
                    global::SoulProtocol.HeroSoulRaidSoul subValue = default(global::SoulProtocol.HeroSoulRaidSoul);
                    // StartSubItem reads the length prefix and limits the nested Read to it.
                    // EndSubItem then checks that the reader stopped exactly at that boundary.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    subValue = Read(subValue, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subValue);
                } while (source.TryReadFieldHeader(num14));
                break;
            }
            case 7:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul> list2 = value.targetSouls;
                if (list2 == null) list2 = new global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidSoul>();
                // Same run-reading pattern as field 6, keyed on field 7, so adjacent target souls
                // are read in one pass.
                int num17 = source.FieldNumber;
                do
                {
                    global::SoulProtocol.HeroSoulRaidSoul subValue2 = default(global::SoulProtocol.HeroSoulRaidSoul);
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    subValue2 = Read(subValue2, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    list2.Add(subValue2);
                } while (source.TryReadFieldHeader(num17));
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidDoRaidStart();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Writes the raid-start error enum as a field-1 varint. Each named member maps to a fixed wire
/// number from NONE = 0 up to NO_ANGER_EVIL_INFO = 9, independent of the members' numeric values in
/// C#.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidDoRaidStart.Error value, global::ProtoBuf.ProtoWriter source)
{
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
    switch (value)
    {
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NONE:{
            global::ProtoBuf.ProtoWriter.WriteInt32(0, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.SUCCESS:{
            global::ProtoBuf.ProtoWriter.WriteInt32(1, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.FAILURE:{
            global::ProtoBuf.ProtoWriter.WriteInt32(2, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NO_ALTAR_INFO:{
            global::ProtoBuf.ProtoWriter.WriteInt32(3, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.MY_SOUL_NO_UNUSE_POS:{
            global::ProtoBuf.ProtoWriter.WriteInt32(4, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NOT_EXIST_ROB_SOUL:{
            global::ProtoBuf.ProtoWriter.WriteInt32(5, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.CANNT_ROB_NOT_CORE_SOUL:{
            global::ProtoBuf.ProtoWriter.WriteInt32(6, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.SOUL_IS_FULL:{
            global::ProtoBuf.ProtoWriter.WriteInt32(7, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.RAID_TIMES_NOT_ENOUGH:{
            global::ProtoBuf.ProtoWriter.WriteInt32(8, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NO_ANGER_EVIL_INFO:{
            global::ProtoBuf.ProtoWriter.WriteInt32(9, source);
            break;
        }
        // Any value outside the ten named members, such as one cast from 10, throws rather than
        // writing, so only 0 to 9 ever reach the wire.
        default:{
            global::ProtoBuf.ProtoWriter.ThrowEnumException(source, value);
            break;
        }
    }
}

/// <summary>
/// Reads one varint and maps 0 to 9 back to the members. The incoming value argument is only
/// overwritten, never consulted.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidDoRaidStart.Error Read(global::SoulProtocol.HeroSoulRaidDoRaidStart.Error value, global::ProtoBuf.ProtoReader source)
{
    int num = source.ReadInt32();
    switch (num)
    {
        case 0:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NONE;
            break;
        case 1:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.SUCCESS;
            break;
        case 2:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.FAILURE;
            break;
        case 3:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NO_ALTAR_INFO;
            break;
        case 4:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.MY_SOUL_NO_UNUSE_POS;
            break;
        case 5:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NOT_EXIST_ROB_SOUL;
            break;
        case 6:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.CANNT_ROB_NOT_CORE_SOUL;
            break;
        case 7:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.SOUL_IS_FULL;
            break;
        case 8:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.RAID_TIMES_NOT_ENOUGH;
            break;
        case 9:
            value = global::SoulProtocol.HeroSoulRaidDoRaidStart.Error.NO_ANGER_EVIL_INFO;
            break;
        // Unknown numbers throw through ThrowEnumException, so a peer sending 10 fails the decode
        // instead of producing an unnamed enum value.
        default:
            source.ThrowEnumException(typeof(global::SoulProtocol.HeroSoulRaidDoRaidStart.Error), num);
            break;
    }
    return value;
}

/// <summary>
/// Encodes one raid record. type, number, someone_id and server_time are always written, even when
/// zero. someone_nick is written whenever it is non-null, so an empty nick still goes out as field
/// 4 with length 0, unlike the raid-start nicknames.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidRecord value, global::ProtoBuf.ProtoWriter sink)
{
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HeroSoulRaidRecord)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulRaidRecord), value.GetType());
    }
    // type is a plain int on this message and is written as a raw varint without passing through
    // the Type enum mapping.
    int num4 = value.type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num4, sink);
    int num5 = value.number;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num5, sink);
    int num6 = value.someone_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num6, sink);
    string str = value.someone_nick;
    if (str != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, sink);
        global::ProtoBuf.ProtoWriter.WriteString(str, sink);
    }
    // server_time is written as a 64-bit varint, so values beyond the int range keep full
    // precision.
    long num7 = value.server_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt64(num7, sink);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Decodes one record. It runs once per element inside the RecordList Read, where the end of the
/// sub-item makes ReadFieldHeader return 0.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidRecord Read(global::SoulProtocol.HeroSoulRaidRecord value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num2 = source.ReadInt32();
                value.type = num2;
                break;
            }
            case 2:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num5 = source.ReadInt32();
                value.number = num5;
                break;
            }
            case 3:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num6 = source.ReadInt32();
                value.someone_id = num6;
                break;
            }
            case 4:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                string str = source.ReadString();
                if (str != null) {
                    value.someone_nick = str;
                }
                break;
            }
            case 5:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // ReadInt64 matches the WriteInt64 in the record Write, so all 64 bits of
                // server_time come back.
                long num7 = source.ReadInt64();
                value.server_time = num7;
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecord();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidRecord();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Writes the record Type enum as a field-1 varint mapped to 1 to 5. No member maps to 0.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidRecord.Type value, global::ProtoBuf.ProtoWriter source)
{
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
    switch (value)
    {
        case global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_robor_snatch:{
            global::ProtoBuf.ProtoWriter.WriteInt32(1, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_raid:{
            global::ProtoBuf.ProtoWriter.WriteInt32(2, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_fallback:{
            global::ProtoBuf.ProtoWriter.WriteInt32(3, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidRecord.Type.my_snatch:{
            global::ProtoBuf.ProtoWriter.WriteInt32(4, source);
            break;
        }
        case global::SoulProtocol.HeroSoulRaidRecord.Type.my_raid:{
            global::ProtoBuf.ProtoWriter.WriteInt32(5, source);
            break;
        }
        // Values outside the five named members throw instead of being written.
        default:{
            global::ProtoBuf.ProtoWriter.ThrowEnumException(source, value);
            break;
        }
    }
}

/// <summary>
/// Maps wire numbers 1 to 5 back to Type members. There is no case for 0, so a zero on the wire
/// throws through the default branch.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidRecord.Type Read(global::SoulProtocol.HeroSoulRaidRecord.Type value, global::ProtoBuf.ProtoReader source)
{
    int num = source.ReadInt32();
    switch (num)
    {
        case 1:
            value = global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_robor_snatch;
            break;
        case 2:
            value = global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_raid;
            break;
        case 3:
            value = global::SoulProtocol.HeroSoulRaidRecord.Type.enemy_fallback;
            break;
        case 4:
            value = global::SoulProtocol.HeroSoulRaidRecord.Type.my_snatch;
            break;
        case 5:
            value = global::SoulProtocol.HeroSoulRaidRecord.Type.my_raid;
            break;
        default:
            source.ThrowEnumException(typeof(global::SoulProtocol.HeroSoulRaidRecord.Type), num);
            break;
    }
    return value;
}

/// <summary>
/// Encodes the record list as repeated field 1. Each record is a length-prefixed sub-item with
/// header byte 0x0A, written in list order. A null list emits no entries, and a null element throws
/// inside the nested Write.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidRecordList value, global::ProtoBuf.ProtoWriter sink)
{
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HeroSoulRaidRecordList)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulRaidRecordList), value.GetType());
    }
    global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidRecord> list = value.list;
    if (list != null) {
        global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidRecord>.Enumerator enumerator = list.GetEnumerator();
        try {
            while(enumerator.MoveNext()) {
                global::SoulProtocol.HeroSoulRaidRecord subValue = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, sink);
                Write(subValue, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, sink);
            }
        } finally {
            enumerator.Dispose();
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Decodes the record list. Adjacent field-1 entries are consumed in one inner loop, and any other
/// field number becomes extension data.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidRecordList Read(global::SoulProtocol.HeroSoulRaidRecordList value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecordList();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidRecord> list = value.list;
                if (list == null) list = new global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulRaidRecord>();
                // The captured field number, 1, lets TryReadFieldHeader keep pulling consecutive
                // records until a different header or the end of input appears.
                int num2 = source.FieldNumber;
                do
                {
                    // Starting from null makes the record Read construct a new record for each
                    // entry.
                    global::SoulProtocol.HeroSoulRaidRecord subValue = default(global::SoulProtocol.HeroSoulRaidRecord);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    subValue = Read(subValue, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(subValue);
                } while (source.TryReadFieldHeader(num2));
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidRecordList();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidRecordList();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Encodes one soul as five int fields, always written even when zero, in the order exp, id, pos,
/// level, index as fields 1 to 5. Example: a soul with id 7 and every other field 0 gives 08 00 10
/// 07 18 00 20 00 28 00.
/// </summary>
private static void Write(global::SoulProtocol.HeroSoulRaidSoul value, global::ProtoBuf.ProtoWriter sink)
{
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HeroSoulRaidSoul)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulRaidSoul), value.GetType());
    }
    int num2 = value.exp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num2, sink);
    int num3 = value.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num3, sink);
    int num4 = value.pos;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num4, sink);
    int num5 = value.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num5, sink);
    int num6 = value.index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteInt32(num6, sink);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Decodes one soul inside the sub-item bounds set by the DoRaidStart Read. Fields missing from the
/// wire keep whatever the new instance was constructed with.
/// </summary>
private static global::SoulProtocol.HeroSoulRaidSoul Read(global::SoulProtocol.HeroSoulRaidSoul value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num2 = source.ReadInt32();
                value.exp = num2;
                break;
            }
            case 2:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num5 = source.ReadInt32();
                value.id = num5;
                break;
            }
            case 3:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num6 = source.ReadInt32();
                value.pos = num6;
                break;
            }
            case 4:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num7 = source.ReadInt32();
                value.level = num7;
                break;
            }
            case 5:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                int num8 = source.ReadInt32();
                value.index = num8;
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HeroSoulRaidSoul();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Unknown fields inside a soul are kept on that soul's own extension data, not on
                // the enclosing message.
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    // A zero-length soul sub-item still becomes a non-null soul, so the DoRaidStart Read never
    // adds null to its lists.
    if(value == null) {
        value = new global::SoulProtocol.HeroSoulRaidSoul();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}

/// <summary>
/// Encodes the single unsigned coin field as field 1, always written. Example: coin 300 gives 08 AC
/// 02, because 300 splits into the low seven bits 0x2C with the continuation bit set, followed by
/// 0x02.
/// </summary>
private static void Write(global::SoulProtocol.HitTimeMsg value, global::ProtoBuf.ProtoWriter sink)
{
    if(!ReferenceEquals(value.GetType(), typeof(global::SoulProtocol.HitTimeMsg)))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HitTimeMsg), value.GetType());
    }
    uint num4 = value.coin;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
    global::ProtoBuf.ProtoWriter.WriteUInt32(num4, sink);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, sink);
}

/// <summary>
/// Decodes the coin message. Any field other than 1 is kept as extension data.
/// </summary>
private static global::SoulProtocol.HitTimeMsg Read(global::SoulProtocol.HitTimeMsg value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HitTimeMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // ReadUInt32 keeps values above int.MaxValue, such as 3000000000, instead of
                // turning them negative as an int read would.
                uint num2 = source.ReadUInt32();
                value.coin = num2;
                break;
            }
            default:
            {
                if(value == null) {
                    value = new global::SoulProtocol.HitTimeMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
                break;
            }
        }
    }
    if(value == null) {
        value = new global::SoulProtocol.HitTimeMsg();
        global::ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
}
}
