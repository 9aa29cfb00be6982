/*
 * Converts a group of SoulProtocol message types to and from the protocol-buffers wire format by
 * hand, as one part of the partial ProtoSerializer type model built on protobuf-net's ProtoWriter
 * and ProtoReader. Each Write overload emits the message's known fields in ascending field-number
 * order as header-plus-value pairs. It calls other Write overloads for nested messages and ends by
 * re-emitting any stored extension data. Each Read overload loops over field headers until the
 * reader reports the end of the current message or sub-item, storing known fields and handing
 * unknown ones to the object's extension data. Read builds its result lazily and returns the
 * object passed in when one is given, so reading into an existing instance merges into it. Nested
 * messages are bracketed by paired StartSubItem and EndSubItem calls on both sides.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a BuyEliteMsg from the current message or sub-item: field 1 is read as an unsigned
    /// varint into stageId, and fields 2 to 5 are read as signed 32-bit varints into count,
    /// maxCount, buyEliteCount and buyEliteCountMax. Values from the wire overwrite those already
    /// in x, and fields absent from the wire leave x's existing values in place.
    /// </summary>
    private static SoulProtocol.BuyEliteMsg Read(SoulProtocol.BuyEliteMsg x, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the end of the message or
        // enclosing sub-item is reached, which ends the loop; if a field number repeats, the later
        // value overwrites the earlier one.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The instance is created only when the first field arrives, so a caller that
                    // passes an existing object gets that same object back with its fields
                    // updated.
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        // NoteObject registers the newly created instance with the reader before
                        // any field is stored in it.
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    // ReadUInt32 decodes the varint at the reader's position; a stageId of 300
                    // arrives as the bytes 0xAC 0x02 after the 0x08 header.
                    tmpLocalValue = source.ReadUInt32();
                    x.stageId = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.count = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.maxCount = tmpLocalValue;
                } break;
                case 4:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.buyEliteCount = tmpLocalValue;
                } break;
                case 5:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.buyEliteCountMax = tmpLocalValue;
                } break;
                // Any field number without a case, for example 6, is kept as extension data on x
                // rather than dropped, so a Write that appends extension data can emit it again.
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        // An empty message with no fields at all still yields a new default instance, so this
        // method never returns null.
        if (x == null)
        {
            SoulProtocol.BuyEliteMsg value = new SoulProtocol.BuyEliteMsg();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes a BuyEliteReq: stageId as unsigned varint field 1 and time as signed varint field 2,
    /// both written even when zero. x must not be null, since GetType is called on it first.
    /// </summary>
    private static void Write(SoulProtocol.BuyEliteReq x, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a derived class is rejected through
        // ThrowUnexpectedSubtype before any bytes are written.
        if(x.GetType() != typeof(SoulProtocol.BuyEliteReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyEliteReq), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.stageId;
        // The header byte is the field number shifted left by three, ORed with the wire type, so
        // field 1 as Varint is 0x08; a stageId of 300 then follows as the two varint bytes 0xAC
        // 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        int tmpLocalValue0 = default (int);
        tmpLocalValue0 = x.time;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        // A negative time is written by WriteInt32 as a sign-extended ten-byte varint, so -1 costs
        // ten bytes while small positive values cost one.
        ProtoWriter.WriteInt32(tmpLocalValue0, dest);
        // Unknown fields captured by an earlier Read are written after the known ones, so fields
        // this code has no case for survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a BuyEliteReq, the counterpart of the Write above: field 1 goes to stageId, field 2
    /// goes to time, and any other field goes to extension data.
    /// </summary>
    private static SoulProtocol.BuyEliteReq Read(SoulProtocol.BuyEliteReq x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteReq value = new SoulProtocol.BuyEliteReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.stageId = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteReq value = new SoulProtocol.BuyEliteReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    // ReadInt32 accepts the ten-byte form the writer produces for negative values,
                    // so a time of -1 written by Write comes back as -1.
                    tmpLocalValue = source.ReadInt32();
                    x.time = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEliteReq value = new SoulProtocol.BuyEliteReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.BuyEliteReq value = new SoulProtocol.BuyEliteReq();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes the five unsigned counters of a BuyEpMsg as varint fields 1 to 5 in order, each
    /// written even when it is zero; for example ep = 0 still produces the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(SoulProtocol.BuyEpMsg x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.BuyEpMsg))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyEpMsg), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.ep;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        uint tmpLocalValue0 = default (uint);
        tmpLocalValue0 = x.epmax;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue0, dest);
        uint tmpLocalValue1 = default (uint);
        tmpLocalValue1 = x.epcount;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue1, dest);
        uint tmpLocalValue2 = default (uint);
        tmpLocalValue2 = x.epcountmax;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue2, dest);
        uint tmpLocalValue3 = default (uint);
        tmpLocalValue3 = x.eptotal;
        ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue3, dest);
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a BuyEpMsg; every known field is an unsigned varint mapped back to the same member
    /// the Write above takes it from, so Write followed by Read reproduces all five values.
    /// </summary>
    private static SoulProtocol.BuyEpMsg Read(SoulProtocol.BuyEpMsg x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.ep = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.epmax = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.epcount = tmpLocalValue;
                } break;
                case 4:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.epcountmax = tmpLocalValue;
                } break;
                case 5:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.eptotal = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.BuyEpMsg value = new SoulProtocol.BuyEpMsg();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes the single times field only when it is non-zero, so a BuyEpReq with times = 0 and no
    /// extension data produces an empty message of zero bytes.
    /// </summary>
    private static void Write(SoulProtocol.BuyEpReq x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.BuyEpReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyEpReq), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.times;
        // Because field 1 is omitted for zero, the reader leaves times untouched: reading into a
        // new instance gives the value that instance starts with, and reading into an existing
        // instance keeps the times it already held.
        if ((tmpLocalValue != 0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        }
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a BuyEpReq; field 1 is read into times and all other fields go to extension data.
    /// </summary>
    private static SoulProtocol.BuyEpReq Read(SoulProtocol.BuyEpReq x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpReq value = new SoulProtocol.BuyEpReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.times = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyEpReq value = new SoulProtocol.BuyEpReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.BuyEpReq value = new SoulProtocol.BuyEpReq();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes count, count_max, count_buy and count_buy_max as unsigned varint fields 1 to 4,
    /// always writing all four, followed by any stored extension data.
    /// </summary>
    private static void Write(SoulProtocol.BuyFightCountMsg x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.BuyFightCountMsg))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyFightCountMsg), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.count;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        uint tmpLocalValue0 = default (uint);
        tmpLocalValue0 = x.count_max;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue0, dest);
        uint tmpLocalValue1 = default (uint);
        tmpLocalValue1 = x.count_buy;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue1, dest);
        uint tmpLocalValue2 = default (uint);
        tmpLocalValue2 = x.count_buy_max;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue2, dest);
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a BuyFightCountMsg, mapping fields 1 to 4 back to the same members the Write above
    /// writes them from.
    /// </summary>
    private static SoulProtocol.BuyFightCountMsg Read(SoulProtocol.BuyFightCountMsg x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.count = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.count_max = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.count_buy = tmpLocalValue;
                } break;
                case 4:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.count_buy_max = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.BuyFightCountMsg value = new SoulProtocol.BuyFightCountMsg();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// BuyFightCountReq has no known fields, so after the exact-type check only its extension data
    /// is written; an instance without any extension data produces zero bytes.
    /// </summary>
    private static void Write(SoulProtocol.BuyFightCountReq x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.BuyFightCountReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyFightCountReq), x.GetType());
        }
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Reads a BuyFightCountReq without a switch: every field in the stream, whatever its number,
    /// is moved into the object's extension data.
    /// </summary>
    private static SoulProtocol.BuyFightCountReq Read(SoulProtocol.BuyFightCountReq x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is still created on the first field, so the unknown field has an object
            // to be attached to.
            if (x == null)
            {
                SoulProtocol.BuyFightCountReq value = new SoulProtocol.BuyFightCountReq();
                ProtoReader.NoteObject(value, source);
                x = value;
            }
            source.AppendExtensionData(x);
        }
        // An empty message reaches here with x still null, and a default instance is returned
        // instead.
        if (x == null)
        {
            SoulProtocol.BuyFightCountReq value = new SoulProtocol.BuyFightCountReq();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes a BuyGoldMsg with ret always written as field 1, while times, cost and gold (fields
    /// 2 to 4) are written only when non-zero; for example ret = 0, times = 2, cost = 0, gold = 5
    /// gives 0x08 0x00 0x10 0x02 0x20 0x05.
    /// </summary>
    private static void Write(SoulProtocol.BuyGoldMsg x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.BuyGoldMsg))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.BuyGoldMsg), x.GetType());
        }
        int tmpLocalValue = default (int);
        // ret has no zero check, so a reader always sees field 1 even when its value is 0.
        tmpLocalValue = x.ret;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteInt32(tmpLocalValue, dest);
        int tmpLocalValue0 = default (int);
        tmpLocalValue0 = x.times;
        // A negative value passes this test and is written as a ten-byte varint; only exactly zero
        // is omitted.
        if ((tmpLocalValue0 != 0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteInt32(tmpLocalValue0, dest);
        }
        int tmpLocalValue1 = default (int);
        tmpLocalValue1 = x.cost;
        if ((tmpLocalValue1 != 0)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            ProtoWriter.WriteInt32(tmpLocalValue1, dest);
        }
        int tmpLocalValue2 = default (int);
        tmpLocalValue2 = x.gold;
        if ((tmpLocalValue2 != 0)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
            ProtoWriter.WriteInt32(tmpLocalValue2, dest);
        }
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a BuyGoldMsg; fields the Write above left out because they were zero are simply not
    /// seen here, so they keep the value x already had or that a new instance starts with.
    /// </summary>
    private static SoulProtocol.BuyGoldMsg Read(SoulProtocol.BuyGoldMsg x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.ret = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.times = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.cost = tmpLocalValue;
                } break;
                case 4:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    int tmpLocalValue = default(int);
                    tmpLocalValue = source.ReadInt32();
                    x.gold = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.BuyGoldMsg value = new SoulProtocol.BuyGoldMsg();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes objId, buffId and index of a CalcBuffReq as unsigned varint fields 1 to 3, each
    /// written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.CalcBuffReq x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.CalcBuffReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.CalcBuffReq), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.objId;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        uint tmpLocalValue0 = default (uint);
        tmpLocalValue0 = x.buffId;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue0, dest);
        uint tmpLocalValue1 = default (uint);
        tmpLocalValue1 = x.index;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue1, dest);
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a CalcBuffReq; fields 1 to 3 fill objId, buffId and index, and any other field
    /// number is kept as extension data.
    /// </summary>
    private static SoulProtocol.CalcBuffReq Read(SoulProtocol.CalcBuffReq x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcBuffReq value = new SoulProtocol.CalcBuffReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.objId = tmpLocalValue;
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcBuffReq value = new SoulProtocol.CalcBuffReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.buffId = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcBuffReq value = new SoulProtocol.CalcBuffReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.index = tmpLocalValue;
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcBuffReq value = new SoulProtocol.CalcBuffReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.CalcBuffReq value = new SoulProtocol.CalcBuffReq();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes a CalcHurtReq: an optional nested caster message as field 1, skill_id,
    /// skill_stage_id and seed as unsigned varints 2 to 4, and each entry of hurt_infos as its own
    /// field 5 sub-message.
    /// </summary>
    private static void Write(SoulProtocol.CalcHurtReq x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.CalcHurtReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.CalcHurtReq), x.GetType());
        }
        SoulProtocol.PHurtInfo tmpLocalValue = default (SoulProtocol.PHurtInfo);
        tmpLocalValue = x.caster;
        // A null caster omits field 1 entirely rather than writing an empty sub-message.
        if ((tmpLocalValue != null)) {
            // Field 1 uses the length-delimited wire type, so its header byte is 0x0A and the
            // nested message is framed by a length prefix.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens the length-delimited block and EndSubItem closes it with the
            // returned token; the nested Write must sit between them so the length of the nested
            // bytes is recorded for this block.
            SubItemToken tmpToken2 = ProtoWriter.StartSubItem(tmpLocalValue, dest);
            Write(tmpLocalValue, dest);
            ProtoWriter.EndSubItem(tmpToken2, dest);
        }
        uint tmpLocalValue0 = default (uint);
        tmpLocalValue0 = x.skill_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue0, dest);
        uint tmpLocalValue1 = default (uint);
        tmpLocalValue1 = x.skill_stage_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue1, dest);
        uint tmpLocalValue2 = default (uint);
        tmpLocalValue2 = x.seed;
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue2, dest);
        List<SoulProtocol.PHurtInfo> tmpLocalValue3 = default (List<SoulProtocol.PHurtInfo>);
        tmpLocalValue3 = x.hurt_infos;
        // A null list writes nothing for field 5, and so does an empty list, so a reader cannot
        // tell the two apart.
        if ((tmpLocalValue3 != null)) {
            List<SoulProtocol.PHurtInfo> tmpLocalValue1404 = tmpLocalValue3;
            // Elements are written unpacked, in list order, each with its own 0x2A header and
            // length prefix; the reader appends them back in that same order.
            foreach (SoulProtocol.PHurtInfo tmpLocalValue5 in tmpLocalValue1404) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken tmpToken10 = ProtoWriter.StartSubItem(tmpLocalValue5, dest);
                // This call resolves to the PHurtInfo overload, the same one used for caster.
                Write(tmpLocalValue5, dest);
                ProtoWriter.EndSubItem(tmpToken10, dest);
            }
        }
        ProtoWriter.AppendExtensionData(x, dest);
    }

    /// <summary>
    /// Decodes a CalcHurtReq by passing caster and each hurt_infos entry to the PHurtInfo Read
    /// overload.
    /// </summary>
    private static SoulProtocol.CalcHurtReq Read(SoulProtocol.CalcHurtReq x, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    SubItemToken tmpToken = default (SubItemToken);
                    // The existing caster is handed to the nested Read as its starting object
                    // instead of null.
                    SoulProtocol.PHurtInfo tmpLocalValue = x.caster;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's header loop ends at the sub-message boundary;
                    // EndSubItem then restores the outer limit.
                    tmpToken = ProtoReader.StartSubItem(source);
                    SoulProtocol.PHurtInfo tmpLocalValue0 = Read(tmpLocalValue, source);
                    ProtoReader.EndSubItem(tmpToken, source);
                    SoulProtocol.PHurtInfo tmpLocalValue1 = (SoulProtocol.PHurtInfo)tmpLocalValue0;
                    // caster is only assigned when the nested Read returned a non-null object, so
                    // a null result never clears an existing caster.
                    if ((((object)tmpLocalValue1) != null)) {
                        x.caster = tmpLocalValue1;
                    }
                } break;
                case 2:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.skill_id = tmpLocalValue;
                } break;
                case 3:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.skill_stage_id = tmpLocalValue;
                } break;
                case 4:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    uint tmpLocalValue = default(uint);
                    tmpLocalValue = source.ReadUInt32();
                    x.seed = tmpLocalValue;
                } break;
                case 5:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    // Entries are added to the list x already holds, so reading into an object
                    // with existing hurt_infos appends after them instead of replacing them.
                    List<SoulProtocol.PHurtInfo> tmpLocalValue = x.hurt_infos;
                    if ((tmpLocalValue == null)) {
                        tmpLocalValue = new List<SoulProtocol.PHurtInfo>();
                    }
                    // The current field number, 5 here, is captured so that TryReadFieldHeader
                    // below keeps consuming headers only while they repeat this number.
                    int tmpLocalValue0 = source.FieldNumber;
                    // A do-while is used because the outer loop has already consumed the first
                    // element's header. For three consecutive field 5 entries, the body runs once,
                    // then TryReadFieldHeader(5) succeeds twice and fails on the next header,
                    // which it leaves for the outer loop. Field 5 entries separated by other
                    // fields re-enter this case.
                    do {
                        List<SoulProtocol.PHurtInfo> tmpDestList1 = tmpLocalValue;
                        SubItemToken tmpToken = default (SubItemToken);
                        tmpToken = ProtoReader.StartSubItem(source);
                        // null is passed so each element is read as a new object instead of being
                        // merged into an earlier one.
                        SoulProtocol.PHurtInfo tmpNewValue2 = Read((SoulProtocol.PHurtInfo)null, source);
                        ProtoReader.EndSubItem(tmpToken, source);
                        tmpDestList1.Add(tmpNewValue2);
                    } while (source.TryReadFieldHeader(tmpLocalValue0));
                } break;
                default:
                {
                    if (x == null)
                    {
                        SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
                        ProtoReader.NoteObject(value, source);
                        x = value;
                    }
                    // Unknown field numbers of the CalcHurtReq itself, for example 6, go to its
                    // extension data, while fields inside caster or a hurt_infos entry are read by
                    // the nested Read, not here.
                    source.AppendExtensionData(x);
                } break;
            }
        }
        if (x == null)
        {
            SoulProtocol.CalcHurtReq value = new SoulProtocol.CalcHurtReq();
            ProtoReader.NoteObject(value, source);
            x = value;
        }
        return x;
    }

    /// <summary>
    /// Encodes a CalcReportReq: stamp and result always as fields 1 and 2, each entry of acts as a
    /// nested field 3 message, each relive_ids value as its own field 4 varint, and cut_times as
    /// field 5 only when non-zero.
    /// </summary>
    private static void Write(SoulProtocol.CalcReportReq x, ProtoWriter dest)
    {
        if(x.GetType() != typeof(SoulProtocol.CalcReportReq))
        {
            ThrowUnexpectedSubtype(typeof (SoulProtocol.CalcReportReq), x.GetType());
        }
        uint tmpLocalValue = default (uint);
        tmpLocalValue = x.stamp;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        ProtoWriter.WriteUInt32(tmpLocalValue, dest);
        int tmpLocalValue0 = default (int);
        // result is a signed int written as a plain varint, so a negative result such as -1 takes
        // ten bytes.
        tmpLocalValue0 = x.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(tmpLocalValue0, dest);
        List<SoulProtocol.CalcReportReq.Act> tmpLocalValue1 = default (List<SoulProtocol.CalcReportReq.Act>);
        tmpLocalValue1 = x.acts;
        if ((tmpLocalValue1 != null)) {
            List<SoulProtocol.CalcReportReq.Act> tmpLocalValue286 = tmpLocalValue1;
            foreach (SoulProtocol.CalcReportReq.Act tmpLocalValue418 in tmpLocalValue286) {
                // Each act is a separate length-delimited field 3 block with header 0x1A, written
                // through the Write overload for CalcReportReq.Act.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken tmpToken311 = ProtoWriter.StartSubItem(tmpLocalValue418, dest);
                Write(tmpLocalValue418, dest);
                ProtoWriter.EndSubItem(tmpToken311, dest);
            }
        }
        List<uint> tmpLocalValue2 = default (List<uint>);
        tmpLocalValue2 = x.relive_ids;
        // A null relive_ids writes nothing, exactly as an empty list does.
        if ((tmpLocalValue2 != null)) {
            List<uint> tmpLocalValue390 = tmpLocalValue2;
            foreach (uint tmpLocalValue422 in tmpLocalValue390) {
                // Values are written unpacked with one header per value, so relive_ids [7, 300]
                // becomes 0x20 0x07 0x20 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
                ProtoWriter.WriteUInt32(tmpLocalValue422, dest);
            }
        }
        uint tmpLocalValue3 = default (uint);
        tmpLocalValue3 = x.cut_times;
        // A cut_times of zero is left out of the stream, so a reader sees no field 5 and keeps its
        // own starting value.
        if ((tmpLocalValue3 != 0)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
            ProtoWriter.WriteUInt32(tmpLocalValue3, dest);
        }
        // Extension data is appended last, after all known fields including the repeated ones.
        ProtoWriter.AppendExtensionData(x, dest);
    }
}
