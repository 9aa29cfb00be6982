/*
 * Encodes and decodes several game protocol messages to and from the protobuf wire format by hand,
 * through Write and Read overloads keyed by message type inside a partial TypeModel. Each Write
 * rejects subclasses and emits known fields under fixed field numbers. It then appends any
 * preserved unknown fields. Nested messages and list entries are wrapped in StartSubItem and
 * EndSubItem and encoded by the matching Write overload. Each Read loops over field headers until
 * none remain, creates the target object when first needed and registers it with NoteObject,
 * dispatches on field number, and stores unrecognised fields as extension data. Container messages
 * call the Read overload for their element or nested type inside a sub-item, so the overloads form
 * a call tree that mirrors the message nesting.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an economy update in which -1 marks a value as absent: each of the fifteen int fields
    /// is emitted only when it differs from -1, using field numbers 1 through 15 in declaration
    /// order. For example, ep=30 with every other field at -1 produces only a header for field 1
    /// followed by the varint 30, so the decoding side sees no data for any other field.
    /// </summary>
    private static void Write(SoulProtocol.UpEconomyMsg value, ProtoBuf.ProtoWriter writer) {
        // The check is on the exact runtime type, so an instance of a derived class throws instead
        // of being written with only the base fields.
        if(value.GetType()!=typeof(SoulProtocol.UpEconomyMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UpEconomyMsg), value.GetType());
        int ep=value.ep;
        // Zero is a real value here and is written; only -1 is skipped. Other negative values are
        // still written and, as protobuf int32 varints, take ten bytes each, for example -2.
        if(ep!=-1) {
            // Field numbers 1 to 15 fit in a one-byte key together with the Variant wire type,
            // which covers every field of this message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ep, writer);
        }
        int epmax=value.epmax;
        if(epmax!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(epmax, writer);
        }
        int epcount=value.epcount;
        if(epcount!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(epcount, writer);
        }
        int epcountmax=value.epcountmax;
        if(epcountmax!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(epcountmax, writer);
        }
        int gold=value.gold;
        if(gold!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
        }
        int diamond=value.diamond;
        if(diamond!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(diamond, writer);
        }
        int starsoul=value.starsoul;
        if(starsoul!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(starsoul, writer);
        }
        int coupon=value.coupon;
        if(coupon!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(coupon, writer);
        }
        int credit=value.credit;
        if(credit!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(credit, writer);
        }
        int token=value.token;
        if(token!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(token, writer);
        }
        int common=value.common;
        if(common!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(common, writer);
        }
        int mind=value.mind;
        if(mind!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(mind, writer);
        }
        int cowwool=value.cowwool;
        if(cowwool!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cowwool, writer);
        }
        int goldcowwool=value.goldcowwool;
        if(goldcowwool!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(goldcowwool, writer);
        }
        int soulsp=value.soulsp;
        if(soulsp!=-1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(soulsp, writer);
        }
        // Unknown fields kept by an earlier Read are emitted after all known fields, so data this
        // code does not understand survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes into the given instance when one is passed, overwriting only the fields present in
    /// the stream, or creates one when value is null. If the same field number appears twice, the
    /// later value overwrites the earlier one, so the last occurrence wins.
    /// </summary>
    private static SoulProtocol.UpEconomyMsg Read(SoulProtocol.UpEconomyMsg value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each branch must consume its field's payload so that the next header is read
        // from the right position.
        while((field=reader.ReadFieldHeader())>0) {
            int number;
            if(field==1) {
                // The object is created lazily and passed to NoteObject right away, before any
                // field value is stored, so the reader knows the instance for this position. The
                // same two lines repeat in every branch.
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.ep=number;
            }
            else if(field==2) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.epmax=number;
            }
            else if(field==3) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.epcount=number;
            }
            else if(field==4) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.epcountmax=number;
            }
            else if(field==5) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.gold=number;
            }
            else if(field==6) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.diamond=number;
            }
            else if(field==7) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.starsoul=number;
            }
            else if(field==8) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.coupon=number;
            }
            else if(field==9) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.credit=number;
            }
            else if(field==10) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.token=number;
            }
            else if(field==11) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.common=number;
            }
            else if(field==12) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.mind=number;
            }
            else if(field==13) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.cowwool=number;
            }
            else if(field==14) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.goldcowwool=number;
            }
            else if(field==15) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                number=reader.ReadInt32();
                value.soulsp=number;
            }
            else {
                // A field number outside 1 to 15, such as 16, is not an error: its payload is read
                // into the object's extension data, which the Write above appends again.
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
                reader.AppendExtensionData(value);
            }
        }
        // An empty message has no fields at all, so this step ensures Read never returns null even
        // when the loop body never ran.
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UpEconomyMsg(), reader);
        return value;
    }
    /// <summary>
    /// Writes the item box result as repeated field 1, one length-delimited entry per list element.
    /// A null list and an empty list both produce no entries, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(SoulProtocol.UseItemBoxMsg value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemBoxMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemBoxMsg), value.GetType());
        List<SoulProtocol.UseItemBoxMsg.Item> items=value.items;
        if(items!=null) {
            // The List struct enumerator walks elements in index order; changing the list during
            // the write makes MoveNext throw.
            List<SoulProtocol.UseItemBoxMsg.Item>.Enumerator enumerator = items.GetEnumerator();
            while(enumerator.MoveNext()) {
                // Each element gets its own header with the String wire type, the protobuf
                // length-delimited form used for embedded messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must be called in matching pairs around the nested
                // Write, because the token lets the writer complete this entry's length prefix
                // once the element's bytes are known.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, writer);
                Write(enumerator.Current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Preserved unknown fields go after the list entries, matching the order used by every
        // other Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the item box result. Field 1 appears once per element and may come in several separate
    /// runs within the stream.
    /// </summary>
    private static SoulProtocol.UseItemBoxMsg Read(SoulProtocol.UseItemBoxMsg value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg(), reader);
                List<SoulProtocol.UseItemBoxMsg.Item> items=value.items;
                if(items==null)
                    items=new List<SoulProtocol.UseItemBoxMsg.Item>();
                // The current field number is saved so the inner loop keeps consuming entries
                // while the next header repeats it; three consecutive field-1 entries, for
                // example, are all read in one pass of the outer loop.
                int fieldNumber=reader.FieldNumber;
                // StartSubItem limits the reader to the entry's length prefix, so the nested Read
                // stops at the entry's end, and EndSubItem restores the outer message's bounds.
                do {
                    ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is decoded by the Item overload of Read starting from null, so
                    // every element is a new object rather than a merge into an existing one.
                    items.Add(Read((SoulProtocol.UseItemBoxMsg.Item) null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg(), reader);
        return value;
    }
    /// <summary>
    /// Writes a box item with id and num always present, even when zero, unlike the -1 scheme of
    /// the economy message; id=5 and num=0, for example, still yield headers for fields 1 and 2.
    /// </summary>
    private static void Write(SoulProtocol.UseItemBoxMsg.Item value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemBoxMsg.Item))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemBoxMsg.Item), value.GetType());
        int id=value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int num=value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes one element inside the sub-item opened by the caller. Reaching the sub-item's end
    /// makes ReadFieldHeader return zero, which ends the loop.
    /// </summary>
    private static SoulProtocol.UseItemBoxMsg.Item Read(SoulProtocol.UseItemBoxMsg.Item value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            int number;
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg.Item(), reader);
                number=reader.ReadInt32();
                value.id=number;
            }
            else if(field==2) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg.Item(), reader);
                number=reader.ReadInt32();
                value.num=number;
            }
            else {
                // Unknown fields inside an element are kept on that element, so they are written
                // back inside the same sub-item.
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg.Item(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxMsg.Item(), reader);
        return value;
    }
    /// <summary>
    /// Writes the item box request with the same two-field layout as the box item: id as field 1
    /// and num as field 2, both always written.
    /// </summary>
    private static void Write(SoulProtocol.UseItemBoxReq value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemBoxReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemBoxReq), value.GetType());
        int id=value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int num=value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the Write above. Fields 1 and 2 may arrive in either order, and any other field
    /// number is kept as extension data.
    /// </summary>
    private static SoulProtocol.UseItemBoxReq Read(SoulProtocol.UseItemBoxReq value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            int number;
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxReq(), reader);
                number=reader.ReadInt32();
                value.id=number;
            }
            else if(field==2) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxReq(), reader);
                number=reader.ReadInt32();
                value.num=number;
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxReq(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemBoxReq(), reader);
        return value;
    }
    /// <summary>
    /// Writes the item use result: the item list as repeated field 1, then six int fields as 2 to
    /// 7, each written unconditionally, so a zero amount still costs a one-byte header and a
    /// one-byte payload.
    /// </summary>
    private static void Write(SoulProtocol.UseItemMsg value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemMsg), value.GetType());
        List<SoulProtocol.UseItemMsg.Item> items=value.items;
        if(items!=null) {
            List<SoulProtocol.UseItemMsg.Item>.Enumerator enumerator = items.GetEnumerator();
            while(enumerator.MoveNext()) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, writer);
                Write(enumerator.Current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Scalar fields follow the list here, but Read matches by field number, so decoding does
        // not depend on this order.
        int gold=value.gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
        int diamond=value.diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(diamond, writer);
        int exp=value.exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        int credit=value.credit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(credit, writer);
        int starsoul=value.starsoul;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(starsoul, writer);
        int energy=value.energy;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(energy, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the item use result by dispatching field numbers 1 to 7 to the same members that
    /// Write emits, with anything else stored as extension data.
    /// </summary>
    private static SoulProtocol.UseItemMsg Read(SoulProtocol.UseItemMsg value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            List<SoulProtocol.UseItemMsg.Item> items;
            int number;
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                items=value.items;
                if(items==null)
                    items=new List<SoulProtocol.UseItemMsg.Item>();
                // As in the item box reader, the inner loop drains consecutive entries that share
                // this field number before returning to the outer header loop.
                int fieldNumber=reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Elements come from the UseItemMsg.Item overload, a separate type from the
                    // box item even though both use the same two-field layout.
                    items.Add(Read((SoulProtocol.UseItemMsg.Item) null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(field==2) {
                // Fields 2 to 7 are plain varints read into ints; a value encoded on the wire as a
                // larger number is handled by ReadInt32, not checked here.
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.gold=number;
            }
            else if(field==3) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.diamond=number;
            }
            else if(field==4) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.exp=number;
            }
            else if(field==5) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.credit=number;
            }
            else if(field==6) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.starsoul=number;
            }
            else if(field==7) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                number=reader.ReadInt32();
                value.energy=number;
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg(), reader);
        return value;
    }
    /// <summary>
    /// Writes an item entry of the item use result with id as field 1 and num as field 2, both
    /// emitted even when zero.
    /// </summary>
    private static void Write(SoulProtocol.UseItemMsg.Item value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemMsg.Item))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemMsg.Item), value.GetType());
        int id=value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int num=value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes one entry within the caller's sub-item, returning a new instance because the list
    /// reader always passes null.
    /// </summary>
    private static SoulProtocol.UseItemMsg.Item Read(SoulProtocol.UseItemMsg.Item value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            int number;
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg.Item(), reader);
                number=reader.ReadInt32();
                value.id=number;
            }
            else if(field==2) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg.Item(), reader);
                number=reader.ReadInt32();
                value.num=number;
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg.Item(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemMsg.Item(), reader);
        return value;
    }
    /// <summary>
    /// Writes the item use request: pos as field 1 and num as field 2, both always present.
    /// </summary>
    private static void Write(SoulProtocol.UseItemReq value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseItemReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseItemReq), value.GetType());
        int pos=value.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        int num=value.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors the Write above; a stream holding only unknown fields still yields a new request
    /// whose pos and num are left as constructed.
    /// </summary>
    private static SoulProtocol.UseItemReq Read(SoulProtocol.UseItemReq value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            int number;
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemReq(), reader);
                number=reader.ReadInt32();
                value.pos=number;
            }
            else if(field==2) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemReq(), reader);
                number=reader.ReadInt32();
                value.num=number;
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemReq(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseItemReq(), reader);
        return value;
    }
    /// <summary>
    /// Writes the deform response, which holds one nested actor record as field 1. A null actor
    /// writes nothing for that field, so only preserved extension data may follow.
    /// </summary>
    private static void Write(SoulProtocol.UseSkillDeformMsg value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseSkillDeformMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseSkillDeformMsg), value.GetType());
        SoulProtocol.PActorInfo actor=value.actor;
        if(actor!=null) {
            // The actor is framed as a length-delimited sub-item, and its bytes are produced by
            // the PActorInfo overload of Write.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(actor, writer);
            Write(actor, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Decodes the deform response. The nested actor is read inside its own sub-item, and unknown
    /// fields go to extension data.
    /// </summary>
    private static SoulProtocol.UseSkillDeformMsg Read(SoulProtocol.UseSkillDeformMsg value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            if(field==1) {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseSkillDeformMsg(), reader);
                // The existing actor, possibly null, is passed to the PActorInfo overload of Read
                // as its starting instance.
                SoulProtocol.PActorInfo actor=value.actor;
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
                SoulProtocol.PActorInfo read=Read(actor, reader);
                // EndSubItem must follow the nested Read before the next header is read, or the
                // outer loop would resume inside the actor's bytes.
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                SoulProtocol.PActorInfo result=read;
                // A null result leaves the previous actor in place rather than clearing it.
                if(result!=null)
                    value.actor=result;
            }
            else {
                if(value==null)
                    ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseSkillDeformMsg(), reader);
                reader.AppendExtensionData(value);
            }
        }
        if(value==null)
            ProtoBuf.ProtoReader.NoteObject(value=new SoulProtocol.UseSkillDeformMsg(), reader);
        return value;
    }
    /// <summary>
    /// Writes the deform request's single unsigned id as field 1, always emitted. WriteUInt32 keeps
    /// large ids as plain varints, so 4294967295 takes five bytes, where a negative int32 would
    /// take ten.
    /// </summary>
    private static void Write(SoulProtocol.UseSkillDeformReq value, ProtoBuf.ProtoWriter writer) {
        if(value.GetType()!=typeof(SoulProtocol.UseSkillDeformReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseSkillDeformReq), value.GetType());
        uint id=value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        // Extension data follows the id, as in the other Write overloads.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
