/*
 * Converts the Soul reel and Soul stage message types to and from the protobuf wire format, with
 * one hand-written Write and Read per type that the rest of the ProtoSerializer partial class
 * dispatches to. Each Write rejects subclasses, emits its scalar fields in field-number order,
 * recurses into nested types for lists, and then appends any retained extension data. Each Read
 * loops over incoming field headers, creates the target instance only when the first field
 * arrives, and stores unknown field numbers as extension data so they survive a later Write. The
 * Write and Read for a type must agree on its field numbers and wire types, because the wire
 * carries only numbers and no names.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes one SoulReelMsg.Soul. When called with null, the instance is built lazily, and the
    /// numbered cases map field numbers 1 to 5 onto id, pos, level, exp and index.
    /// </summary>
    private static SoulReelMsg.Soul Read(SoulReelMsg.Soul value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, so this loop
        // consumes exactly one message body; fields may arrive in any order, and a repeated number
        // simply overwrites the earlier value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The instance is created here instead of before the loop so that a non-null value
                // passed in by the caller is filled in place; NoteObject registers the new object
                // with the reader before any fields are assigned to it.
                case 1: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    // These fields are signed; a negative value written as a protobuf int32 varint
                    // occupies ten bytes on the wire, while small positive values take one or two.
                    int field = source.ReadInt32();
                    value.id = field;
                    break; }
                case 2: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.pos = field;
                    break; }
                case 3: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.level = field;
                    break; }
                case 4: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.exp = field;
                    break; }
                case 5: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.index = field;
                    break; }
                // Any field number without a case, including ones added by a newer schema, is kept
                // as raw extension data on the object instead of being dropped or causing an
                // error.
                default: { if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        // An empty body, such as a zero-length sub-item, never enters the loop; this line still
        // produces a default instance, so callers never receive null.
        if (value == null) { SoulReelMsg.Soul _obj = new SoulReelMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Encodes SoulReelReq as two signed varint fields, type as number 1 and count as number 2,
    /// matching the Read below.
    /// </summary>
    private static void Write(SoulReelReq obj, ProtoWriter dest)
    {
        // Only the exact declared type is accepted; a derived object would carry members this
        // writer knows nothing about, so it throws instead of silently writing a partial message.
        if (obj.GetType() != typeof(SoulReelReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulReelReq), obj.GetType());
        }
        int tmp = obj.type;
        // Fields are written even when zero, so a default request still costs two bytes per field;
        // for example, field 1 with varint wire type produces the header byte 0x08, followed by
        // 0x00 for a zero value.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        int tmp0 = obj.count;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(tmp0, dest);
        // Extension data collected by an earlier Read is written last, after the known fields, so
        // unknown fields pass through a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the Write above: number 1 goes to type and number 2 to count, each read as a
    /// signed 32-bit varint.
    /// </summary>
    private static SoulReelReq Read(SoulReelReq value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulReelReq _obj = new SoulReelReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.type = field;
                    break; }
                case 2: { if (value == null) { SoulReelReq _obj = new SoulReelReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    int field = source.ReadInt32();
                    value.count = field;
                    break; }
                default: { if (value == null) { SoulReelReq _obj = new SoulReelReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulReelReq _obj = new SoulReelReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Writes the single unsigned index as field 1; an index of 5 becomes the two bytes 0x08 0x05.
    /// </summary>
    private static void Write(SoulStageExchangeMsg obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageExchangeMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageExchangeMsg), obj.GetType());
        }
        // The index is unsigned here, unlike the signed fields of SoulReelReq, so it is written
        // with WriteUInt32 and must be read back with ReadUInt32.
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads SoulStageExchangeMsg, taking field 1 into index and keeping every other number as
    /// extension data.
    /// </summary>
    private static SoulStageExchangeMsg Read(SoulStageExchangeMsg value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageExchangeMsg _obj = new SoulStageExchangeMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.index = field;
                    break; }
                default: { if (value == null) { SoulStageExchangeMsg _obj = new SoulStageExchangeMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageExchangeMsg _obj = new SoulStageExchangeMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Same single-field layout as SoulStageExchangeMsg: index is written as an unsigned varint
    /// under field 1.
    /// </summary>
    private static void Write(SoulStageExchangeReq obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageExchangeReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageExchangeReq), obj.GetType());
        }
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the preceding Write; a message with no field 1 leaves index at the value the
    /// instance was constructed with.
    /// </summary>
    private static SoulStageExchangeReq Read(SoulStageExchangeReq value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageExchangeReq _obj = new SoulStageExchangeReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.index = field;
                    break; }
                default: { if (value == null) { SoulStageExchangeReq _obj = new SoulStageExchangeReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageExchangeReq _obj = new SoulStageExchangeReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Writes SoulStageFightNextMsg with the same index-only layout, field 1 as an unsigned varint.
    /// </summary>
    private static void Write(SoulStageFightNextMsg obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageFightNextMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageFightNextMsg), obj.GetType());
        }
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into index; any other number is routed to extension data.
    /// </summary>
    private static SoulStageFightNextMsg Read(SoulStageFightNextMsg value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageFightNextMsg _obj = new SoulStageFightNextMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.index = field;
                    break; }
                default: { if (value == null) { SoulStageFightNextMsg _obj = new SoulStageFightNextMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageFightNextMsg _obj = new SoulStageFightNextMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// SoulStageFightNextReq has no known fields, so its encoded body is only its extension data
    /// and is empty when there is none.
    /// </summary>
    private static void Write(SoulStageFightNextReq obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageFightNextReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageFightNextReq), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no numbered cases, every incoming field goes to the default branch and is preserved as
    /// extension data.
    /// </summary>
    private static SoulStageFightNextReq Read(SoulStageFightNextReq value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The instance is still created on the first unknown field so that the extension
                // data has an object to attach to.
                default: { if (value == null) { SoulStageFightNextReq _obj = new SoulStageFightNextReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageFightNextReq _obj = new SoulStageFightNextReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Like SoulStageFightNextReq, this request carries no known fields, so it writes only retained
    /// extension data.
    /// </summary>
    private static void Write(SoulStageFightReq obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageFightReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageFightReq), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field read here is stored as extension data, and an empty body still yields a fresh
    /// instance.
    /// </summary>
    private static SoulStageFightReq Read(SoulStageFightReq value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default: { if (value == null) { SoulStageFightReq _obj = new SoulStageFightReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageFightReq _obj = new SoulStageFightReq(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Encodes SoulStageInfoMsg as three repeated sub-message lists, package, on and stages under
    /// numbers 1, 2 and 6, with curindex, count and countmax as unsigned varints under numbers 3 to
    /// 5.
    /// </summary>
    private static void Write(SoulStageInfoMsg obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageInfoMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageInfoMsg), obj.GetType());
        }
        var tmp = obj.package;
        // A null list writes nothing, and so does an empty one, so the reader cannot tell the two
        // apart.
        if (tmp != null)
        {
            foreach (var obj1 in tmp)
            {
                // Lists are written unpacked: each element gets its own field-1 header with the
                // length-delimited wire type, giving the tag byte 0x0A before every entry.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem wrap the nested Write so the writer can emit the
                // element's byte length as a prefix; the token must be passed back to EndSubItem
                // for the same element, otherwise the nesting is left unbalanced.
                var tok = ProtoWriter.StartSubItem(obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        var tmp0 = obj.on;
        if (tmp0 != null)
        {
            foreach (var obj1 in tmp0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Scalars sit between the lists in field-number order; for example, a curindex of 300 is
        // written as the header 0x18 followed by the varint bytes 0xAC 0x02.
        uint tmp1 = obj.curindex;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp1, dest);
        uint tmp2 = obj.count;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp2, dest);
        uint tmp3 = obj.countmax;
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp3, dest);
        // stages uses field 6 after the scalars, and each entry is written by the
        // SoulStageInfoMsg.Stage writer, which itself nests a list of fighters.
        var tmp4 = obj.stages;
        if (tmp4 != null)
        {
            foreach (var obj1 in tmp4)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes SoulStageInfoMsg. List fields arrive as runs of same-numbered entries, and each
    /// entry is a length-delimited sub-item decoded by the matching nested Read.
    /// </summary>
    private static SoulStageInfoMsg Read(SoulStageInfoMsg value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    var tmp = value.package;
                    if (tmp == null) { tmp = new List<SoulStageInfoMsg.Soul>(); }
                    // The current field number is captured so the loop below can keep consuming
                    // entries for as long as the next header repeats it.
                    int fieldNumber0 = source.FieldNumber;
                    // One element is read per pass: StartSubItem bounds the reader to the
                    // element's length, Read with a null value builds a fresh Soul, and EndSubItem
                    // checks that exactly that many bytes were consumed. TryReadFieldHeader
                    // advances only when the next number matches, so a different field ends the
                    // run and is handled by the outer loop.
                    do { var oneInstance = tmp; var tok = ProtoReader.StartSubItem(source); var obj0 = Read((SoulStageInfoMsg.Soul)null, source); ProtoReader.EndSubItem(tok, source); oneInstance.Add(obj0); }
                    while (source.TryReadFieldHeader(fieldNumber0));
                    break; }
                case 2: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    var tmp = value.on;
                    if (tmp == null) { tmp = new List<SoulStageInfoMsg.On>(); }
                    // Same run-reading pattern as field 1, but each entry is decoded as a
                    // SoulStageInfoMsg.On.
                    int fieldNumber0 = source.FieldNumber;
                    do { var oneInstance = tmp; var tok = ProtoReader.StartSubItem(source); var obj0 = Read((SoulStageInfoMsg.On)null, source); ProtoReader.EndSubItem(tok, source); oneInstance.Add(obj0); }
                    while (source.TryReadFieldHeader(fieldNumber0));
                    break; }
                // Scalars 3 to 5 are plain unsigned varints; if a number repeats, the last value
                // read wins.
                case 3: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.curindex = field;
                    break; }
                case 4: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.count = field;
                    break; }
                case 5: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.countmax = field;
                    break; }
                case 6: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    var tmp = value.stages;
                    if (tmp == null) { tmp = new List<SoulStageInfoMsg.Stage>(); }
                    // Field 6 entries are decoded as SoulStageInfoMsg.Stage, with the same
                    // sub-item bounds around each entry.
                    int fieldNumber0 = source.FieldNumber;
                    do { var oneInstance = tmp; var tok = ProtoReader.StartSubItem(source); var obj0 = Read((SoulStageInfoMsg.Stage)null, source); ProtoReader.EndSubItem(tok, source); oneInstance.Add(obj0); }
                    while (source.TryReadFieldHeader(fieldNumber0));
                    break; }
                // Unknown numbers, including ones interleaved between list entries, go to
                // extension data.
                default: { if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageInfoMsg _obj = new SoulStageInfoMsg(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Encodes a Fighter as index under field 1 and hp under field 2, both unsigned varints; the
    /// Stage writer calls this inside its own sub-item for each entry of fighters.
    /// </summary>
    private static void Write(SoulStageInfoMsg.Fighter obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageInfoMsg.Fighter))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageInfoMsg.Fighter), obj.GetType());
        }
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        uint tmp0 = obj.hp;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp0, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the Fighter writer; it returns a non-null Fighter even for an empty sub-item.
    /// </summary>
    private static SoulStageInfoMsg.Fighter Read(SoulStageInfoMsg.Fighter value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageInfoMsg.Fighter _obj = new SoulStageInfoMsg.Fighter(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.index = field;
                    break; }
                case 2: { if (value == null) { SoulStageInfoMsg.Fighter _obj = new SoulStageInfoMsg.Fighter(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.hp = field;
                    break; }
                default: { if (value == null) { SoulStageInfoMsg.Fighter _obj = new SoulStageInfoMsg.Fighter(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageInfoMsg.Fighter _obj = new SoulStageInfoMsg.Fighter(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Encodes an On entry as index under field 1 and pos under field 2; the SoulStageInfoMsg
    /// writer calls this for each element of its on list.
    /// </summary>
    private static void Write(SoulStageInfoMsg.On obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageInfoMsg.On))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageInfoMsg.On), obj.GetType());
        }
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        uint tmp0 = obj.pos;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp0, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an On entry; the SoulStageInfoMsg reader calls it with null, so each list element
    /// becomes a new instance.
    /// </summary>
    private static SoulStageInfoMsg.On Read(SoulStageInfoMsg.On value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageInfoMsg.On _obj = new SoulStageInfoMsg.On(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.index = field;
                    break; }
                case 2: { if (value == null) { SoulStageInfoMsg.On _obj = new SoulStageInfoMsg.On(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.pos = field;
                    break; }
                default: { if (value == null) { SoulStageInfoMsg.On _obj = new SoulStageInfoMsg.On(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageInfoMsg.On _obj = new SoulStageInfoMsg.On(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// This Soul numbers its fields differently from SoulReelMsg.Soul (level is 2 and pos is 3
    /// here), and its values are unsigned, so the two types cannot be decoded with each other's
    /// Read.
    /// </summary>
    private static void Write(SoulStageInfoMsg.Soul obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageInfoMsg.Soul))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageInfoMsg.Soul), obj.GetType());
        }
        // Four unsigned fields, id, level, pos and hp, are written in order 1 to 4 and are always
        // present on the wire.
        uint tmp = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        uint tmp0 = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp0, dest);
        uint tmp1 = obj.pos;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp1, dest);
        uint tmp2 = obj.hp;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the writer above; SoulStageInfoMsg's reader calls it with null for each package
    /// entry.
    /// </summary>
    private static SoulStageInfoMsg.Soul Read(SoulStageInfoMsg.Soul value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.id = field;
                    break; }
                case 2: { if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.level = field;
                    break; }
                case 3: { if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.pos = field;
                    break; }
                case 4: { if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    uint field = source.ReadUInt32();
                    value.hp = field;
                    break; }
                default: { if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
                    source.AppendExtensionData(value);
                    break; }
            }
        }
        if (value == null) { SoulStageInfoMsg.Soul _obj = new SoulStageInfoMsg.Soul(); ProtoReader.NoteObject(_obj, source); value = _obj; }
        return value;
    }

    /// <summary>
    /// Encodes a Stage as index, id and open under fields 1 to 3, followed by its fighters as
    /// repeated sub-messages under field 4.
    /// </summary>
    private static void Write(SoulStageInfoMsg.Stage obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SoulStageInfoMsg.Stage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulStageInfoMsg.Stage), obj.GetType());
        }
        uint tmp = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp, dest);
        uint tmp0 = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp0, dest);
        uint tmp1 = obj.open;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmp1, dest);
        var tmp2 = obj.fighters;
        if (tmp2 != null)
        {
            foreach (var obj1 in tmp2)
            {
                // Each fighter is written unpacked with its own length-delimited field-4 header,
                // tag byte 0x22, and a null or empty fighters list writes no entries.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Extension data follows the fighters, so unknown fields on a stage survive a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
