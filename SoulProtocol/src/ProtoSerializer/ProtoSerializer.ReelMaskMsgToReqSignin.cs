/*
 * Converts a series of small SoulProtocol message objects to and from the protobuf wire format,
 * using protobuf-net's ProtoWriter and ProtoReader as part of a TypeModel. Each message type gets
 * a paired Write and Read: Write emits each declared field as a numbered header followed by its
 * value, then appends any unknown fields kept from an earlier read, and Read loops over incoming
 * field headers, fills the matching members and stores unrecognised ones. A message serialised by
 * Write and parsed back by its matching Read yields the same member values, apart from the fields
 * that Write omits when they are zero or null. The methods share no state; everything flows
 * through the writer or reader passed in.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Encodes a ReelMaskMsg as field 1 only. The value is written even when it is zero, so a
    /// reader always receives it.
    /// </summary>
    private static void Write(SoulProtocol.ReelMaskMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type rather than using "is", so an instance of any derived
        // class is handed to ThrowUnexpectedSubtype instead of being written with only this base
        // layout.
        if (instance.GetType() != typeof(SoulProtocol.ReelMaskMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReelMaskMsg), instance.GetType());
        int reelMask = instance.reel_mask;
        // Field 1 with Varint wire type gives the header byte 0x08, so reel_mask 5 encodes as 08
        // 05; under standard protobuf int32 encoding a negative value takes ten bytes, because it
        // is sign-extended to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(reelMask, dest);
        // Runs after the known fields, so unknown fields captured by Read are emitted again behind
        // them and survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The caller may pass an existing object, which is then merged into: fields present in the
    /// stream overwrite its members and absent fields keep their current values. Passing null makes
    /// the method create the object itself.
    /// </summary>
    private static global::SoulProtocol.ReelMaskMsg Read(global::SoulProtocol.ReelMaskMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and zero at the end of
        // the message, which ends the loop. If field 1 appears twice, the second value overwrites
        // the first.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject before any member is assigned, so the reader knows
                    // about the object before its fields are filled.
                    if(instance == null) { instance = new global::SoulProtocol.ReelMaskMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int reelMask = source.ReadInt32();
                    instance.reel_mask = reelMask;
                    break;
                }
            // Any field number other than 1 lands here instead of being dropped.
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReelMaskMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Copies the current unrecognised field into the object's extension data, from
                // which the Write above re-emits it.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // Reached when the stream held no fields at all, so an empty payload still returns a fresh
        // object instead of null.
        if(instance == null) { instance = new global::SoulProtocol.ReelMaskMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes ttype as field 1 and value as field 2, both always present. For example, ttype 2 and
    /// value 150 encode as 08 02 10 96 01, where 0x10 is the field 2 Varint header and 150 needs
    /// two varint bytes.
    /// </summary>
    private static void Write(SoulProtocol.ReelTicketUpdate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReelTicketUpdate)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReelTicketUpdate), instance.GetType());
        int ticketType = instance.ttype;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(ticketType, dest);
        // The field 2 value is written after field 1, although Read accepts the two in either
        // order.
        int ticketValue = instance.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(ticketValue, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReelTicketUpdate Read(global::SoulProtocol.ReelTicketUpdate instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The switch dispatches on the number alone, so fields arriving in any order, or only one
        // of them, are handled.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    // This creation guard is repeated in every branch because whichever field
                    // comes first must create the object.
                    if(instance == null) { instance = new global::SoulProtocol.ReelTicketUpdate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int ticketType = source.ReadInt32();
                    instance.ttype = ticketType;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReelTicketUpdate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Field 2 fills value; if it never arrives, value keeps whatever the object
                    // held before.
                    int ticketValue = source.ReadInt32();
                    instance.value = ticketValue;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReelTicketUpdate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Unknown field numbers, such as a field 3 sent by a sender with a wider message,
                // are kept in the extension data.
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.ReelTicketUpdate(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes pos as field 1 and owner as field 2, both as signed int32 varints that are written
    /// even when zero.
    /// </summary>
    private static void Write(SoulProtocol.RefineMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RefineMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RefineMsg), instance.GetType());
        int pos = instance.pos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(pos, dest);
        int owner = instance.owner;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(owner, dest);
        // Extension data follows the two known fields, as in the other writers.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RefineMsg Read(global::SoulProtocol.RefineMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Field numbers map one to one onto the members written above: 1 to pos and 2 to owner.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RefineMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RefineMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int owner = source.ReadInt32();
                    instance.owner = owner;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RefineMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An input with no fields yields a new RefineMsg with no member assigned by this method.
        if(instance == null) { instance = new global::SoulProtocol.RefineMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Uses the same layout as RefineMsg, pos as field 1 and owner as field 2, so both types
    /// produce identical bytes for identical values.
    /// </summary>
    private static void Write(SoulProtocol.RefineReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RefineReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RefineReq), instance.GetType());
        int pos = instance.pos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(pos, dest);
        int owner = instance.owner;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(owner, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RefineReq Read(global::SoulProtocol.RefineReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Each pass consumes one field; the loop exits once ReadFieldHeader reports zero.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RefineReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    break;
                }
            case 2:
                {
                    // Owner is read as a signed int32, matching how the writer emits it.
                    if(instance == null) { instance = new global::SoulProtocol.RefineReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int owner = source.ReadInt32();
                    instance.owner = owner;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RefineReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // Guarantees a non-null result when the input holds no fields.
        if(instance == null) { instance = new global::SoulProtocol.RefineReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes who and combat as unsigned varints in fields 1 and 2. Unsigned values never
    /// sign-extend, so the largest value, 4294967295, fits in five bytes.
    /// </summary>
    private static void Write(SoulProtocol.RefreshCombatMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RefreshCombatMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RefreshCombatMsg), instance.GetType());
        uint who = instance.who;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(who, dest);
        // The combat value is written even when it is zero.
        uint combat = instance.combat;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(combat, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RefreshCombatMsg Read(global::SoulProtocol.RefreshCombatMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Fields 1 and 2 are read back with ReadUInt32, matching the unsigned writer.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RefreshCombatMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint who = source.ReadUInt32();
                    instance.who = who;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RefreshCombatMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // A repeated field 2 leaves the last value in combat.
                    uint combat = source.ReadUInt32();
                    instance.combat = combat;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RefreshCombatMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.RefreshCombatMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// RefreshListReq declares no fields, so its encoding consists only of the extension data; with
    /// none stored the message is zero bytes long.
    /// </summary>
    private static void Write(SoulProtocol.RefreshListReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RefreshListReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RefreshListReq), instance.GetType());
        // Extension data is the only content this writer can emit.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RefreshListReq Read(global::SoulProtocol.RefreshListReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The switch has only a default branch, so every incoming field is treated as unknown and
        // kept as extension data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RefreshListReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // The usual path for this type: an empty body creates the object here.
        if(instance == null) { instance = new global::SoulProtocol.RefreshListReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes id as field 1 unconditionally and times as field 2 only when it is nonzero.
    /// </summary>
    private static void Write(SoulProtocol.ReliveMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReliveMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReliveMsg), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        uint times = instance.times;
        // Skips field 2 when times is zero. A reader that sees no field 2 keeps whatever times its
        // object already holds, so zero round-trips only if that starting value is zero.
        if(times != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(times, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReliveMsg Read(global::SoulProtocol.ReliveMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Field 2 may be absent because of the zero check in the writer; the loop simply never
        // visits case 2 then.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReliveMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReliveMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Any times the sender wrote is nonzero, but a zero arriving from another
                    // encoder is still accepted and stored.
                    uint times = source.ReadUInt32();
                    instance.times = times;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReliveMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // With an empty input neither id nor times is assigned by this method.
        if(instance == null) { instance = new global::SoulProtocol.ReliveMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Same layout and zero rule as ReliveMsg: id in field 1 always, times in field 2 only when
    /// nonzero.
    /// </summary>
    private static void Write(SoulProtocol.ReliveReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReliveReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReliveReq), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        uint times = instance.times;
        // For example, id 7 and times 0 encode as 08 07 alone, while times 3 adds 10 03.
        if(times != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(times, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReliveReq Read(global::SoulProtocol.ReliveReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Cases 1 and 2 mirror the writer's field numbers; any other number goes to extension
        // data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReliveReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReliveReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Overwrites times only when field 2 is present, which by the writer's rule
                    // means it was nonzero there.
                    uint times = source.ReadUInt32();
                    instance.times = times;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReliveReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.ReliveReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Encodes one unsigned id as field 1; an id of 0 is still written, as 08 00.
    /// </summary>
    private static void Write(SoulProtocol.RemoveBlacklistMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RemoveBlacklistMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RemoveBlacklistMsg), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RemoveBlacklistMsg Read(global::SoulProtocol.RemoveBlacklistMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Only field 1 is recognised; other numbers are kept as extension data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty input returns a new object whose id this method never sets.
        if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Same single-field layout as RemoveBlacklistMsg, so the two types share an encoding.
    /// </summary>
    private static void Write(SoulProtocol.RemoveBlacklistReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RemoveBlacklistReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RemoveBlacklistReq), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RemoveBlacklistReq Read(global::SoulProtocol.RemoveBlacklistReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Reads field 1 into id and keeps anything else as extension data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.RemoveBlacklistReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes an unsigned id in field 1 and a signed friend_num in field 2, both always present.
    /// </summary>
    private static void Write(SoulProtocol.RemoveFriendMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RemoveFriendMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RemoveFriendMsg), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        // Unlike id, friend_num is signed, so a negative count would cost ten bytes on the wire
        // where id could never be negative.
        int friendNum = instance.friend_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(friendNum, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RemoveFriendMsg Read(global::SoulProtocol.RemoveFriendMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Each field is decoded with the signedness it was written with: ReadUInt32 for field 1
        // and ReadInt32 for field 2.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RemoveFriendMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RemoveFriendMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // If field 2 is missing, friend_num keeps the object's previous value.
                    int friendNum = source.ReadInt32();
                    instance.friend_num = friendNum;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RemoveFriendMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.RemoveFriendMsg(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Carries only the unsigned id in field 1, a subset of RemoveFriendMsg's layout.
    /// </summary>
    private static void Write(SoulProtocol.RemoveFriendReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.RemoveFriendReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RemoveFriendReq), instance.GetType());
        uint id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.RemoveFriendReq Read(global::SoulProtocol.RemoveFriendReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop handles zero, one or repeated field 1 headers; the last value wins.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.RemoveFriendReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.RemoveFriendReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::SoulProtocol.RemoveFriendReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a signed id as field 1 and name as a length-delimited field 2, whose header byte is
    /// 0x12.
    /// </summary>
    private static void Write(SoulProtocol.ReNameReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReNameReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReNameReq), instance.GetType());
        int id = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        string name = instance.name;
        // A null name is left out entirely instead of being written as a field, so the reader
        // cannot tell null from an absent field.
        if(name != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReNameReq Read(global::SoulProtocol.ReNameReq instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Field 1 is a varint and field 2 a length-prefixed string, matching the writer's wire
        // types.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int id = source.ReadInt32();
                    instance.id = id;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string name = source.ReadString();
                    // Assigns name only when a non-null string came back, so an existing name on a
                    // merged object is never replaced by null.
                    if((name != null)) instance.name = name;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // With no fields read, name stays at whatever the new object's initial value is.
        if(instance == null) { instance = new global::SoulProtocol.ReNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Encodes type as a signed varint in field 1, written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.ReqCompensation instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReqCompensation)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReqCompensation), instance.GetType());
        int type = instance.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReqCompensation Read(global::SoulProtocol.ReqCompensation instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Only field 1 is mapped; everything else goes to extension data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReqCompensation(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int type = source.ReadInt32();
                    instance.type = type;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReqCompensation(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // Empty input yields a fresh ReqCompensation.
        if(instance == null) { instance = new global::SoulProtocol.ReqCompensation(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes str_type as a length-delimited field 1 (header 0x0A) when it is non-null, then b_is
    /// as a varint field 2 every time.
    /// </summary>
    private static void Write(SoulProtocol.ReqSetTip instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReqSetTip)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReqSetTip), instance.GetType());
        string strType = instance.str_type;
        if(strType != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(strType, dest);
        }
        // The bool is always written, so false goes out as 10 00 and true as 10 01 rather than
        // being omitted.
        bool isSet = instance.b_is;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isSet, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::SoulProtocol.ReqSetTip Read(global::SoulProtocol.ReqSetTip instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Case 1 expects a string and case 2 a boolean varint, matching the writer's wire types.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReqSetTip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string strType = source.ReadString();
                    // As with ReNameReq, the null guard means a string read can only set str_type,
                    // never clear it.
                    if((strType != null)) instance.str_type = strType;
                    break;
                }
            case 2:
                {
                    if(instance == null) { instance = new global::SoulProtocol.ReqSetTip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // A present field 2 sets b_is; an absent one keeps the object's previous
                    // value.
                    bool isSet = source.ReadBoolean();
                    instance.b_is = isSet;
                    break;
                }
            default: {
                if(instance == null) { instance = new global::SoulProtocol.ReqSetTip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        // Guarantees an object even when neither field was present.
        if(instance == null) { instance = new global::SoulProtocol.ReqSetTip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Encodes a single signed day value as field 1, written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.ReqSignin instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.ReqSignin)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ReqSignin), instance.GetType());
        int day = instance.day;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        // A day of 3 encodes as 08 03.
        global::ProtoBuf.ProtoWriter.WriteInt32(day, dest);
        // Extension data is appended last, matching every other writer here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
