/*
 * Encodes and decodes a group of protocol messages with protobuf-net, using one static Write and
 * one static Read per message type as part of the ProtoSerializer type model. Write emits each
 * known member as a numbered field header plus its value, then replays any unknown fields kept
 * from an earlier read. Read loops over field headers, creates its target lazily on the first
 * field, sends known numbers into members and keeps unknown ones as extension data. Nested
 * messages, such as the avatar inside a rank entry and the items inside a pay award info message,
 * are framed with StartSubItem and EndSubItem and handled by the matching overload in this file.
 * Each Read here returns a non-null instance, even for empty input, and a caller that passes an
 * existing instance gets fields merged into it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes one rank list entry from the current message or sub-message. Fields 1 to 8 map to
    /// rank, role_id, nick, career, level, time, force and avatar, and any other number is kept as
    /// extension data. When value is non-null, decoded fields overwrite its members in place, so a
    /// caller can merge input into an existing entry. A field that appears twice keeps its last
    /// value.
    /// </summary>
    private static SoulProtocol.PataRankListMsg.SingleMsg Read(SoulProtocol.PataRankListMsg.SingleMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero when the message or the enclosing
        // sub-item ends, and that zero is what stops this loop. Each header is consumed here, so
        // every case must read exactly its own payload before the loop asks for the next header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The target is created only when the first field arrives, whatever its
                    // number. Every case repeats this check because fields may come in any order
                    // and none of them is guaranteed to be present.
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value4 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        // The fresh instance is handed to the reader through NoteObject before any
                        // member is set, matching how protobuf-net records each object it creates
                        // during a read.
                        ProtoBuf.ProtoReader.NoteObject(Value4, source);
                        value = Value4;
                    }
                    {
                        // Field 1 is a plain varint, so the bytes 08 05 give rank 5.
                        int num2 = source.ReadInt32();
                        value.rank = num2;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value5 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value5, source);
                        value = Value5;
                    }
                    {
                        // role_id is read as an unsigned varint, so a value above int.MaxValue
                        // round-trips without turning negative.
                        uint num2 = source.ReadUInt32();
                        value.role_id = num2;
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value6 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value6, source);
                        value = Value6;
                    }
                    {
                        string value2 = source.ReadString();
                        // A null string from the reader leaves nick as it was, so an existing
                        // value on a passed-in entry is not cleared.
                        if (value2 != null) value.nick = value2;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value7 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value7, source);
                        value = Value7;
                    }
                    {
                        int num2 = source.ReadInt32();
                        value.career = num2;
                    }
                    break;
                case 5:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value8 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value8, source);
                        value = Value8;
                    }
                    {
                        int num2 = source.ReadInt32();
                        value.level = num2;
                    }
                    break;
                case 6:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value9 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value9, source);
                        value = Value9;
                    }
                    {
                        int num2 = source.ReadInt32();
                        value.time = num2;
                    }
                    break;
                case 7:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value10 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value10, source);
                        value = Value10;
                    }
                    {
                        int num2 = source.ReadInt32();
                        value.force = num2;
                    }
                    break;
                case 8:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value11 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value11, source);
                        value = Value11;
                    }
                    {
                        // The current avatar, which may be null, is passed down. Fields from a
                        // second avatar occurrence therefore merge into the avatar already decoded
                        // instead of replacing it.
                        SoulProtocol.PAvatar currentAvatar = value.avatar;
                        // StartSubItem limits the reader to the length-prefixed avatar bytes, and
                        // the nested Read stops at their end. EndSubItem must follow to return the
                        // reader to the outer message before the loop reads another header.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        SoulProtocol.PAvatar readAvatar = Read(currentAvatar, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        SoulProtocol.PAvatar value3 = readAvatar;
                        // The PAvatar Read below returns a non-null object, so this assignment
                        // happens whenever field 8 is present.
                        if (value3 != null) value.avatar = value3;
                    }
                    break;
                // Unknown field numbers still create the entry, so a message made only of unknown
                // fields yields an instance that carries them.
                default:
                    if (value == null)
                    {
                        SoulProtocol.PataRankListMsg.SingleMsg Value12 = new SoulProtocol.PataRankListMsg.SingleMsg();
                        ProtoBuf.ProtoReader.NoteObject(Value12, source);
                        value = Value12;
                    }
                    // AppendExtensionData copies the unread field into the object's extension
                    // store. The cast requires the type to implement IExtensible, and the type's
                    // Write replays those bytes after its known fields.
                    source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                    break;
            }
        }
        SoulProtocol.PataRankListMsg.SingleMsg value13;
        // This branch runs when the input had no fields at all, such as a zero-length sub-message.
        // A blank entry is created and registered, so callers get an object instead of null.
        if (value == null)
        {
            SoulProtocol.PataRankListMsg.SingleMsg Value14 = new SoulProtocol.PataRankListMsg.SingleMsg();
            ProtoBuf.ProtoReader.NoteObject(Value14, source);
            value13 = Value14;
        }
        else value13 = value;
        return value13;
    }

    /// <summary>
    /// Encodes a rank reward: csv_id as field 1 on every call, is_got as field 2 only when it is
    /// true, and then any extension data picked up by an earlier Read.
    /// </summary>
    private static void Write(SoulProtocol.PataRankRewardMsg inst, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, and a derived instance makes ThrowUnexpectedSubtype
        // throw instead of being written as this type. inst itself must be non-null, because
        // GetType on null throws NullReferenceException.
        if (inst.GetType() != typeof(SoulProtocol.PataRankRewardMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataRankRewardMsg), inst.GetType());
        {
            // Field 1 is written even when it is zero. For example, csv_id 300 becomes header byte
            // 08 followed by the varint AC 02.
            uint num = (uint)inst.csv_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // A false flag writes nothing, so the reader leaves is_got at whatever the instance starts
        // with. A true flag becomes the two bytes 10 01.
        if (inst.is_got)
        {
            bool val = inst.is_got;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        // Extension fields come last and are emitted as stored, so unknown field numbers received
        // earlier survive a read-and-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes a rank reward into value, creating it on the first field. Field 1 fills csv_id,
    /// field 2 fills is_got, and anything else goes to extension data.
    /// </summary>
    private static SoulProtocol.PataRankRewardMsg Read(SoulProtocol.PataRankRewardMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataRankRewardMsg Value4 = new SoulProtocol.PataRankRewardMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        // csv_id receives the raw unsigned value, the counterpart of WriteUInt32
                        // in the Write above.
                        uint num2 = source.ReadUInt32();
                        value.csv_id = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataRankRewardMsg Value5 = new SoulProtocol.PataRankRewardMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        // The bytes 10 01 set the flag and 10 00 clear it; a later occurrence of
                        // field 2 overrides an earlier one.
                        bool num3 = source.ReadBoolean();
                        value.is_got = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataRankRewardMsg Value6 = new SoulProtocol.PataRankRewardMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value6, source);
                            value = Value6;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        // value can still be null here only if the loop read no header at all.
        SoulProtocol.PataRankRewardMsg result;
        if (value == null)
        {
            SoulProtocol.PataRankRewardMsg Value7 = new SoulProtocol.PataRankRewardMsg();
            ProtoBuf.ProtoReader.NoteObject(Value7, source);
            result = Value7;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes a page request, writing page as field 1 on every call, page 0 included, so the
    /// receiver sees an explicit value.
    /// </summary>
    private static void Write(SoulProtocol.PataReqPageRankMsg inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PataReqPageRankMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataReqPageRankMsg), inst.GetType());
        {
            // The value goes through WriteInt32, so page 3 is the bytes 08 03, while a negative
            // page takes the full ten-byte varint of a sign-extended int32.
            int value = inst.page;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes a page request. A missing field 1 leaves page as the new or passed instance already
    /// holds it.
    /// </summary>
    private static SoulProtocol.PataReqPageRankMsg Read(SoulProtocol.PataReqPageRankMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataReqPageRankMsg Value4 = new SoulProtocol.PataReqPageRankMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        // page is read as a signed int32, matching WriteInt32 on the writing side,
                        // so a ten-byte varint decodes back to its negative value.
                        int num2 = source.ReadInt32();
                        value.page = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataReqPageRankMsg Value5 = new SoulProtocol.PataReqPageRankMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PataReqPageRankMsg result;
        if (value == null)
        {
            SoulProtocol.PataReqPageRankMsg Value6 = new SoulProtocol.PataReqPageRankMsg();
            ProtoBuf.ProtoReader.NoteObject(Value6, source);
            result = Value6;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes the levels list as repeated field 1 with one header per element. A null list writes
    /// no level fields, and an empty list writes the same nothing, so the receiving side cannot
    /// tell the two apart.
    /// </summary>
    private static void Write(SoulProtocol.PataTargetRewardMsg inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PataTargetRewardMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataTargetRewardMsg), inst.GetType());
        System.Collections.Generic.List<int> list = inst.levels;
        if (list != null)
        {
            System.Collections.Generic.List<int>.Enumerator enumerator;
            using (enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int value = enumerator.Current;
                    // Elements go out unpacked, so levels 1 and 2 become 08 01 08 02. The matching
                    // Read accepts this through its non-packed branch.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes the levels of a target reward message. It accepts both the packed and the unpacked
    /// encoding of field 1, since either form may arrive.
    /// </summary>
    private static SoulProtocol.PataTargetRewardMsg Read(SoulProtocol.PataTargetRewardMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataTargetRewardMsg Value4 = new SoulProtocol.PataTargetRewardMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        {
                            // Values are appended, not assigned, so several runs of field 1 in one
                            // message accumulate in order into value2.
                            System.Collections.Generic.List<int> value2 = value.levels;
                            if (value2 == null)
                            {
                                System.Collections.Generic.List<int> val = new System.Collections.Generic.List<int>();
                                value2 = val;
                            }
                            // Wire type String on this repeated int field means the packed form:
                            // one length-prefixed block holding all the varints, for example 0A 02
                            // 01 02 for levels 1 and 2.
                            if (source.WireType == ProtoBuf.WireType.String)
                            {
                                ProtoBuf.SubItemToken Token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue reports whether bytes remain inside the packed block
                                // and sets Variant as the wire type for the next ReadInt32. The
                                // loop ends exactly at the end of the block.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                {
                                    // Each varint inside the block becomes one element, so the
                                    // block 0A 03 01 96 01 gives levels 1 and 150.
                                    int num2 = source.ReadInt32();
                                    value2.Add(num2);
                                }
                                ProtoBuf.ProtoReader.EndSubItem(Token5, source);
                            }
                            else
                            {
                                // In the unpacked form each element has its own header. The
                                // current field number is saved so the do/while can keep taking
                                // elements while the following headers repeat it.
                                int num3 = source.FieldNumber;
                                // TryReadFieldHeader consumes the next header only when it carries
                                // the saved number, and leaves any other header for the outer
                                // loop. For example, 08 01 08 02 10 05 yields levels 1 and 2, and
                                // field 2 then reaches the default case.
                                do
                                {
                                    int num2 = source.ReadInt32();
                                    value2.Add(num2);
                                }
                                while (source.TryReadFieldHeader(num3));
                            }
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PataTargetRewardMsg Value5 = new SoulProtocol.PataTargetRewardMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PataTargetRewardMsg result;
        if (value == null)
        {
            SoulProtocol.PataTargetRewardMsg Value6 = new SoulProtocol.PataTargetRewardMsg();
            ProtoBuf.ProtoReader.NoteObject(Value6, source);
            result = Value6;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes a pause message with timeRemain as field 1, written on every call including zero,
    /// before any extension data.
    /// </summary>
    private static void Write(SoulProtocol.PauseMsg inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PauseMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PauseMsg), inst.GetType());
        {
            int value = inst.timeRemain;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes a pause message. Field 1 sets timeRemain, a repeated occurrence leaves the last
    /// value, and other numbers are kept as extension data.
    /// </summary>
    private static SoulProtocol.PauseMsg Read(SoulProtocol.PauseMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PauseMsg Value4 = new SoulProtocol.PauseMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        int num2 = source.ReadInt32();
                        value.timeRemain = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PauseMsg Value5 = new SoulProtocol.PauseMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PauseMsg result;
        if (value == null)
        {
            SoulProtocol.PauseMsg Value6 = new SoulProtocol.PauseMsg();
            ProtoBuf.ProtoReader.NoteObject(Value6, source);
            result = Value6;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes a pause request whose state is written as field 1 on every call, so state 1 becomes
    /// 08 01.
    /// </summary>
    private static void Write(SoulProtocol.PauseReq inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PauseReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PauseReq), inst.GetType());
        {
            int value = inst.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)inst, dest);
    }

    /// <summary>
    /// Decodes a pause request into value or a fresh instance. A missing field 1 leaves state
    /// untouched, which for a fresh instance means its initial value.
    /// </summary>
    private static SoulProtocol.PauseReq Read(SoulProtocol.PauseReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PauseReq Value4 = new SoulProtocol.PauseReq();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        int num2 = source.ReadInt32();
                        value.state = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PauseReq Value5 = new SoulProtocol.PauseReq();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PauseReq result;
        if (value == null)
        {
            SoulProtocol.PauseReq Value6 = new SoulProtocol.PauseReq();
            ProtoBuf.ProtoReader.NoteObject(Value6, source);
            result = Value6;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes an avatar as up to ten int32 varint fields numbered 1 to 10 in member order. A
    /// member equal to -1 is skipped entirely, so an avatar with every member at -1 produces only
    /// its extension data.
    /// </summary>
    private static void Write(SoulProtocol.PAvatar inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PAvatar))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PAvatar), inst.GetType());
        {
            int value = inst.head;
            // -1 is the value this Write does not send. Skipping it also avoids the ten-byte
            // varint a negative int32 needs, though any other negative value is still written at
            // that length.
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.body;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.body_level;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.body_advance;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.right_hand;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.right_hand_level;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.right_hand_advance;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.left_hand;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.pendant;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = inst.mount;
            if (value != (int)(-1))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        // Stored unknown fields follow field 10. Their position relative to the known fields can
        // therefore differ from the order in which they arrived.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes an avatar, where each of fields 1 to 10 overwrites its member and members with
    /// absent fields keep their current values. Because the writer omits -1, a receiver sees -1 for
    /// an omitted member only if the instance held -1 before reading; for a fresh avatar the
    /// constructor's defaults decide that.
    /// </summary>
    private static SoulProtocol.PAvatar Read(SoulProtocol.PAvatar value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // These case numbers must match the field numbers used by the PAvatar Write.
                // Renumbering one side without the other would shift members, for example making
                // body land in head.
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value4 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        int num2 = source.ReadInt32();
                        value.head = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value5 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        int num3 = source.ReadInt32();
                        value.body = num3;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value6 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value6, source);
                            value = Value6;
                        }
                        int num4 = source.ReadInt32();
                        value.body_level = num4;
                        break;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value7 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value7, source);
                            value = Value7;
                        }
                        int num5 = source.ReadInt32();
                        value.body_advance = num5;
                        break;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value8 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value8, source);
                            value = Value8;
                        }
                        int num6 = source.ReadInt32();
                        value.right_hand = num6;
                        break;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value9 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value9, source);
                            value = Value9;
                        }
                        int num7 = source.ReadInt32();
                        value.right_hand_level = num7;
                        break;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value10 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value10, source);
                            value = Value10;
                        }
                        int num8 = source.ReadInt32();
                        value.right_hand_advance = num8;
                        break;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value11 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value11, source);
                            value = Value11;
                        }
                        int num9 = source.ReadInt32();
                        value.left_hand = num9;
                        break;
                    }
                case 9:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value12 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value12, source);
                            value = Value12;
                        }
                        int num10 = source.ReadInt32();
                        value.pendant = num10;
                        break;
                    }
                case 10:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value13 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value13, source);
                            value = Value13;
                        }
                        int num11 = source.ReadInt32();
                        value.mount = num11;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PAvatar Value14 = new SoulProtocol.PAvatar();
                            ProtoBuf.ProtoReader.NoteObject(Value14, source);
                            value = Value14;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PAvatar result;
        if (value == null)
        {
            SoulProtocol.PAvatar Value15 = new SoulProtocol.PAvatar();
            ProtoBuf.ProtoReader.NoteObject(Value15, source);
            result = Value15;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// PayAwardBoxMsg has no known fields, so its encoding is only the extension data carried from
    /// an earlier read. An instance with no stored extension data encodes to zero bytes.
    /// </summary>
    private static void Write(SoulProtocol.PayAwardBoxMsg inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PayAwardBoxMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PayAwardBoxMsg), inst.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes a PayAwardBoxMsg. With no known fields there is no switch, and every header,
    /// whatever its number, is kept as extension data.
    /// </summary>
    private static SoulProtocol.PayAwardBoxMsg Read(SoulProtocol.PayAwardBoxMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first header so the extension bytes have an object to
            // attach to. A zero-length input falls through to the creation after the loop.
            if (value == null)
            {
                SoulProtocol.PayAwardBoxMsg Value4 = new SoulProtocol.PayAwardBoxMsg();
                ProtoBuf.ProtoReader.NoteObject(Value4, source);
                value = Value4;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
        }
        SoulProtocol.PayAwardBoxMsg result;
        if (value == null)
        {
            SoulProtocol.PayAwardBoxMsg Value5 = new SoulProtocol.PayAwardBoxMsg();
            ProtoBuf.ProtoReader.NoteObject(Value5, source);
            result = Value5;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes a pay award box request whose index is written as unsigned field 1 on every call,
    /// zero included.
    /// </summary>
    private static void Write(SoulProtocol.PayAwardBoxReq inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PayAwardBoxReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PayAwardBoxReq), inst.GetType());
        {
            // index is an unsigned varint, so index 200 becomes 08 C8 01.
            uint value = inst.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes a pay award box request. Field 1 sets index and other numbers go to extension data.
    /// </summary>
    private static SoulProtocol.PayAwardBoxReq Read(SoulProtocol.PayAwardBoxReq value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardBoxReq Value4 = new SoulProtocol.PayAwardBoxReq();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        uint num2 = source.ReadUInt32();
                        value.index = num2;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardBoxReq Value5 = new SoulProtocol.PayAwardBoxReq();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PayAwardBoxReq result;
        if (value == null)
        {
            SoulProtocol.PayAwardBoxReq Value6 = new SoulProtocol.PayAwardBoxReq();
            ProtoBuf.ProtoReader.NoteObject(Value6, source);
            result = Value6;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes the pay award info: each entry of items as its own length-delimited field 1, then
    /// total as field 2, then extension data. A null items list writes no entries.
    /// </summary>
    private static void Write(SoulProtocol.PayAwardInfoMsg inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PayAwardInfoMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PayAwardInfoMsg), inst.GetType());
        System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item> list = inst.items;
        if (list != null)
        {
            System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item>.Enumerator enumerator;
            using (enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SoulProtocol.PayAwardInfoMsg.item value = enumerator.Current;
                    // WireType.String marks a length-delimited payload, the framing a nested
                    // message needs.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-prefixed frame, the item Write fills the body,
                    // and EndSubItem completes the prefix once the body size is known. The three
                    // calls must stay paired and in this order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // total is written even when it is zero, and it comes after every item in the output.
            uint num = (uint)inst.total;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes the pay award info. Field 1 is an item sub-message appended per occurrence, field 2
    /// sets total, and other numbers are kept as extension data.
    /// </summary>
    private static SoulProtocol.PayAwardInfoMsg Read(SoulProtocol.PayAwardInfoMsg value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg Value4 = new SoulProtocol.PayAwardInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        // Items are appended to the list found in items, or to a new one when that
                        // is null. Entries already present on a passed-in value therefore stay
                        // ahead of the decoded ones.
                        System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item> val = value.items;
                        if (val == null)
                        {
                            System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item> val2 = new System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item>();
                            val = val2;
                        }
                        // The saved field number lets the do/while take a run of consecutive item
                        // fields in one pass. A header with a different number ends the run and
                        // goes back to the outer switch.
                        int num2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<SoulProtocol.PayAwardInfoMsg.item> val3 = val;
                            ProtoBuf.SubItemToken Token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so that every element is a new item and is never
                            // merged with a neighbour. The item Read returns a non-null object, so
                            // an empty sub-message adds a blank item rather than nothing.
                            SoulProtocol.PayAwardInfoMsg.item Item6 = Read((SoulProtocol.PayAwardInfoMsg.item)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(Token5, source);
                            // Add runs after EndSubItem, so the reader is back in the outer
                            // message before TryReadFieldHeader looks at the next header.
                            val3.Add(Item6);
                        }
                        while (source.TryReadFieldHeader(num2));
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg Value7 = new SoulProtocol.PayAwardInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value7, source);
                            value = Value7;
                        }
                        uint num3 = source.ReadUInt32();
                        value.total = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg Value8 = new SoulProtocol.PayAwardInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(Value8, source);
                            value = Value8;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PayAwardInfoMsg result;
        if (value == null)
        {
            SoulProtocol.PayAwardInfoMsg Value9 = new SoulProtocol.PayAwardInfoMsg();
            ProtoBuf.ProtoReader.NoteObject(Value9, source);
            result = Value9;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes one award item with index, num and own_num as unsigned fields 1, 2 and 3, each
    /// written on every call, zeros included.
    /// </summary>
    private static void Write(SoulProtocol.PayAwardInfoMsg.item inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PayAwardInfoMsg.item))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PayAwardInfoMsg.item), inst.GetType());
        {
            uint num = inst.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        {
            uint num = inst.num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        {
            uint num = inst.own_num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }

    /// <summary>
    /// Decodes one award item inside the sub-item opened by the caller. ReadFieldHeader returns
    /// zero at the end of that sub-item, which ends the loop and leaves the outer reader positioned
    /// for EndSubItem.
    /// </summary>
    private static SoulProtocol.PayAwardInfoMsg.item Read(SoulProtocol.PayAwardInfoMsg.item value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg.item Value4 = new SoulProtocol.PayAwardInfoMsg.item();
                            ProtoBuf.ProtoReader.NoteObject(Value4, source);
                            value = Value4;
                        }
                        uint num2 = source.ReadUInt32();
                        value.index = num2;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg.item Value5 = new SoulProtocol.PayAwardInfoMsg.item();
                            ProtoBuf.ProtoReader.NoteObject(Value5, source);
                            value = Value5;
                        }
                        uint num3 = source.ReadUInt32();
                        value.num = num3;
                        break;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg.item Value6 = new SoulProtocol.PayAwardInfoMsg.item();
                            ProtoBuf.ProtoReader.NoteObject(Value6, source);
                            value = Value6;
                        }
                        uint num4 = source.ReadUInt32();
                        value.own_num = num4;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            SoulProtocol.PayAwardInfoMsg.item Value7 = new SoulProtocol.PayAwardInfoMsg.item();
                            ProtoBuf.ProtoReader.NoteObject(Value7, source);
                            value = Value7;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)(object)value);
                        break;
                    }
            }
        }
        SoulProtocol.PayAwardInfoMsg.item result;
        if (value == null)
        {
            SoulProtocol.PayAwardInfoMsg.item Value8 = new SoulProtocol.PayAwardInfoMsg.item();
            ProtoBuf.ProtoReader.NoteObject(Value8, source);
            result = Value8;
        }
        else result = value;
        return result;
    }

    /// <summary>
    /// Encodes a pay award info request, a message with no known fields. Only extension data is
    /// written, so an instance without stored extensions yields zero bytes.
    /// </summary>
    private static void Write(SoulProtocol.PayAwardInfoReq inst, ProtoBuf.ProtoWriter dest)
    {
        if (inst.GetType() != typeof(SoulProtocol.PayAwardInfoReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PayAwardInfoReq), inst.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(object)inst, dest);
    }
}
