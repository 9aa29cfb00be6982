/*
 * Encodes and decodes a set of message classes in the protobuf wire format, as static Write and
 * Read methods on a partial TypeModel. Each Write checks the object's exact runtime type and emits
 * the known fields in ascending field-number order as tag plus varint, string or length-prefixed
 * nested message. It finishes by re-emitting any stored unknown fields. Each Read loops over field
 * headers until the reader reports the end of the message, branches on the field number, creates
 * the target object on first use, and keeps unrecognized fields as extension data so a later Write
 * can emit them again. Lists of GoddessMsg and GoddessSingleMsg are handled by calling the
 * matching nested Read or Write between paired StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a GoddessGiftReq from the reader's current message, filling newObj when the caller
    /// passes one in and creating one otherwise. ReadFieldHeader returns 0 at the end of the
    /// message or sub-item, which ends the loop. A field seen twice keeps its last value. Example:
    /// the bytes 08 07 10 02 set id to 7 and type to 2.
    /// </summary>
    private static global::SoulProtocol.GoddessGiftReq Read(global::SoulProtocol.GoddessGiftReq newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                // The object is created on the first field rather than before the loop, so an
                // instance passed in by the caller is filled in place. NoteObject registers a
                // newly created instance with the reader as soon as it exists.
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessGiftReq();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // Field 1 carries id as an unsigned varint, while field 2 below carries type as a
                // signed 32-bit value.
                uint val2 = reader.ReadUInt32();
                newObj.id= val2;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessGiftReq();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val3 = reader.ReadInt32();
                newObj.type= val3;
                break;
            // Other field numbers are not dropped. AppendExtensionData keeps their raw bytes on
            // the object so a later write of it can emit them again after the known fields.
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessGiftReq();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        // When the message has no fields at all, the loop body never runs. This block makes sure
        // an empty message still yields an instance, so the method never returns null.
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessGiftReq();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Encodes GoddessGiftRsp as field 1 only. heart_count is written even when it is zero, so the
    /// field is always present on the wire. For example, heart_count 5 becomes the bytes 08 05.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessGiftRsp obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types, so a subclass is rejected with an exception
        // because its extra members would not be written. A null obj fails earlier, at the GetType
        // call.
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessGiftRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessGiftRsp),obj.GetType());
        int val1 = obj.heart_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        // Unknown fields kept from an earlier Read are appended last, after the known fields, so a
        // decode-then-encode pass carries them through.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets heart_count, and every other field number goes to
    /// extension data.
    /// </summary>
    private static global::SoulProtocol.GoddessGiftRsp Read(global::SoulProtocol.GoddessGiftRsp newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // ReadInt32 reverses WriteInt32, so a negative heart_count sent as a ten-byte
                // varint decodes as negative again.
                int val4 = reader.ReadInt32();
                newObj.heart_count= val4;
                break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessGiftRsp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Writes the three counters unconditionally as fields 1 to 3, then writes each GoddessMsg in
    /// goddesses as a separate field 4 entry.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessInfoRsp obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessInfoRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessInfoRsp),obj.GetType());
        int val2 = obj.gift_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.good_men_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val5 = obj.ml_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        
            // A null list writes nothing for field 4, and so does an empty one, so the encoded
            // bytes are the same in both cases.
            var list8 = obj.goddesses;
            if (list8 != null)
                foreach(global::SoulProtocol.GoddessMsg val8 in list8)
                {
                    // Field 4 uses the length-delimited wire type. The tag byte is (4 << 3) | 2 =
                    // 0x22, followed by the nested message's length and then its bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block and returns a token. EndSubItem
                    // with that same token closes the block, so the pair must wrap exactly one
                    // nested Write call.
                    var tok6 = global::ProtoBuf.ProtoWriter.StartSubItem(val8, writer);
                    // Overload resolution picks the GoddessMsg writer further down, which emits
                    // that entry's own fields 1 to 5.
                    Write(val8, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok6, writer);
                }
            
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the three counters and the repeated goddesses entries. Unknown fields become extension
    /// data.
    /// </summary>
    private static global::SoulProtocol.GoddessInfoRsp Read(global::SoulProtocol.GoddessInfoRsp newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessInfoRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val11 = reader.ReadInt32();
                newObj.gift_count= val11;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessInfoRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val13 = reader.ReadInt32();
                newObj.good_men_count= val13;
                break;
            case 3:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessInfoRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val15 = reader.ReadInt32();
                newObj.ml_count= val15;
                break;
            case 4:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessInfoRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // Repeated field 4 entries are collected into list18, which starts from the
                // current goddesses value when that is not null.
                var list18 = newObj.goddesses ?? new global::System.Collections.Generic.List<global::SoulProtocol.GoddessMsg>();
                // The current field number is kept so the do/while can keep reading while the next
                // header is field 4 again.
                int num18 = reader.FieldNumber;
                // Each entry is its own length-prefixed sub-message. StartSubItem limits the
                // reader to that entry's bytes, and passing null makes the nested Read build a
                // fresh GoddessMsg for it.
                do { var tok17 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var val17 = Read((global::SoulProtocol.GoddessMsg) null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok17, reader);
                    // The entry is added only after EndSubItem, so the list gets fully read
                    // entries. TryReadFieldHeader in the loop condition consumes the next header
                    // only when it matches num18; otherwise the header is left for the outer loop.
                    // Three back-to-back field 4 entries are therefore read in one pass.
                    list18.Add(val17);
                } while (reader.TryReadFieldHeader(num18));
                
                    break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessInfoRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessInfoRsp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Encodes GoddessMLRsp. ret is written as field 1 only when it is not null, then each results
    /// entry is written as a length-prefixed field 2.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessMLRsp obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessMLRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessMLRsp),obj.GetType());
        string val7 = obj.ret;
        // A null ret is left out entirely, while an empty string is still written, as tag 0x0A
        // followed by length 0.
        if (val7 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val7, writer);
        }
        
            var list10 = obj.results;
            if (list10 != null)
                foreach(global::SoulProtocol.GoddessSingleMsg val10 in list10)
                {
                    // Uses the same nesting pattern as goddesses above, with GoddessSingleMsg
                    // entries and tag (2 << 3) | 2 = 0x12.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var tok8 = global::ProtoBuf.ProtoWriter.StartSubItem(val10, writer);
                    Write(val10, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok8, writer);
                }
            
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ret from field 1 and the results entries from field 2. Anything else goes to extension
    /// data.
    /// </summary>
    private static global::SoulProtocol.GoddessMLRsp Read(global::SoulProtocol.GoddessMLRsp newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMLRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                string val8 = reader.ReadString();
                if (val8 != null) newObj.ret= val8;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMLRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // As with goddesses, consecutive field 2 headers are drained in one do/while. Each
                // entry is decoded into a new GoddessSingleMsg within its own sub-item bounds.
                var list11 = newObj.results ?? new global::System.Collections.Generic.List<global::SoulProtocol.GoddessSingleMsg>();
                int num11 = reader.FieldNumber;
                do { var tok10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var val10 = Read((global::SoulProtocol.GoddessSingleMsg) null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok10, reader);
                    list11.Add(val10);
                } while (reader.TryReadFieldHeader(num11));
                
                    break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMLRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessMLRsp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Writes all five GoddessMsg fields unconditionally as varints, so zero values still take two
    /// bytes each. For example, id 3 with all other values 0 gives 08 03 10 00 18 00 20 00 28 00.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessMsg),obj.GetType());
        // id is the only unsigned field. The others go through WriteInt32, where a negative value
        // takes the ten-byte varint form.
        uint val1 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        int val2 = obj.friend_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val4 = obj.ml_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        int val5 = obj.star;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        int val7 = obj.stage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 5 into GoddessMsg. A field absent from the stream leaves that member at
    /// the value the object already had.
    /// </summary>
    private static global::SoulProtocol.GoddessMsg Read(global::SoulProtocol.GoddessMsg newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val8 = reader.ReadUInt32();
                newObj.id= val8;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val11 = reader.ReadInt32();
                newObj.friend_value= val11;
                break;
            case 3:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val13 = reader.ReadInt32();
                newObj.ml_value= val13;
                break;
            case 4:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val15 = reader.ReadInt32();
                newObj.star= val15;
                break;
            case 5:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val17 = reader.ReadInt32();
                newObj.stage= val17;
                break;
            // Unknown field numbers, such as a field 6, are kept as extension data, and the
            // GoddessMsg writer emits them again after field 5.
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessMsg();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Fields 1 to 3 are always written, but x, ml_value and wish_value (fields 4 to 6) are emitted
    /// only when they are non-zero. Example: index 1, star 2, stage 0, x 0, ml_value 5 and
    /// wish_value 0 encode as 08 01 10 02 18 00 28 05.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessSingleMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessSingleMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessSingleMsg),obj.GetType());
        int val2 = obj.index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.star;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val6 = obj.stage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
        int val7 = obj.x;
        // Comparing against default(int) skips only an exact zero, so negative values are still
        // written.
        if (val7 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
        }
        
        int val9 = obj.ml_value;
        if (val9 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val9, writer);
        }
        
        int val11 = obj.wish_value;
        if (val11 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val11, writer);
        }
        
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 6 in any order. Because the writer may leave out fields 4 to 6, those
    /// members are assigned only when their field appears.
    /// </summary>
    private static global::SoulProtocol.GoddessSingleMsg Read(global::SoulProtocol.GoddessSingleMsg newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val7 = reader.ReadInt32();
                newObj.index= val7;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val10 = reader.ReadInt32();
                newObj.star= val10;
                break;
            case 3:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val13 = reader.ReadInt32();
                newObj.stage= val13;
                break;
            case 4:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val16 = reader.ReadInt32();
                newObj.x= val16;
                break;
            case 5:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val18 = reader.ReadInt32();
                newObj.ml_value= val18;
                break;
            case 6:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val20 = reader.ReadInt32();
                newObj.wish_value= val20;
                break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSingleMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessSingleMsg();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Writes all four GoddessSureGiftRsp fields unconditionally; id is unsigned and the rest are
    /// signed. Example: id 2, friend_value 10, stage 1 and gift_count 0 give 08 02 10 0A 18 01 20
    /// 00.
    /// </summary>
    private static void Write(global::SoulProtocol.GoddessSureGiftRsp obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GoddessSureGiftRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessSureGiftRsp),obj.GetType());
        uint val2 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
        int val3 = obj.friend_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val5 = obj.stage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        int val7 = obj.gift_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create read loop. The field numbers match the Write above, so id,
    /// friend_value, stage and gift_count round-trip.
    /// </summary>
    private static global::SoulProtocol.GoddessSureGiftRsp Read(global::SoulProtocol.GoddessSureGiftRsp newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSureGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val8 = reader.ReadUInt32();
                newObj.id= val8;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSureGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val11 = reader.ReadInt32();
                newObj.friend_value= val11;
                break;
            case 3:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSureGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val13 = reader.ReadInt32();
                newObj.stage= val13;
                break;
            case 4:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSureGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                int val15 = reader.ReadInt32();
                newObj.gift_count= val15;
                break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GoddessSureGiftRsp();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GoddessSureGiftRsp();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Writes current_day and points as unsigned varints and super_box as a varint boolean, then
    /// writes buy_box as one unpacked field 4 entry per element.
    /// </summary>
    private static void Write(global::SoulProtocol.GroupActInfoMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GroupActInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GroupActInfoMsg),obj.GetType());
        uint val3 = obj.current_day;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
        uint val5 = obj.points;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
        bool val6 = obj.super_box;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        // A bool goes out as a single varint byte: 1 for true, 0 for false.
        global::ProtoBuf.ProtoWriter.WriteBoolean(val6, writer);
        
            // Each element gets its own header (tag 0x20), so [1, 300] is written as 20 01 20 AC
            // 02 rather than in packed form. A null list writes nothing.
            var list8 = obj.buy_box;
            if (list8 != null)
                foreach(uint val8 in list8)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val8, writer);
                }
            
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the three scalar fields and the buy_box values. buy_box is accepted in both unpacked
    /// and packed layouts.
    /// </summary>
    private static global::SoulProtocol.GroupActInfoMsg Read(global::SoulProtocol.GroupActInfoMsg newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val18 = reader.ReadUInt32();
                newObj.current_day= val18;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val20 = reader.ReadUInt32();
                newObj.points= val20;
                break;
            case 3:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // ReadBoolean treats the varint as a flag, so 01 gives true and 00 gives false.
                bool val22 = reader.ReadBoolean();
                newObj.super_box= val22;
                break;
            case 4:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                // Both layouts of field 4 append into list26, which starts from the current
                // buy_box value when that is not null.
                var list26 = newObj.buy_box ?? new global::System.Collections.Generic.List<uint>();
                // A wire type other than length-delimited means the unpacked form, where each
                // element has its own field 4 header. TryReadFieldHeader keeps the loop going
                // while the next header is field 4 again.
                if (reader.WireType != global::ProtoBuf.WireType.String) {
                int num26 = reader.FieldNumber;
                do {
                    uint val25 = reader.ReadUInt32();
                    list26.Add(val25);
                } while (reader.TryReadFieldHeader(num26));
                } else {
                    // A length-delimited wire type here means the packed form: one header, a
                    // length, then bare varints. For [1, 300] that is 22 03 01 AC 02, and
                    // HasSubValue keeps returning true until the three bytes inside the length are
                    // used up.
                    var tok24 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, reader)) {
                        uint val25 = reader.ReadUInt32();
                        list26.Add(val25);
                    }
                    // EndSubItem must follow the loop with the same token so the reader resumes
                    // right after the packed block.
                    global::ProtoBuf.ProtoReader.EndSubItem(tok24, reader);
                }
                
                    break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GroupActInfoMsg();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// GroupActInfoReq has no known fields, so its encoding consists only of whatever extension
    /// data is stored on it.
    /// </summary>
    private static void Write(global::SoulProtocol.GroupActInfoReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.GroupActInfoReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GroupActInfoReq),obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No field number is known to this type, so the default branch sends every field to extension
    /// data. An empty input still returns a new instance through the block after the loop.
    /// </summary>
    private static global::SoulProtocol.GroupActInfoReq Read(global::SoulProtocol.GroupActInfoReq newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.GroupActInfoReq();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.GroupActInfoReq();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

    /// <summary>
    /// Encodes guild_alloc_item as itemid then amount, both unsigned varints written even when
    /// zero. For example, itemid 7 and amount 300 become 08 07 10 AC 02.
    /// </summary>
    private static void Write(global::SoulProtocol.guild_alloc_item obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType()!= typeof(global::SoulProtocol.guild_alloc_item)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.guild_alloc_item),obj.GetType());
        uint val1 = obj.itemid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
        uint val3 = obj.amount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads itemid from field 1 and amount from field 2. A repeated field overwrites the earlier
    /// value, and other field numbers go to extension data.
    /// </summary>
    private static global::SoulProtocol.guild_alloc_item Read(global::SoulProtocol.guild_alloc_item newObj, global::ProtoBuf.ProtoReader reader)
    { while (reader.ReadFieldHeader() > 0)
        switch (reader.FieldNumber)
        {
            case 1:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.guild_alloc_item();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val7 = reader.ReadUInt32();
                newObj.itemid= val7;
                break;
            case 2:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.guild_alloc_item();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                uint val9 = reader.ReadUInt32();
                newObj.amount= val9;
                break;
            default:
                if (newObj == null) {
                    newObj = new global::SoulProtocol.guild_alloc_item();
                    global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                }
                reader.AppendExtensionData(newObj);
                break;
        }
        if (newObj == null) {
            newObj = new global::SoulProtocol.guild_alloc_item();
            global::ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        }
        return newObj;
    }

}
