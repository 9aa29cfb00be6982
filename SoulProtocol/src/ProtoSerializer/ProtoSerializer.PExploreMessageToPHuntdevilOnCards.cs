/*
 * Encodes and decodes a group of explore, fame-hall and huntdevil messages in the protobuf wire
 * format, with one static Read and Write pair per type inside the partial ProtoSerializer
 * TypeModel. Each Write emits its fields in ascending field-number order. Sub-messages and list
 * items go out as length-prefixed sub-items through the matching Write overload, and each Write
 * ends by replaying unknown fields kept in the object's extension data. Each Read loops over field
 * headers until the current message or sub-item ends, creates its target lazily and dispatches on
 * field number. Unknown numbers go to extension data, so they survive a later Write. Nested values
 * use the same overload set: the PHuntdevilOnCards reader calls the PHuntdevilCard reader once per
 * card.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using NS = global::SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a PExploreMessage, filling in obj when one is passed and creating one otherwise; the
    /// loop ends when ReadFieldHeader returns 0 at the end of the message or of the enclosing
    /// sub-item.
    /// </summary>
    static NS.PExploreMessage Read(NS.PExploreMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // Creation waits until the first field arrives, so a caller-supplied instance
                    // is filled in place; NoteObject registers a newly created instance with the
                    // reader.
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreMessage(), reader);
                    string sValue = reader.ReadString();
                    // A null string leaves any existing nick unchanged instead of clearing it.
                    if (sValue != null) obj.nick = sValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreMessage(), reader);
                    // The current item is handed to the nested Read so that its fields are merged
                    // into the existing instance; if field 2 appears twice, the second occurrence
                    // updates the first rather than replacing it.
                    NS.PExploreItem value = obj.item;
                    // StartSubItem bounds the reader to the length-prefixed sub-message, so the
                    // nested Read stops at its end; EndSubItem must follow to return to the outer
                    // message.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    NS.PExploreItem valueItem = Read(value, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    NS.PExploreItem nullItem = valueItem;
                    // Only a non-null result is stored, so this branch never sets item back to
                    // null.
                    if (nullItem != null) obj.item = nullItem;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreMessage(), reader);
                    int nValue = reader.ReadInt32();
                    obj.exploreStage = nValue;
                    continue;
                default:
                    // Unknown field numbers are kept as extension data, which a later Write
                    // re-emits; the object is created here as well so there is somewhere to keep
                    // them.
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreMessage(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        // A payload with no fields at all still yields a fresh instance rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreMessage(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes PExploreOnInit. obj must be non-null because GetType is called on it, and
    /// ThrowUnexpectedSubtype rejects a derived type because only this exact type's fields are
    /// written.
    /// </summary>
    static void Write(NS.PExploreOnInit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PExploreOnInit)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PExploreOnInit), obj.GetType());
        int nValue = obj.use_free_num;
        // Fields 1 and 2 are written even when zero; for example, use_free_num = 3 goes out as tag
        // byte 8 (field 1 shifted left by 3, plus varint wire type 0), followed by the byte 3.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nValue, writer);
        int nValue1 = obj.use_free_cd;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nValue1, writer);
        int nValue2 = obj.use_free_num_advance;
        // Fields 3 and 4 are omitted when zero, so a reader sees no field and keeps whatever its
        // object already holds; on the wire, zero and absent cannot be told apart.
        if (nValue2 == default(int)) {}
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue2, writer);
        }
        int nValue3 = obj.use_free_cd_advance;
        if (nValue3 == default(int)) {}
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue3, writer);
        }
        // Fields this code does not know, captured by an earlier Read, are written after the known
        // ones so they carry through a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same merge-or-create pattern as the PExploreMessage reader; each case overwrites
    /// its int, so when a field number repeats, the last value read wins.
    /// </summary>
    static NS.PExploreOnInit Read(NS.PExploreOnInit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
                    int nValue = reader.ReadInt32();
                    obj.use_free_num = nValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
                    int nValue1 = reader.ReadInt32();
                    obj.use_free_cd = nValue1;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
                    int nValue2 = reader.ReadInt32();
                    obj.use_free_num_advance = nValue2;
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
                    int nValue3 = reader.ReadInt32();
                    obj.use_free_cd_advance = nValue3;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreOnInit(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes PExploreReqExplore with the same non-null and exact-type precondition as the other
    /// writers.
    /// </summary>
    static void Write(NS.PExploreReqExplore obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PExploreReqExplore)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PExploreReqExplore), obj.GetType());
        // isMore is always written as field 1, including when it is 0.
        int nValue = obj.isMore;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nValue, writer);
        int nValue1 = obj.exploreStage;
        // exploreStage treats 1 rather than 0 as its omitted value: stage 1 writes nothing, while
        // stage 0 or 2 writes tag byte 16 (field 2, varint) and then the number.
        if (nValue1 == 1) {}
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 2 is assigned only when it is present, so an omitted stage decodes as whatever
    /// exploreStage the object starts with.
    /// </summary>
    static NS.PExploreReqExplore Read(NS.PExploreReqExplore obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReqExplore(), reader);
                    int nValue = reader.ReadInt32();
                    obj.isMore = nValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReqExplore(), reader);
                    int nValue1 = reader.ReadInt32();
                    obj.exploreStage = nValue1;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReqExplore(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReqExplore(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes PExploreReward: two int fields that are always sent, a repeated item list, and three
    /// fields that are skipped at their default values.
    /// </summary>
    static void Write(NS.PExploreReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PExploreReward)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PExploreReward), obj.GetType());
        int nValue = obj.use_free_num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nValue, writer);
        int nValue1 = obj.use_free_cd;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nValue1, writer);
        // Main_mes is a repeated field: each item gets its own field-3 header with the
        // length-delimited wire type (tag byte 26). A null or empty list writes no field 3.
        IList<NS.PExploreItem> oValues = obj.Main_mes;
        if (oValues == null) {}
        else foreach (NS.PExploreItem item in oValues)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so that the length prefix
            // covers exactly the bytes the PExploreItem writer produced.
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int nValue2 = obj.exploreStage;
        // As in PExploreReqExplore, stage 1 is left out and any other stage is sent, here as field
        // 4 (tag byte 32).
        if (nValue2 == 1) {}
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue2, writer);
        }
        // Fields 5 and 6 are dropped when they are zero; for example, use_free_cd_advance = 7
        // becomes tag byte 48 followed by 7.
        int nValue3 = obj.use_free_num_advance;
        if (nValue3 == default(int)) {}
        else
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue3, writer);
        }
        int nValue4 = obj.use_free_cd_advance;
        if (nValue4 == default(int)) {}
        else
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nValue4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PExploreReward; scalar fields take the last value seen, while field 3 accumulates
    /// items.
    /// </summary>
    static NS.PExploreReward Read(NS.PExploreReward obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    int nValue = reader.ReadInt32();
                    obj.use_free_num = nValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    int nValue1 = reader.ReadInt32();
                    obj.use_free_cd = nValue1;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    // When Main_mes already holds a list, decoded items are appended to it, so
                    // reading into a populated object adds to its items.
                    IList<NS.PExploreItem> oValues = obj.Main_mes;
                    if (oValues == null)
                    {
                        oValues = new List<NS.PExploreItem>();
                    }
                    // The field number is saved so the do-while can drain a run of consecutive
                    // field-3 entries in one pass. TryReadFieldHeader advances only when the next
                    // header has that same number; any other header is left for the outer switch.
                    // Entries separated by other fields reach this case again.
                    int nFieldNumber = reader.FieldNumber;
                    do
                    {
                        NS.PExploreItem oValue;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read from a null start, so every entry becomes its own
                        // PExploreItem instead of merging into the previous one.
                        oValue = Read((NS.PExploreItem)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        oValues.Add(oValue);
                    }
                    while (reader.TryReadFieldHeader(nFieldNumber));
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    int nValue2 = reader.ReadInt32();
                    obj.exploreStage = nValue2;
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    int nValue3 = reader.ReadInt32();
                    obj.use_free_num_advance = nValue3;
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    int nValue4 = reader.ReadInt32();
                    obj.use_free_cd_advance = nValue4;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PExploreReward(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes PFameHallPerson as ten fields in number order. Every uint field is sent even when
    /// zero, while nick (3) and avatar (7) are skipped when null.
    /// </summary>
    static void Write(NS.PFameHallPerson obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PFameHallPerson)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PFameHallPerson), obj.GetType());
        uint nValue = obj.famehall_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteUInt32 sends an unsigned varint, so a value below 128 (such as famehall_type = 2)
        // takes one byte after its tag, and larger values take more.
        ProtoWriter.WriteUInt32(nValue, writer);
        uint nValue1 = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue1, writer);
        string sValue = obj.nick;
        if (sValue == null) {}
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(sValue, writer);
        }
        uint nValue2 = obj.career;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue2, writer);
        uint nValue3 = obj.level;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue3, writer);
        uint nValue4 = obj.force;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue4, writer);
        // A present avatar is nested under field 7 as a length-delimited sub-message, encoded by
        // the PAvatar writer between StartSubItem and EndSubItem.
        NS.PAvatar value = obj.avatar;
        if (value == null) {}
        else
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value, writer);
            Write(value, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        uint nValue5 = obj.level_rank;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue5, writer);
        uint nValue6 = obj.force_rank;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue6, writer);
        uint nValue7 = obj.worship_times;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue7, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PFameHallPerson field by field; uint fields overwrite, the string keeps its old
    /// value on null, and the avatar merges.
    /// </summary>
    static NS.PFameHallPerson Read(NS.PFameHallPerson obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue = reader.ReadUInt32();
                    obj.famehall_type = nValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue1 = reader.ReadUInt32();
                    obj.id = nValue1;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    string sValue = reader.ReadString();
                    // A null string leaves nick as it was.
                    if (sValue != null) obj.nick = sValue;
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue2 = reader.ReadUInt32();
                    obj.career = nValue2;
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue3 = reader.ReadUInt32();
                    obj.level = nValue3;
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue4 = reader.ReadUInt32();
                    obj.force = nValue4;
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    // The existing avatar is passed in so that a repeated field 7 merges into it,
                    // and a null result does not clear it.
                    NS.PAvatar value = obj.avatar;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    NS.PAvatar valueItem = Read(value, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    NS.PAvatar nullItem = valueItem;
                    if (nullItem != null) obj.avatar = nullItem;
                    continue;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue5 = reader.ReadUInt32();
                    obj.level_rank = nValue5;
                    continue;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue6 = reader.ReadUInt32();
                    obj.force_rank = nValue6;
                    continue;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    uint nValue7 = reader.ReadUInt32();
                    obj.worship_times = nValue7;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PFameHallPerson(), reader);
        return obj;
    }
    /// <summary>
    /// Encodes one huntdevil card. Every uint field is written even when zero; only creater, a
    /// string, is skipped when null.
    /// </summary>
    static void Write(NS.PHuntdevilCard obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PHuntdevilCard)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PHuntdevilCard), obj.GetType());
        uint nValue = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue, writer);
        uint nValue1 = obj.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue1, writer);
        string sValue = obj.creater;
        if (sValue == null) {}
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(sValue, writer);
        }
        // startTime and the ids go out as plain unsigned varints, with no conversion.
        uint nValue2 = obj.startTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue2, writer);
        uint nValue3 = obj.csvID;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue3, writer);
        uint nValue4 = obj.teamId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue4, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes one card. The PHuntdevilOnCards reader calls this with obj null for each element, so
    /// each card starts from a new instance.
    /// </summary>
    static NS.PHuntdevilCard Read(NS.PHuntdevilCard obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    uint nValue = reader.ReadUInt32();
                    obj.index = nValue;
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    uint nValue1 = reader.ReadUInt32();
                    obj.state = nValue1;
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    string sValue = reader.ReadString();
                    // A null string leaves creater unchanged.
                    if (sValue != null) obj.creater = sValue;
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    uint nValue2 = reader.ReadUInt32();
                    obj.startTime = nValue2;
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    uint nValue3 = reader.ReadUInt32();
                    obj.csvID = nValue3;
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    uint nValue4 = reader.ReadUInt32();
                    obj.teamId = nValue4;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilCard(), reader);
        return obj;
    }
    /// <summary>
    /// PHuntdevilClose has no declared fields, so only the exact-type check runs and any preserved
    /// extension data is written.
    /// </summary>
    static void Write(NS.PHuntdevilClose obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PHuntdevilClose)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PHuntdevilClose), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no numbered cases, every incoming field falls to the default branch and is kept as
    /// extension data; an empty payload still returns a new instance.
    /// </summary>
    static NS.PHuntdevilClose Read(NS.PHuntdevilClose obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilClose(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilClose(), reader);
        return obj;
    }
    /// <summary>
    /// Has the same shape as the PHuntdevilClose writer: there are no declared fields, only the
    /// type check and extension data.
    /// </summary>
    static void Write(NS.PHuntdevilInit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PHuntdevilInit)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PHuntdevilInit), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Stores every field it meets as extension data and returns a new instance even for an empty
    /// payload.
    /// </summary>
    static NS.PHuntdevilInit Read(NS.PHuntdevilInit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilInit(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilInit(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each card as its own field-1 length-delimited sub-message (tag byte 10), then
    /// nextTime as field 2 even when zero. A null or empty cards list writes no field 1.
    /// </summary>
    static void Write(NS.PHuntdevilOnCards obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NS.PHuntdevilOnCards)) TypeModel.ThrowUnexpectedSubtype(typeof(NS.PHuntdevilOnCards), obj.GetType());
        IList<NS.PHuntdevilCard> oValues = obj.cards;
        if (oValues == null) {}
        else foreach (NS.PHuntdevilCard item in oValues)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        uint nValue = obj.nextTime;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(nValue, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PHuntdevilOnCards. Cards accumulate across field-1 entries, while nextTime takes the
    /// last value seen.
    /// </summary>
    static NS.PHuntdevilOnCards Read(NS.PHuntdevilOnCards obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilOnCards(), reader);
                    // Cards are appended to an existing cards list instead of replacing it.
                    IList<NS.PHuntdevilCard> oValues = obj.cards;
                    if (oValues == null)
                    {
                        oValues = new List<NS.PHuntdevilCard>();
                    }
                    // Consecutive field-1 entries are drained here. For example, three cards
                    // written back to back are read in one pass of this do-while: the first header
                    // was read by the outer loop, and TryReadFieldHeader consumes the second and
                    // third.
                    int nFieldNumber = reader.FieldNumber;
                    do
                    {
                        NS.PHuntdevilCard oValue;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null start gives each card a new PHuntdevilCard, so the cards never
                        // share one instance.
                        oValue = Read((NS.PHuntdevilCard)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        oValues.Add(oValue);
                    }
                    while (reader.TryReadFieldHeader(nFieldNumber));
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilOnCards(), reader);
                    uint nValue = reader.ReadUInt32();
                    // A later field 2 in the same payload overwrites an earlier one.
                    obj.nextTime = nValue;
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilOnCards(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new NS.PHuntdevilOnCards(), reader);
        return obj;
    }
}
