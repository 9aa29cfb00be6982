/*
 * Implements protobuf-net write and read routines for the soul protocol's market, merge, rank,
 * record and reel messages, each as a pair of static overloads on the partial ProtoSerializer
 * model, with the overload chosen by the parameter's static type. Write rejects subclasses and
 * emits the known fields in ascending field-number order. It then appends any unknown fields that
 * an earlier read kept on the object. Read loops over field headers until the current message or
 * sub-item ends, creates its target on the first field, and stores unrecognised fields as
 * extension data so they survive a round trip. Nested messages recurse through the same overloads,
 * and the parent brackets each child with StartSubItem and EndSubItem so the child's routine sees
 * only its own bytes.
 */
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes the market item list as repeated field 1, one length-delimited entry per item,
    /// followed by any retained extension data. A null list and an empty list both write nothing
    /// for field 1, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulMarketInfoMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact runtime-type check: a derived instance could carry members this routine does not
        // write, so it throws instead of producing partial output. The casts to object make this a
        // reference comparison of Type objects. obj must not be null, because GetType on null
        // throws before anything is written.
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulMarketInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulMarketInfoMsg), ((object)obj).GetType());
        {
            System.Collections.Generic.List<global::SoulProtocol.SoulMarketInfoMsg.Item> items = obj.items;
            if (items != null)
            {
                System.Collections.Generic.List<global::SoulProtocol.SoulMarketInfoMsg.Item> list = items;
                {
                    // Count is read once before the loop. If items are added while writing, the
                    // extra items are not written; if items are removed, list[i] runs past the end
                    // and throws.
                    int i = 0, count = list.Count;
                    while (i < count)
                    {
                        {
                            global::SoulProtocol.SoulMarketInfoMsg.Item item = list[i];
                            // Field 1 with wire type String (length-delimited) gives the header
                            // byte (1 << 3) | 2 = 0x0A. It is repeated once per item, because
                            // message-typed elements cannot use the packed form.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                            // StartSubItem opens a length-prefixed region and EndSubItem closes it
                            // and records the length, so each item's bytes stay separate from its
                            // neighbours'. The two calls must stay paired around the recursive
                            // Write, in this order.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            // Overload resolution on the static type Item sends this call to the
                            // Item writer below, not back into this method.
                            Write(item, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }

                        i++;
                    }

                }

            }

        }
        // Re-emits fields that a previous Read kept as extension data, after all known fields, so
        // content this model does not understand is passed on unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Parses a market info message. It merges into obj when the caller passes one, otherwise it
    /// creates a new instance. It returns a non-null instance in every path.
    /// </summary>
    private static global::SoulProtocol.SoulMarketInfoMsg Read(global::SoulProtocol.SoulMarketInfoMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop. Each case ends with continue so that the next header is fetched.
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader for its object tracking. The
                        // same guard repeats in every case because any field may arrive first.
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::System.Collections.Generic.List<SoulProtocol.SoulMarketInfoMsg.Item> items = obj.items;
                        if (items == null) items = new global::System.Collections.Generic.List<SoulProtocol.SoulMarketInfoMsg.Item>();
                        // The field number is captured so that TryReadFieldHeader below consumes
                        // the next header only when it is field 1 again. A header for any other
                        // field is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<SoulProtocol.SoulMarketInfoMsg.Item> list = items;
                            // StartSubItem reads the entry's length prefix and limits the reader
                            // to it, so the Item reader's own loop ends at the entry's last byte.
                            // EndSubItem then restores the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the Item reader build a fresh instance for every
                            // entry instead of merging entries together.
                            global::SoulProtocol.SoulMarketInfoMsg.Item item = Read((global::SoulProtocol.SoulMarketInfoMsg.Item) null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Entries are appended in wire order, so the list order follows the
                            // order in which the sender wrote them.
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }

                // Unknown field numbers are stored as extension data rather than dropped, which
                // lets the Write routines re-emit them. obj is created first because the data is
                // attached to it.
                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        // A message with no fields at all, such as a zero-length payload, still yields an empty
        // instance here.
        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1 and remain as field 2, both as varints. They are written even when
    /// zero, so an all-default item still costs four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulMarketInfoMsg.Item obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulMarketInfoMsg.Item)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulMarketInfoMsg.Item), ((object)obj).GetType());
        {
            int id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses the standard int32 varint form. For example, 300 becomes the bytes
            // 0xAC 0x02, and any negative value is sign-extended and takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        {
            int remain = obj.remain;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(remain, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads id and remain. If a field appears twice, the later value overwrites the earlier one,
    /// following protobuf's last-one-wins rule for scalars.
    /// </summary>
    private static global::SoulProtocol.SoulMarketInfoMsg.Item Read(global::SoulProtocol.SoulMarketInfoMsg.Item obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int id = reader.ReadInt32();
                        obj.id = id;
                        continue;
                    }

                // Field 2 fills remain. It follows the same lazy-create step as field 1, since
                // remain may be the only field present.
                case 2:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int remain = reader.ReadInt32();
                        obj.remain = remain;
                        continue;
                    }

                default:
                    // Unknown fields inside an item are attached to the item, not to the enclosing
                    // market message, because the reader is still limited to the item's bytes.
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        // An item entry with a zero length prefix reaches this point with obj still null and
        // returns a default instance.
        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoMsg.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// The request declares no fields, so a fresh instance serializes to zero bytes. The only
    /// possible content is extension data kept from an earlier read.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulMarketInfoReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulMarketInfoReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulMarketInfoReq), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No field numbers are known for this request, so the switch has only a default branch and
    /// every incoming field is stored as extension data.
    /// </summary>
    private static global::SoulProtocol.SoulMarketInfoReq Read(global::SoulProtocol.SoulMarketInfoReq obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        // With an empty payload the loop body never runs, so the instance is created here.
        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMarketInfoReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes exp as field 1 and pos as field 2, both always emitted, including when they are zero.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulMergeMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulMergeMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulMergeMsg), ((object)obj).GetType());
        {
            int exp = obj.exp;
            // The header for field 1 with wire type Variant is (1 << 3) | 0 = 0x08. Field 2 below
            // gives 0x10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        {
            int pos = obj.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer: field 1 sets exp and field 2 sets pos. A field absent from the input
    /// leaves obj's existing value, or the value a new instance starts with.
    /// </summary>
    private static global::SoulProtocol.SoulMergeMsg Read(global::SoulProtocol.SoulMergeMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int exp = reader.ReadInt32();
                        obj.exp = exp;
                        continue;
                    }

                case 2:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int pos = reader.ReadInt32();
                        obj.pos = pos;
                        continue;
                    }

                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the scalar to as field 1, then the from list as repeated field 2 and the index list
    /// as repeated field 3. Every list element gets its own header (unpacked form).
    /// </summary>
    private static void Write(global::SoulProtocol.SoulMergeReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulMergeReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulMergeReq), ((object)obj).GetType());
        {
            int to = obj.to;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(to, writer);
        }
        {
            // A null list writes nothing, and so does an empty one. After a round trip both arrive
            // as no field-2 data.
            global::System.Collections.Generic.List<int> from = obj.from;
            if (from != null)
            {
                global::System.Collections.Generic.List<int> list = from;
                {
                    int i = 0, count = list.Count;
                    while (i < count)
                    {
                        {
                            int value = list[i];
                            // In the unpacked form each value costs a header byte 0x10 plus its
                            // varint. For example, from = [5, 7] becomes 0x10 0x05 0x10 0x07.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                        }

                        i++;
                    }

                }

            }

        }
        {
            global::System.Collections.Generic.List<int> index = obj.index;
            if (index != null)
            {
                global::System.Collections.Generic.List<int> list = index;
                {
                    int i = 0, count = list.Count;
                    while (i < count)
                    {
                        {
                            int value = list[i];
                            // The field 3 header is (3 << 3) | 0 = 0x18, so index = [1] encodes as
                            // 0x18 0x01.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                        }

                        i++;
                    }

                }

            }

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads to directly. For from and index it accepts both encodings of a repeated int32: one
    /// value per header, or a single packed block.
    /// </summary>
    private static global::SoulProtocol.SoulMergeReq Read(global::SoulProtocol.SoulMergeReq obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int to = reader.ReadInt32();
                        obj.to = to;
                        continue;
                    }

                case 2:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::System.Collections.Generic.List<int> list = obj.from;
                        if (list == null) list = new global::System.Collections.Generic.List<int>();
                        // A repeated scalar may arrive packed, so wire type String on field 2
                        // means a length-prefixed run of varints rather than one value. Any other
                        // wire type is read as a single unpacked value per header.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // The loop keeps reading while the next header is again field 2, so a
                            // run of unpacked values is taken in one pass. A header for another
                            // field ends the run and goes back to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In the packed form, StartSubItem limits the reader to the block and
                            // HasSubValue reports whether bytes remain. For example, the block
                            // 0x12 0x02 0x05 0x07 yields 5 and then 7.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            // EndSubItem must follow so that the reader's position and limit
                            // return to those of the enclosing request.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        continue;
                    }

                case 3:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::System.Collections.Generic.List<int> list = obj.index;
                        if (list == null) list = new global::System.Collections.Generic.List<int>();
                        // Same choice between packed and unpacked forms as for field 2, applied to
                        // the index list under header 0x18 (unpacked) or 0x1A (packed).
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        continue;
                    }

                default:
                    // Unknown fields on the merge request are stored as extension data, so the
                    // writer above emits them after field 3.
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        if ((object)obj == null) { obj = new global::SoulProtocol.SoulMergeReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes seven fields in order: id, nick, vip, cof_id, level, force and rank. All are unsigned
    /// varints except nick, a length-prefixed UTF-8 string that is written only when it is not
    /// null.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulRankInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulRankInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulRankInfo), ((object)obj).GetType());
        {
            uint id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteUInt32 does no sign extension, so even the largest value, 4294967295, takes
            // five bytes rather than ten.
            global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        }
        {
            string nick = obj.nick;
            // A null nick omits field 2 entirely. An empty string still writes header 0x12 and a
            // zero length, so the two cases stay distinct on the wire.
            if (nick != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(nick, writer);
            }

        }
        {
            uint vip = obj.vip;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(vip, writer);
        }
        {
            // The field is cof_id on the model and is written as field 4 with header 0x20.
            uint cofId = obj.cof_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(cofId, writer);
        }
        {
            uint level = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
        }
        {
            uint force = obj.force;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(force, writer);
        }
        {
            uint rank = obj.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seven rank fields by number. Any subset may be present, and fields that are
    /// missing keep obj's existing or initial values.
    /// </summary>
    private static global::SoulProtocol.SoulRankInfo Read(global::SoulProtocol.SoulRankInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint id = reader.ReadUInt32();
                        obj.id = id;
                        continue;
                    }

                case 2:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string nick = reader.ReadString();
                        // Only a non-null result replaces nick, so a nick already present on a
                        // merged obj is kept if the read yields null.
                        if (nick != null)
                            obj.nick = nick;
                        continue;
                    }

                case 3:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint vip = reader.ReadUInt32();
                        obj.vip = vip;
                        continue;
                    }

                case 4:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint cofId = reader.ReadUInt32();
                        obj.cof_id = cofId;
                        continue;
                    }

                case 5:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint level = reader.ReadUInt32();
                        obj.level = level;
                        continue;
                    }

                case 6:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint force = reader.ReadUInt32();
                        obj.force = force;
                        continue;
                    }

                case 7:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        uint rank = reader.ReadUInt32();
                        obj.rank = rank;
                        continue;
                    }

                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        // A rank entry without any fields still returns a usable instance, with all numeric fields
        // at their initial values.
        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// A single-field message: id is written as varint field 1, so id = 3 encodes as 0x08 0x03.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulRecordAdd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulRecordAdd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulRecordAdd), ((object)obj).GetType());
        {
            int id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into id. Any other field goes to extension data, so later additions to the
    /// message on the sending side are not lost.
    /// </summary>
    private static global::SoulProtocol.SoulRecordAdd Read(global::SoulProtocol.SoulRecordAdd obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordAdd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int id = reader.ReadInt32();
                        obj.id = id;
                        continue;
                    }

                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordAdd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordAdd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the ids list as unpacked repeated field 1. For example, [3, 4] becomes 0x08 0x03 0x08
    /// 0x04.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulRecordMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulRecordMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulRecordMsg), ((object)obj).GetType());
        {
            global::System.Collections.Generic.List<int> ids = obj.ids;
            if (ids != null)
            {
                global::System.Collections.Generic.List<int> list = ids;
                {
                    int i = 0, count = list.Count;
                    while (i < count)
                    {
                        {
                            int value = list[i];
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                        }

                        i++;
                    }

                }

            }

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Accepts ids either unpacked, with one field-1 header per value, or packed under a single
    /// length-delimited field-1 header.
    /// </summary>
    private static global::SoulProtocol.SoulRecordMsg Read(global::SoulProtocol.SoulRecordMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::System.Collections.Generic.List<int> list = obj.ids;
                        if (list == null) list = new global::System.Collections.Generic.List<int>();
                        // Wire type String here means the packed form: header 0x0A, then a length,
                        // then the varints.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // The sub-item limit makes HasSubValue stop exactly at the end of the
                            // packed block, so a following field is not mistaken for another id.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                list.Add(reader.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        continue;
                    }

                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Like the market request, this one declares no fields and writes only kept extension data,
    /// which is nothing for a new instance.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulRecordReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulRecordReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulRecordReq), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field is unknown to this model and goes through the default branch into extension
    /// data.
    /// </summary>
    private static global::SoulProtocol.SoulRecordReq Read(global::SoulProtocol.SoulRecordReq obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        if ((object)obj == null) { obj = new global::SoulProtocol.SoulRecordReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes level and exp as varint fields 1 and 2, then each Soul as a length-delimited field-3
    /// entry, then any extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulReelMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulReelMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulReelMsg), ((object)obj).GetType());
        {
            int level = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        {
            int exp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        {
            global::System.Collections.Generic.List<global::SoulProtocol.SoulReelMsg.Soul> souls = obj.souls;
            if (souls != null)
            {
                global::System.Collections.Generic.List<global::SoulProtocol.SoulReelMsg.Soul> list = souls;
                {
                    int i = 0, count = list.Count;
                    while (i < count)
                    {
                        {
                            global::SoulProtocol.SoulReelMsg.Soul soul = list[i];
                            // Header (3 << 3) | 2 = 0x1A precedes each soul, followed by the
                            // soul's byte length and then its fields.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(soul, writer);
                            // Resolves to the Soul overload of Write at the end of this file.
                            Write(soul, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }

                        i++;
                    }

                }

            }

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads level and exp as scalars and collects every field-3 entry as a separate Soul, in wire
    /// order.
    /// </summary>
    private static global::SoulProtocol.SoulReelMsg Read(global::SoulProtocol.SoulReelMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulReelMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int level = reader.ReadInt32();
                        obj.level = level;
                        continue;
                    }

                case 2:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulReelMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int exp = reader.ReadInt32();
                        obj.exp = exp;
                        continue;
                    }

                case 3:
                    {
                        if ((object)obj == null) { obj = new global::SoulProtocol.SoulReelMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::System.Collections.Generic.List<SoulProtocol.SoulReelMsg.Soul> souls = obj.souls;
                        if (souls == null) souls = new global::System.Collections.Generic.List<SoulProtocol.SoulReelMsg.Soul>();
                        // Captured so that consecutive field-3 entries are read in one pass. The
                        // sub-item calls around each entry keep the Soul reader inside that
                        // entry's bytes.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<SoulProtocol.SoulReelMsg.Soul> list = souls;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null yields a fresh Soul per entry, built by the Soul
                            // overload of Read.
                            global::SoulProtocol.SoulReelMsg.Soul soul = Read((global::SoulProtocol.SoulReelMsg.Soul) null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(soul);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }

                default:
                    if ((object)obj == null) { obj = new global::SoulProtocol.SoulReelMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }

        // An empty reel payload still returns an instance, with level and exp at their initial
        // values.
        if ((object)obj == null) { obj = new global::SoulProtocol.SoulReelMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes id, pos, level, exp and index as varint fields 1 to 5, all emitted even when zero, so
    /// a default soul takes ten bytes inside its length prefix.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulReelMsg.Soul obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)obj).GetType() != (object)typeof(global::SoulProtocol.SoulReelMsg.Soul)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulReelMsg.Soul), ((object)obj).GetType());
        {
            int id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        {
            int pos = obj.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        }
        {
            int level = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        {
            int exp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        {
            int index = obj.index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        }
        // Extension data kept on the soul is written after field 5 and inside the soul's own
        // sub-item, because the caller closes that sub-item only after this method returns.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
