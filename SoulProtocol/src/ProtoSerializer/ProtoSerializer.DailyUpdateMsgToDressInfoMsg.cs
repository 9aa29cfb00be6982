/*
 * Encodes and decodes the protobuf wire form of several protocol messages by hand through the
 * protobuf-net ProtoReader and ProtoWriter. Each Write overload first refuses any instance whose
 * runtime type is not exactly the declared type, then emits field headers and values in ascending
 * field-number order, and ends by appending stored extension data. Each Read overload loops over
 * field headers until the reader reports none is left, creates and registers the target instance
 * the first time it needs one, and switches on the field number. Unknown field numbers go into
 * extension data, so a later Write can emit them again. Nested messages are framed with
 * StartSubItem and EndSubItem around a call to the matching overload for the inner type.
 */
using System;
using ProtoBuf.Meta;

using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a DailyUpdateMsg, whose only known field is 1, a repeated embedded Task message. A
    /// non-null value passed in is filled in place; a null one is created on the first field seen.
    /// </summary>
    private static SoulProtocol.DailyUpdateMsg Read(SoulProtocol.DailyUpdateMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop; any positive number is a field number that the switch dispatches.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily in every branch, not before the loop, so an
                    // empty input still reaches the null check after the loop instead of failing
                    // here.
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg(), source);
                    // A list is taken from value.task, or a new one is made when that property is
                    // null, and every decoded Task in this run of field 1 is added to it.
                    System.Collections.Generic.List<SoulProtocol.DailyUpdateMsg.Task> task = value.task;
                    if (task == null) task = new System.Collections.Generic.List<SoulProtocol.DailyUpdateMsg.Task>();
                    // The current field number is kept so that TryReadFieldHeader below only
                    // consumes a following header with this same number, reading a run of
                    // consecutive Task entries in one pass.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<SoulProtocol.DailyUpdateMsg.Task> subItem1 = task;
                        // StartSubItem reads the length prefix of the embedded message and limits
                        // the reader to it, so the Task reader stops at the end of this one entry
                        // and not at the end of the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Task reader build a fresh Task for each entry, so
                        // no two list entries share one object.
                        SoulProtocol.DailyUpdateMsg.Task subItem2 = ProtoSerializer.Read((SoulProtocol.DailyUpdateMsg.Task)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        subItem1.Add(subItem2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // After the do-while, the next header either differs in number or is absent;
                    // continue hands it back to the outer loop, which reads it again.
                    continue;
                // Any field number other than 1 is kept as extension data on the instance rather
                // than dropped.
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        // With no fields at all, as for a zero-length message, this still returns a new empty
        // DailyUpdateMsg, so a caller never gets null back.
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg(), source);
        return value;
    }

    /// <summary>
    /// Encodes a Task as four unsigned varint fields, numbered 1 to 4 in that order, then its
    /// extension data.
    /// </summary>
    private static void Write(SoulProtocol.DailyUpdateMsg.Task value, ProtoBuf.ProtoWriter dest)
    {
        // An object of a derived type is refused with an exception, since only the exact Task
        // layout is written here.
        if (value.GetType() != typeof (SoulProtocol.DailyUpdateMsg.Task))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DailyUpdateMsg.Task), value.GetType());
        uint num1 = value.id;
        // Each of the four fields is written even when it is zero; an id of 0 still costs one
        // header byte and one value byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.total;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = value.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = value.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        // Extension fields kept by an earlier Read are written after the known fields, so fields
        // this code does not know about survive a read and write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes a Task by assigning each known field as it arrives; a field that shows up twice ends
    /// with the value of its last copy, because each copy overwrites the previous one.
    /// </summary>
    private static SoulProtocol.DailyUpdateMsg.Task Read(SoulProtocol.DailyUpdateMsg.Task value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
                    // ReadUInt32 decodes the varint as an unsigned 32-bit value; for example the
                    // bytes 0x96 0x01 give 150.
                    num2 = source.ReadUInt32();
                    value.id = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
                    num2 = source.ReadUInt32();
                    value.total = num2;
                    continue;
                case 3:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
                    num2 = source.ReadUInt32();
                    value.count = num2;
                    continue;
                case 4:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
                    num2 = source.ReadUInt32();
                    value.state = num2;
                    continue;
                // Unknown fields, including any beyond 4, are stored as extension data on the
                // Task.
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        // A Task message with no fields yields a new default Task instead of null.
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DailyUpdateMsg.Task(), source);
        return value;
    }

    /// <summary>
    /// Encodes DelBuffReq as objId in field 1 and buffId in field 2, both unsigned varints written
    /// even when zero.
    /// </summary>
    private static void Write(SoulProtocol.DelBuffReq value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DelBuffReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DelBuffReq), value.GetType());
        uint num1 = value.objId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.buffId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DelBuffReq with the same lazy-create and overwrite-on-repeat rules as the other
    /// readers; fields 1 and 2 map to objId and buffId.
    /// </summary>
    private static SoulProtocol.DelBuffReq Read(SoulProtocol.DelBuffReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DelBuffReq(), source);
                    num2 = source.ReadUInt32();
                    value.objId = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DelBuffReq(), source);
                    num2 = source.ReadUInt32();
                    value.buffId = num2;
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DelBuffReq(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DelBuffReq(), source);
        return value;
    }

    /// <summary>
    /// Encodes DeleteRoleReq as a single unsigned varint in field 1, always present, followed by
    /// extension data.
    /// </summary>
    private static void Write(SoulProtocol.DeleteRoleReq value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DeleteRoleReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DeleteRoleReq), value.GetType());
        uint num = value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DeleteRoleReq; only field 1 is known, and every other field goes to extension data.
    /// </summary>
    private static SoulProtocol.DeleteRoleReq Read(SoulProtocol.DeleteRoleReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DeleteRoleReq(), source);
                    // The local is declared inside the case, which C# allows because that case is
                    // the only one that uses it.
                    uint num2 = source.ReadUInt32();
                    value.id = num2;
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DeleteRoleReq(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DeleteRoleReq(), source);
        return value;
    }

    /// <summary>
    /// Encodes DieMsg; objId is always written, while times and free are written only when
    /// non-zero.
    /// </summary>
    private static void Write(SoulProtocol.DieMsg value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DieMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DieMsg), value.GetType());
        // Field 1 is written unconditionally, so a DieMsg with objId 0 still carries the bytes
        // 0x08 0x00.
        uint num1 = value.objId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.times;
        // A zero count is left off the wire; the reader then never sees field 2 and leaves times
        // as the constructor set it. With times 3 the bytes 0x10 0x03 are written.
        if (num2 != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        }
        uint num3 = value.free;
        if (num3 != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DieMsg; fields 2 and 3 may be absent because the writer skips zero values, and in
    /// that case they keep their constructed values.
    /// </summary>
    private static SoulProtocol.DieMsg Read(SoulProtocol.DieMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DieMsg(), source);
                    num2 = source.ReadUInt32();
                    value.objId = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DieMsg(), source);
                    num2 = source.ReadUInt32();
                    value.times = num2;
                    continue;
                case 3:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DieMsg(), source);
                    num2 = source.ReadUInt32();
                    value.free = num2;
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DieMsg(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DieMsg(), source);
        return value;
    }

    /// <summary>
    /// Encodes DoneGuideReq as the repeated int field 1, writing each element unpacked with its own
    /// header.
    /// </summary>
    private static void Write(SoulProtocol.DoneGuideReq value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DoneGuideReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DoneGuideReq), value.GetType());
        System.Collections.Generic.List<int> ids = value.ids;
        // A null ids list writes no field 1 at all, the same bytes as an empty list.
        if (ids != null)
        {
            foreach (int num in ids)
            {
                // Each id gets its own header, so ids [3, 5] become 0x08 0x03 0x08 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DoneGuideReq, accepting field 1 in both the unpacked form written above and the
    /// packed form.
    /// </summary>
    private static SoulProtocol.DoneGuideReq Read(SoulProtocol.DoneGuideReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoneGuideReq(), source);
                    System.Collections.Generic.List<int> ids = value.ids;
                    if (ids == null)
                        ids = new System.Collections.Generic.List<int>();
                    // A length-delimited wire type on field 1 means a packed block of varints; any
                    // other wire type is a single unpacked element.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // In the unpacked case, consecutive field-1 entries are read in one run;
                        // each TryReadFieldHeader that matches field 1 moves to the next element.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            ids.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // In the packed case the length prefix bounds the block, and StartSubItem
                    // limits reading to it.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block, so a
                    // block encoding 3 and 5 adds two ids and then stops.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        ids.Add(source.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoneGuideReq(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoneGuideReq(), source);
        return value;
    }

    /// <summary>
    /// Encodes DoPracticeMsg in field order 1 to 12: four unsigned counters, two repeated embedded
    /// Item lists, four signed ints and two more unsigned values.
    /// </summary>
    private static void Write(SoulProtocol.DoPracticeMsg value, ProtoBuf.ProtoWriter dest)
    {

        if (value.GetType() != typeof (SoulProtocol.DoPracticeMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DoPracticeMsg), value.GetType());
        uint num1 = value.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.level_num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = value.level_max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = value.level_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        // A null items list writes nothing for field 5; otherwise every element becomes its own
        // length-delimited field-5 entry.
        System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item> items = value.items;
        if (items != null)
        {
            foreach (SoulProtocol.DoPracticeMsg.Item subItem in items)
            {
                // WireType.String marks the entry as length-delimited, the form used for embedded
                // messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the length prefix, and EndSubItem fills it in
                // once the inner Item is written, so the order of start, write and end must be
                // kept.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)subItem, dest);
                // The overload for DoPracticeMsg.Item does the inner encoding, so both item lists
                // share one element format.
                ProtoSerializer.Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // vipitems is encoded the same way as items but under field 6, so a reader can tell the
        // two lists apart only by field number.
        System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item> vipitems;
        if ((vipitems = value.vipitems) != null)
        {
            foreach (SoulProtocol.DoPracticeMsg.Item subItem in vipitems)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)subItem, dest);
                ProtoSerializer.Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // gold and the three int fields after it are written as signed varints; in the standard
        // protobuf encoding a negative int32 takes ten bytes.
        int num5 = value.gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = value.exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        int num7 = value.gold_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        int num8 = value.exp_rate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
        // index and max close the message as unsigned fields 11 and 12, each written even when
        // zero.
        uint num9 = value.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num9, dest);
        uint num10 = value.max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num10, dest);
        // Extension data goes last, after field 12.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DoPracticeMsg by dispatching fields 1 to 12, with both repeated Item fields read
    /// through the Item overload.
    /// </summary>
    private static SoulProtocol.DoPracticeMsg Read(SoulProtocol.DoPracticeMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // These locals are declared once outside the switch and reused by several cases, since
            // C# case sections share one scope.
            uint num2;
            System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item> items;
            int fieldNumber;
            int num3;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.level_id = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.level_num = num2;
                    continue;
                case 3:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.level_max = num2;
                    continue;
                case 4:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.level_count = num2;
                    continue;
                case 5:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    // A list is taken from value.items, or newly made when that property is null,
                    // and each decoded Item in this run of field 5 is added to it.
                    items = value.items;
                    if (items == null)
                        items = new System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item> subItem1 = items;
                        // Each Item entry is bounded by its own length prefix, so a short or
                        // damaged entry cannot spill into the next field.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        SoulProtocol.DoPracticeMsg.Item subItem2 = ProtoSerializer.Read((SoulProtocol.DoPracticeMsg.Item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        subItem1.Add(subItem2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 6:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    // The shared items local is reused for field 6, now taken from value.vipitems,
                    // so entries land in that list and not in items.
                    items = value.vipitems;
                    if (items == null)
                        items = new System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item>();
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<SoulProtocol.DoPracticeMsg.Item> subItem1 = items;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        SoulProtocol.DoPracticeMsg.Item subItem2 = ProtoSerializer.Read((SoulProtocol.DoPracticeMsg.Item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        subItem1.Add(subItem2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 7:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    // ReadInt32 decodes the signed varint written by WriteInt32, including the
                    // ten-byte form of a negative value.
                    num3 = source.ReadInt32();
                    value.gold = num3;
                    continue;
                case 8:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num3 = source.ReadInt32();
                    value.exp = num3;
                    continue;
                case 9:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num3 = source.ReadInt32();
                    value.gold_rate = num3;
                    continue;
                case 10:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num3 = source.ReadInt32();
                    value.exp_rate = num3;
                    continue;
                case 11:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.index = num2;
                    continue;
                case 12:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    num2 = source.ReadUInt32();
                    value.max = num2;
                    continue;
                // Any field number outside 1 to 12 is kept as extension data.
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg(), source);
        return value;
    }

    /// <summary>
    /// Encodes an Item as two signed varint fields, id in field 1 and num in field 2, followed by
    /// extension data.
    /// </summary>
    private static void Write(SoulProtocol.DoPracticeMsg.Item value, ProtoBuf.ProtoWriter dest)
    {

        if (value.GetType() != typeof (SoulProtocol.DoPracticeMsg.Item))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DoPracticeMsg.Item), value.GetType());
        int num1 = value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes an Item; when called with null from a list reader, it returns a fresh Item even for
    /// an empty entry, so the list never receives null.
    /// </summary>
    private static SoulProtocol.DoPracticeMsg.Item Read(SoulProtocol.DoPracticeMsg.Item value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg.Item(), source);
                    num2 = source.ReadInt32();
                    value.id = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg.Item(), source);
                    num2 = source.ReadInt32();
                    value.num = num2;
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg.Item(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeMsg.Item(), source);
        return value;
    }

    /// <summary>
    /// Encodes DoPracticeReq as three unsigned varints, level_id, index and max in fields 1 to 3,
    /// each written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.DoPracticeReq value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DoPracticeReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DoPracticeReq), value.GetType());
        uint num1 = value.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = value.max;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

    /// <summary>
    /// Decodes DoPracticeReq, mapping fields 1 to 3 to level_id, index and max and storing other
    /// fields as extension data.
    /// </summary>
    private static SoulProtocol.DoPracticeReq Read(SoulProtocol.DoPracticeReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeReq(), source);
                    num2 = source.ReadUInt32();
                    value.level_id = num2;
                    continue;
                case 2:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeReq(), source);
                    num2 = source.ReadUInt32();
                    value.index = num2;
                    continue;
                case 3:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeReq(), source);
                    num2 = source.ReadUInt32();
                    value.max = num2;
                    continue;
                default:
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeReq(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.DoPracticeReq(), source);
        return value;
    }

    /// <summary>
    /// Encodes DressInfoMsg as a repeated embedded Dress list in field 1, then two unsigned
    /// counters in fields 2 and 3.
    /// </summary>
    private static void Write(SoulProtocol.DressInfoMsg value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof (SoulProtocol.DressInfoMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.DressInfoMsg), value.GetType());
        System.Collections.Generic.List<SoulProtocol.DressInfoMsg.Dress> dresses = value.dresses;
        // A null dresses list writes no field-1 entries, so the encoding is the same as for an
        // empty list.
        if (dresses != null)
        {
            // Each Dress is written as its own length-delimited field-1 entry, in list order,
            // which a reader sees as consecutive entries.
            foreach (SoulProtocol.DressInfoMsg.Dress subItem in dresses)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)subItem, dest);
                // The Dress overload writes the inner fields between StartSubItem and EndSubItem,
                // which set that entry's length prefix.
                ProtoSerializer.Write(subItem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // cowwool and goldcowwool are written unconditionally as unsigned varints in fields 2 and
        // 3, after all Dress entries.
        uint num1 = value.cowwool;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        uint num2 = value.goldcowwool;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // Extension data from an earlier read is written last, after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
    }

}
