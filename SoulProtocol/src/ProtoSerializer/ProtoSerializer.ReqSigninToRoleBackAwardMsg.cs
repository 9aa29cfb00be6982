/*
 * Converts several SoulProtocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read per type,
 * overloaded by message type. Each Write first rejects derived types, then emits the known fields
 * in field-number order, and last replays any unknown fields it has captured. Nested messages such
 * as PVector2, ResultMsg.Item and RoleCellSkillInfo are framed with StartSubItem/EndSubItem and
 * handed to the matching overload. Each Read loops over field headers until the reader reports
 * zero and creates its target lazily, on the first field or after an empty body. When the caller
 * passes in an instance, Read merges into it, and unknown field numbers are kept as extension data
 * so they survive a read-then-write round trip. The only shared state is in the reader and writer,
 * and sub-item framing must be opened and closed in matched pairs around every nested call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a ReqSignin by merging wire fields into instance. A null instance is created only
    /// when a field arrives or, for an empty body, after the loop, so the caller always gets a
    /// non-null result.
    /// </summary>
    private static global::SoulProtocol.ReqSignin Read(global::SoulProtocol.ReqSignin instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the field number taken from the tag (tag >> 3) and returns 0 at
        // the end of the current message or sub-item, which ends the loop. For example, the tag
        // byte 0x08 gives field 1 with wire type varint.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ReqSignin instance2 = new global::SoulProtocol.ReqSignin();
                    // NoteObject registers the new object with the reader before any of its fields
                    // are filled in, and every lazy-creation block in this file follows this same
                    // order.
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                // day is read as a plain varint int32. If field 1 appears twice, the second read
                // overwrites the first, so the last value on the wire wins.
                int fieldValue = source.ReadInt32();
                instance.day = fieldValue;
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ReqSignin instance3 = new global::SoulProtocol.ReqSignin();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                // Any other field number is stored in the instance's extension data rather than
                // skipped. The Write methods then append that data, which sends it back unchanged.
                source.AppendExtensionData(instance);
            }
        }
        // Reached when the body had no fields at all; the empty message still decodes to a new
        // ReqSignin whose day keeps its default.
        if (instance == null)
        {
            global::SoulProtocol.ReqSignin instance4 = new global::SoulProtocol.ReqSignin();
            global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
            instance = instance4;
        }
        return instance;
    }

    /// <summary>
    /// Encodes ResetColdDownMsg with both fields written unconditionally, even when zero, so a
    /// reader always sees time and cost on the wire.
    /// </summary>
    private static void Write(global::SoulProtocol.ResetColdDownMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted because the field list below covers ResetColdDownMsg
        // itself. A subclass with extra members would be encoded incompletely, so
        // ThrowUnexpectedSubtype raises instead.
        if (instance.GetType() != typeof(global::SoulProtocol.ResetColdDownMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResetColdDownMsg), instance.GetType());
        }
        int num = instance.time;
        // The tag for field 1 as a varint is (1 << 3) | 0 = 0x08. A time of 300 then follows as
        // the two varint bytes AC 02, and a negative time is sign-extended to ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        uint num2 = instance.cost;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // cost uses unsigned varint encoding, so values up to 127 take one byte and the full uint
        // range takes at most five.
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // Unknown fields captured by an earlier Read are appended after the known ones, so they
        // survive a decode/encode round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges time (field 1) and cost (field 2) into instance. A field absent from the wire keeps
    /// whatever value the instance already had, which is the default for a newly created one.
    /// </summary>
    private static global::SoulProtocol.ResetColdDownMsg Read(global::SoulProtocol.ResetColdDownMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetColdDownMsg instance2 = new global::SoulProtocol.ResetColdDownMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                int fieldValue = source.ReadInt32();
                instance.time = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetColdDownMsg instance3 = new global::SoulProtocol.ResetColdDownMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                // cost is read as an unsigned varint to match the WriteUInt32 used by the encoder
                // above.
                uint fieldValue2 = source.ReadUInt32();
                instance.cost = fieldValue2;
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetColdDownMsg instance4 = new global::SoulProtocol.ResetColdDownMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.ResetColdDownMsg instance5 = new global::SoulProtocol.ResetColdDownMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }
        return instance;
    }

    /// <summary>
    /// ResetColdDownReq has no fields of its own, so its only payload is whatever extension data it
    /// holds. An instance without any encodes as zero bytes.
    /// </summary>
    private static void Write(global::SoulProtocol.ResetColdDownReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ResetColdDownReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResetColdDownReq), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field on the wire is unknown to this type, so each one goes to extension data. An
    /// empty body still yields a new instance after the loop.
    /// </summary>
    private static global::SoulProtocol.ResetColdDownReq Read(global::SoulProtocol.ResetColdDownReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::SoulProtocol.ResetColdDownReq instance2 = new global::SoulProtocol.ResetColdDownReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                instance = instance2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::SoulProtocol.ResetColdDownReq instance3 = new global::SoulProtocol.ResetColdDownReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
            instance = instance3;
        }
        return instance;
    }

    /// <summary>
    /// Writes cur and des as nested PVector2 messages on fields 1 and 2. A null vector is left off
    /// the wire entirely rather than written as an empty message.
    /// </summary>
    private static void Write(global::SoulProtocol.ResetLocationMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ResetLocationMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResetLocationMsg), instance.GetType());
        }
        global::SoulProtocol.PVector2 cur = instance.cur;
        if (cur != null)
        {
            // Wire type String marks a length-delimited field, which gives the tag (1 << 3) | 2 =
            // 0x0A. StartSubItem reserves the length prefix, and EndSubItem fills it in once the
            // nested Write has produced its bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cur, dest);
            // Resolves to the PVector2 overload by static type. The token from StartSubItem must
            // be passed to EndSubItem after this call, in matched pairs, or the length prefixes of
            // enclosing messages come out wrong.
            Write(cur, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::SoulProtocol.PVector2 des = instance.des;
        if (des != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(des, dest);
            Write(des, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes cur and des, each inside its own length-bounded sub-item. A vector is stored back on
    /// the instance only when the nested Read returns one.
    /// </summary>
    private static global::SoulProtocol.ResetLocationMsg Read(global::SoulProtocol.ResetLocationMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetLocationMsg instance2 = new global::SoulProtocol.ResetLocationMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                // The instance's current cur is passed as the starting instance of the nested Read
                // rather than null. This means a repeated field 1 starts from the vector produced
                // by the earlier occurrence.
                global::SoulProtocol.PVector2 cur = instance.cur;
                // StartSubItem reads the length prefix and bounds the reader to it. The nested
                // Read's header loop therefore stops at the vector's end instead of running into
                // the next field of this message.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SoulProtocol.PVector2 fieldValue = Read(cur, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::SoulProtocol.PVector2 pVector = fieldValue;
                // A null result leaves the field's previous value unchanged.
                if (pVector != null)
                {
                    instance.cur = pVector;
                }
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetLocationMsg instance3 = new global::SoulProtocol.ResetLocationMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                global::SoulProtocol.PVector2 des = instance.des;
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SoulProtocol.PVector2 fieldValue2 = Read(des, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                global::SoulProtocol.PVector2 pVector2 = fieldValue2;
                if (pVector2 != null)
                {
                    instance.des = pVector2;
                }
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetLocationMsg instance4 = new global::SoulProtocol.ResetLocationMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.ResetLocationMsg instance5 = new global::SoulProtocol.ResetLocationMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }
        return instance;
    }

    /// <summary>
    /// obj_id is always written as field 1, while dir, cur and des on fields 2 to 4 are emitted
    /// only when set. For example, obj_id 5 with only cur set encodes as 08 05, then 1A, then cur's
    /// length and bytes.
    /// </summary>
    private static void Write(global::SoulProtocol.ResetPosMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ResetPosMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResetPosMsg), instance.GetType());
        }
        uint num = instance.obj_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        global::SoulProtocol.PVector2 dir = instance.dir;
        if (dir != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dir, dest);
            Write(dir, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::SoulProtocol.PVector2 cur = instance.cur;
        if (cur != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(cur, dest);
            Write(cur, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        global::SoulProtocol.PVector2 des = instance.des;
        if (des != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(des, dest);
            Write(des, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Handles fields 1 to 4 the same way as ResetLocationMsg's Read, with obj_id read as an
    /// unsigned varint and each vector inside its own sub-item. Fields may arrive in any order
    /// because each header is dispatched on its own.
    /// </summary>
    private static global::SoulProtocol.ResetPosMsg Read(global::SoulProtocol.ResetPosMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetPosMsg instance2 = new global::SoulProtocol.ResetPosMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                uint fieldValue = source.ReadUInt32();
                instance.obj_id = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetPosMsg instance3 = new global::SoulProtocol.ResetPosMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                global::SoulProtocol.PVector2 dir = instance.dir;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Like cur and des below, dir is decoded starting from the instance's current
                // value. A second occurrence of field 2 therefore starts from the vector produced
                // by the first.
                global::SoulProtocol.PVector2 fieldValue2 = Read(dir, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                global::SoulProtocol.PVector2 pVector = fieldValue2;
                if (pVector != null)
                {
                    instance.dir = pVector;
                }
            }
            else if (num == 3)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetPosMsg instance4 = new global::SoulProtocol.ResetPosMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                global::SoulProtocol.PVector2 cur = instance.cur;
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SoulProtocol.PVector2 fieldValue3 = Read(cur, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                global::SoulProtocol.PVector2 pVector2 = fieldValue3;
                if (pVector2 != null)
                {
                    instance.cur = pVector2;
                }
            }
            else if (num == 4)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetPosMsg instance5 = new global::SoulProtocol.ResetPosMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    instance = instance5;
                }
                global::SoulProtocol.PVector2 des = instance.des;
                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SoulProtocol.PVector2 fieldValue4 = Read(des, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                global::SoulProtocol.PVector2 pVector3 = fieldValue4;
                if (pVector3 != null)
                {
                    instance.des = pVector3;
                }
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResetPosMsg instance6 = new global::SoulProtocol.ResetPosMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
                    instance = instance6;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.ResetPosMsg instance7 = new global::SoulProtocol.ResetPosMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
            instance = instance7;
        }
        return instance;
    }

    /// <summary>
    /// Encodes the message in field-number order. ret is always written, the scalars gold, exp,
    /// rewardId, passTime, stageid and showRate only when non-zero, and the three lists once per
    /// element. A reader cannot tell a zero from an absent value for those scalars.
    /// </summary>
    private static void Write(global::SoulProtocol.ResultMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ResultMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResultMsg), instance.GetType());
        }
        int num = instance.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // ret is written even when it is 0, which costs two bytes (08 00). A negative ret such as
        // -1 takes eleven bytes: one for the tag and ten for the sign-extended varint.
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.gold;
        // Zero is the default and is skipped to save space. For example, with gold = 0 and exp =
        // 40, only 18 28 is emitted, for exp.
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.exp;
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        List<global::SoulProtocol.ResultMsg.Item> items = instance.items;
        // A null list writes nothing, the same as an empty one. Each Item becomes its own field-4
        // entry rather than one packed block, because length-delimited messages cannot be packed.
        if (items != null)
        {
            List<global::SoulProtocol.ResultMsg.Item>.Enumerator enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::SoulProtocol.ResultMsg.Item current = enumerator.Current;
                // Tag byte 0x22, which is (4 << 3) | 2, precedes every element, followed by the
                // Item's length and the bytes produced by the Item overload of Write.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::SoulProtocol.ResultMsg.Item> vipitems = instance.vipitems;
        if (vipitems != null)
        {
            // vipitems uses the same per-element layout on field 5 (tag 0x2A). Keeping it on a
            // separate field number lets the reader route each entry to the right list.
            List<global::SoulProtocol.ResultMsg.Item>.Enumerator enumerator2 = vipitems.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                global::SoulProtocol.ResultMsg.Item current2 = enumerator2.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                Write(current2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        List<int> target = instance.target;
        if (target != null)
        {
            List<int>.Enumerator enumerator3 = target.GetEnumerator();
            while (enumerator3.MoveNext())
            {
                int current3 = enumerator3.Current;
                // target is written unpacked, with each int getting its own tag 0x30, so [1, 2]
                // becomes 30 01 30 02. The matching Read also accepts the packed form 32 02 01 02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(current3, dest);
            }
        }
        uint num4 = instance.rewardId;
        // rewardId and stageid are unsigned and written only when non-zero; passTime and showRate
        // follow the same rule as signed ints.
        if (num4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        }
        int num5 = instance.passTime;
        if (num5 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        uint num6 = instance.stageid;
        if (num6 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        }
        int num7 = instance.showRate;
        if (num7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
        }
        // Extension data from an earlier Read is appended last, after field 10.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Dispatches each header to one of ten fields: scalars overwrite, repeated fields append, and
    /// anything else is kept as extension data. Fields may arrive in any order, and a scalar seen
    /// twice keeps its last value.
    /// </summary>
    private static global::SoulProtocol.ResultMsg Read(global::SoulProtocol.ResultMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // fieldValue2 is shared by several branches. Some use it for an int read from the wire
            // and others for the current field number, and each branch assigns it before use.
            int fieldValue2;
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance2 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                int fieldValue = source.ReadInt32();
                instance.ret = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance3 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                fieldValue2 = source.ReadInt32();
                instance.gold = fieldValue2;
            }
            else if (num == 3)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance4 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                fieldValue2 = source.ReadInt32();
                instance.exp = fieldValue2;
            }
            else if (num == 4)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance5 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    instance = instance5;
                }
                // New entries are appended to the list taken from instance.items, so field-4
                // entries accumulate in arrival order rather than each run replacing the last.
                List<global::SoulProtocol.ResultMsg.Item> items = instance.items;
                if (items == null)
                {
                    items = new List<global::SoulProtocol.ResultMsg.Item>();
                }
                // The field number is saved so TryReadFieldHeader consumes the next header only
                // when it is field 4 again, which decodes a run of adjacent entries here. A later,
                // non-adjacent field 4 re-enters this branch through the outer loop.
                fieldValue2 = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is decoded starting from null, so every entry becomes a new
                    // Item. Its sub-item bounds stop the Item's header loop at its own end.
                    global::SoulProtocol.ResultMsg.Item item = Read((global::SoulProtocol.ResultMsg.Item)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    items.Add(item);
                }
                while (source.TryReadFieldHeader(fieldValue2));
            }
            else if (num == 5)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance6 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
                    instance = instance6;
                }
                // vipitems repeats the items pattern for field 5, appending entries in wire order.
                List<global::SoulProtocol.ResultMsg.Item> vipitems = instance.vipitems;
                if (vipitems == null)
                {
                    vipitems = new List<global::SoulProtocol.ResultMsg.Item>();
                }
                fieldValue2 = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SoulProtocol.ResultMsg.Item item2 = Read((global::SoulProtocol.ResultMsg.Item)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    vipitems.Add(item2);
                }
                while (source.TryReadFieldHeader(fieldValue2));
            }
            else if (num == 6)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance7 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance7, source);
                    instance = instance7;
                }
                List<int> target = instance.target;
                if (target == null)
                {
                    target = new List<int>();
                }
                // A non-String wire type means the unpacked form, one varint per header, read in a
                // run while the next header is still field 6. For the bytes 30 01 30 02, this loop
                // adds 1 and then 2.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    fieldValue2 = source.FieldNumber;
                    do
                    {
                        target.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldValue2));
                }
                else
                {
                    // Wire type String means the packed form: one length prefix followed by
                    // back-to-back varints. HasSubValue keeps returning true until the bounded
                    // sub-item is used up, so 32 02 01 02 also adds 1 and 2.
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        target.Add(source.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                }
            }
            else if (num == 7)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance8 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance8, source);
                    instance = instance8;
                }
                // rewardId, like stageid on field 9, is read as an unsigned varint to match the
                // WriteUInt32 used by the encoder.
                uint fieldValue3 = source.ReadUInt32();
                instance.rewardId = fieldValue3;
            }
            else if (num == 8)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance9 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance9, source);
                    instance = instance9;
                }
                fieldValue2 = source.ReadInt32();
                instance.passTime = fieldValue2;
            }
            else if (num == 9)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance10 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance10, source);
                    instance = instance10;
                }
                uint fieldValue4 = source.ReadUInt32();
                instance.stageid = fieldValue4;
            }
            else if (num == 10)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance11 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance11, source);
                    instance = instance11;
                }
                fieldValue2 = source.ReadInt32();
                instance.showRate = fieldValue2;
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg instance12 = new global::SoulProtocol.ResultMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance12, source);
                    instance = instance12;
                }
                // Field numbers outside 1 to 10, for example 11, are kept on the instance so that
                // Write can replay them after its known fields.
                source.AppendExtensionData(instance);
            }
        }
        // An empty message yields a new ResultMsg with default values rather than null.
        if (instance == null)
        {
            global::SoulProtocol.ResultMsg instance13 = new global::SoulProtocol.ResultMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance13, source);
            instance = instance13;
        }
        return instance;
    }

    /// <summary>
    /// Both id and num are always written, so even an all-zero Item encodes as the four bytes 08 00
    /// 10 00, plus any extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.ResultMsg.Item instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ResultMsg.Item))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ResultMsg.Item), instance.GetType());
        }
        uint num = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Called from ResultMsg's Read inside a sub-item, so this header loop ends at the Item's
    /// length boundary and control returns there for EndSubItem.
    /// </summary>
    private static global::SoulProtocol.ResultMsg.Item Read(global::SoulProtocol.ResultMsg.Item instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg.Item instance2 = new global::SoulProtocol.ResultMsg.Item();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                uint fieldValue = source.ReadUInt32();
                instance.id = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg.Item instance3 = new global::SoulProtocol.ResultMsg.Item();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                uint fieldValue2 = source.ReadUInt32();
                instance.num = fieldValue2;
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.ResultMsg.Item instance4 = new global::SoulProtocol.ResultMsg.Item();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.ResultMsg.Item instance5 = new global::SoulProtocol.ResultMsg.Item();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1, then each RoleCellSkillInfo as its own length-delimited field-2 entry,
    /// with the element body written by the RoleCellSkillInfo overload. A null cell_skills list
    /// contributes no bytes.
    /// </summary>
    private static void Write(global::SoulProtocol.RoleActiveSkillInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.RoleActiveSkillInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.RoleActiveSkillInfo), instance.GetType());
        }
        uint num = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        List<global::SoulProtocol.RoleCellSkillInfo> cell_skills = instance.cell_skills;
        if (cell_skills != null)
        {
            List<global::SoulProtocol.RoleCellSkillInfo>.Enumerator enumerator = cell_skills.GetEnumerator();
            while (enumerator.MoveNext())
            {
                global::SoulProtocol.RoleCellSkillInfo current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Merges id and appends cell_skills entries, reading adjacent field-2 entries in one run the
    /// same way ResultMsg's Read does for items.
    /// </summary>
    private static global::SoulProtocol.RoleActiveSkillInfo Read(global::SoulProtocol.RoleActiveSkillInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleActiveSkillInfo instance2 = new global::SoulProtocol.RoleActiveSkillInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                uint fieldValue = source.ReadUInt32();
                instance.id = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleActiveSkillInfo instance3 = new global::SoulProtocol.RoleActiveSkillInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                List<global::SoulProtocol.RoleCellSkillInfo> cell_skills = instance.cell_skills;
                if (cell_skills == null)
                {
                    cell_skills = new List<global::SoulProtocol.RoleCellSkillInfo>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element starts from null, so it is always a fresh object, and the
                    // sub-item bounds make the nested header loop stop at the element's end.
                    global::SoulProtocol.RoleCellSkillInfo roleCellSkillInfo = Read((global::SoulProtocol.RoleCellSkillInfo)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    cell_skills.Add(roleCellSkillInfo);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleActiveSkillInfo instance4 = new global::SoulProtocol.RoleActiveSkillInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.RoleActiveSkillInfo instance5 = new global::SoulProtocol.RoleActiveSkillInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
            instance = instance5;
        }
        return instance;
    }

    /// <summary>
    /// get is always written, so false still costs two bytes (08 00), while item_type and item_id
    /// on fields 2 and 3 are dropped when zero. For get = true, item_type = 2 and item_id = 0, the
    /// body is 08 01 10 02.
    /// </summary>
    private static void Write(global::SoulProtocol.RoleBackAwardMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.RoleBackAwardMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.RoleBackAwardMsg), instance.GetType());
        }
        bool get = instance.get;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(get, dest);
        uint item_type = instance.item_type;
        if (item_type != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(item_type, dest);
        }
        uint item_id = instance.item_id;
        if (item_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(item_id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads get with ReadBoolean and the two ids as unsigned varints; fields absent from the wire
    /// keep the instance's prior values.
    /// </summary>
    private static global::SoulProtocol.RoleBackAwardMsg Read(global::SoulProtocol.RoleBackAwardMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleBackAwardMsg instance2 = new global::SoulProtocol.RoleBackAwardMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance2, source);
                    instance = instance2;
                }
                bool fieldValue = source.ReadBoolean();
                instance.get = fieldValue;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleBackAwardMsg instance3 = new global::SoulProtocol.RoleBackAwardMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance3, source);
                    instance = instance3;
                }
                uint fieldValue2 = source.ReadUInt32();
                instance.item_type = fieldValue2;
            }
            else if (num == 3)
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleBackAwardMsg instance4 = new global::SoulProtocol.RoleBackAwardMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance4, source);
                    instance = instance4;
                }
                uint fieldValue3 = source.ReadUInt32();
                instance.item_id = fieldValue3;
            }
            else
            {
                if (instance == null)
                {
                    global::SoulProtocol.RoleBackAwardMsg instance5 = new global::SoulProtocol.RoleBackAwardMsg();
                    global::ProtoBuf.ProtoReader.NoteObject(instance5, source);
                    instance = instance5;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            global::SoulProtocol.RoleBackAwardMsg instance6 = new global::SoulProtocol.RoleBackAwardMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance6, source);
            instance = instance6;
        }
        return instance;
    }
}
