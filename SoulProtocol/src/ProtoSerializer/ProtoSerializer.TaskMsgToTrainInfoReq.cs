/*
 * Converts a group of protocol messages (task, VIP trial, tip and training) to and from the
 * protobuf wire format, using protobuf-net's low-level reader and writer inside a TypeModel
 * subclass. Each message type has a static Write and a static Read overload. Write first checks
 * the exact runtime type, then emits the known fields in ascending field-number order, and finally
 * appends any unknown fields kept from an earlier read. Read loops over field headers, dispatches
 * on the field number, and stores unrecognised numbers as extension data. Nested messages are
 * bracketed by StartSubItem/EndSubItem token pairs and handed to the matching overload. Read
 * merges into an instance passed in, or builds a new one, and never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a TaskMsg from the current message or sub-item. Fields 1, 3 and 4 are repeated
    /// PSection/PTask messages, and 2 and 8 are single PTask messages. Fields 5 and 6 are int lists
    /// that may arrive packed or unpacked, and 7, 9 and 10 are scalars. Any other number is kept as
    /// extension data. An instance passed in is merged into rather than replaced.
    /// </summary>
    private static SoulProtocol.TaskMsg Read(SoulProtocol.TaskMsg instance, ProtoBuf.ProtoReader source)
    {
        // num holds the field number from the header just read. ReadFieldHeader returns 0 at the
        // end of the message or of the enclosing sub-item, and that ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // fieldNumber and stoken are shared by several branches below. fieldNumber remembers
            // which repeated field is being drained, and stoken brackets each nested message read
            // so the reader resumes in the parent afterwards.
            int fieldNumber;
            ProtoBuf.SubItemToken stoken;
            // The nested != chain dispatches on the field number; the innermost branch catches
            // every number outside 1 to 10.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    // Each branch creates the instance lazily, just
                                                    // before writing into it. A caller-supplied instance
                                                    // is therefore kept and merged into.
                                                    if (instance == null)
                                                    {
                                                        instance = new SoulProtocol.TaskMsg();
                                                        // NoteObject registers the new object with the
                                                        // reader right after construction, before any of its
                                                        // fields are read.
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // Unknown field numbers are not discarded but stored
                                                    // on the instance, so a later Write can append them
                                                    // again and they survive a read/write round trip.
                                                    source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        instance = new SoulProtocol.TaskMsg();
                                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // Scalars are plain assignments, so if the same
                                                    // field number appears twice, the later value
                                                    // overwrites the earlier one.
                                                    instance.level_state = source.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new SoulProtocol.TaskMsg();
                                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                                }
                                                // Field 9 is read as an unsigned varint, unlike the
                                                // signed int fields 7 and 10.
                                                instance.purgatory_csvid = source.ReadUInt32();
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new SoulProtocol.TaskMsg();
                                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                                            }
                                            // The existing target_task, possibly null, is passed
                                            // to Read so that a repeated field 8 merges into the
                                            // object built from an earlier occurrence. For
                                            // example, two field-8 entries carrying different
                                            // PTask fields end up as one PTask holding both.
                                            SoulProtocol.PTask prtype = instance.target_task;
                                            // StartSubItem limits the reader to this nested
                                            // message's length, so the inner Read loop stops at
                                            // its end. EndSubItem with the same token must follow
                                            // to resume reading the parent.
                                            stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                                            SoulProtocol.PTask prtype2 = Read(prtype, source);
                                            ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                                            SoulProtocol.PTask prtype3 = prtype2;
                                            // target_task is only assigned when Read hands back a
                                            // non-null object, so an existing value is never
                                            // cleared here.
                                            if (prtype3 != null)
                                            {
                                                instance.target_task = prtype3;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new SoulProtocol.TaskMsg();
                                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                                        }
                                        // Field 7 is a signed int; a repeated occurrence simply
                                        // replaces cur_level.
                                        instance.cur_level = source.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new SoulProtocol.TaskMsg();
                                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                                    }
                                    // Field 6 is a repeated int. Values are appended to the list
                                    // held in instance.guide, so several occurrences accumulate
                                    // rather than replace each other.
                                    List<int> list2 = instance.guide;
                                    if (list2 == null)
                                    {
                                        list2 = new List<int>();
                                    }
                                    // A length-delimited wire type means the packed form: one
                                    // header, a byte length, then back-to-back varints. Any other
                                    // wire type is the unpacked form, with one header per value.
                                    if (source.WireType != ProtoBuf.WireType.String)
                                    {
                                        // In the unpacked form the first header is already
                                        // consumed. TryReadFieldHeader consumes the next header
                                        // only if it carries the same number. So three consecutive
                                        // field-6 varints are drained in one pass, and a different
                                        // header is left for the outer loop.
                                        fieldNumber = source.FieldNumber;
                                        do
                                        {
                                            list2.Add(source.ReadInt32());
                                        } while (source.TryReadFieldHeader(fieldNumber));
                                    }
                                    else
                                    {
                                        // Packed form: with values 3 and 5 the body is two varint
                                        // bytes. HasSubValue returns true twice, then false once
                                        // the sub-item's length is used up.
                                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                        {
                                            list2.Add(source.ReadInt32());
                                        }
                                        // EndSubItem restores the parent message's bounds so the
                                        // outer header loop continues right after the packed
                                        // block.
                                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new SoulProtocol.TaskMsg();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5 repeats the field-6 logic for instance.func. Packed and
                                // unpacked encodings decode to the same sequence of ints appended
                                // to the list.
                                List<int> list3 = instance.func;
                                if (list3 == null)
                                {
                                    list3 = new List<int>();
                                }
                                // Same packed-or-unpacked decision as field 6, made on the wire
                                // type of the header just read.
                                if (source.WireType != ProtoBuf.WireType.String)
                                {
                                    fieldNumber = source.FieldNumber;
                                    do
                                    {
                                        list3.Add(source.ReadInt32());
                                    } while (source.TryReadFieldHeader(fieldNumber));
                                }
                                else
                                {
                                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                    {
                                        list3.Add(source.ReadInt32());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new SoulProtocol.TaskMsg();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4 holds repeated PTask messages, which are always
                            // length-delimited, so there is no packed branch; each entry arrives
                            // under its own header.
                            List<SoulProtocol.PTask> list4 = instance.today;
                            if (list4 == null)
                            {
                                list4 = new List<SoulProtocol.PTask>();
                            }
                            // Records the field number so the do/while below keeps consuming
                            // consecutive field-4 headers and stops at the first other number.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                List<SoulProtocol.PTask> list5 = list4;
                                stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read with a null instance, so every entry
                                // becomes a separate new PTask. The single-valued field 8, by
                                // contrast, merges.
                                SoulProtocol.PTask item = Read((SoulProtocol.PTask)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                                list5.Add(item);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new SoulProtocol.TaskMsg();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 3 is read the same way as field 4, adding a fresh PTask for each
                        // consecutive field-3 entry.
                        List<SoulProtocol.PTask> list6 = instance.side;
                        if (list6 == null)
                        {
                            list6 = new List<SoulProtocol.PTask>();
                        }
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<SoulProtocol.PTask> list7 = list6;
                            stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The cast on null selects the PTask overload of Read; without it the
                            // call would be ambiguous among the many Read overloads of this class.
                            SoulProtocol.PTask item2 = Read((SoulProtocol.PTask)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                            list7.Add(item2);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TaskMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 2 is a single PTask handled like field 8. The current main object is
                    // merged into, and it is replaced only by a non-null result.
                    SoulProtocol.PTask prtype4 = instance.main;
                    stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                    SoulProtocol.PTask prtype5 = Read(prtype4, source);
                    ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                    SoulProtocol.PTask prtype6 = prtype5;
                    if (prtype6 != null)
                    {
                        instance.main = prtype6;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TaskMsg();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Field 1 collects PSection messages, one fresh object per entry, draining
                // consecutive field-1 headers before returning to the dispatch loop.
                List<SoulProtocol.PSection> list8 = instance.section;
                if (list8 == null)
                {
                    list8 = new List<SoulProtocol.PSection>();
                }
                fieldNumber = source.FieldNumber;
                do
                {
                    List<SoulProtocol.PSection> list9 = list8;
                    stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast on null picks the PSection overload, so each section is decoded by
                    // that type's own reader within the bounds set by StartSubItem.
                    SoulProtocol.PSection item3 = Read((SoulProtocol.PSection)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                    list9.Add(item3);
                } while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // Reached when the payload had no fields at all. Creating the object here guarantees a
        // non-null result with every member at its default.
        if (instance == null)
        {
            instance = new SoulProtocol.TaskMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TaskReq as field 1 followed by any retained unknown fields.
    /// </summary>
    private static void Write(SoulProtocol.TaskReq instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact TaskReq type is accepted; a derived instance makes ThrowUnexpectedSubtype
        // throw, so a subclass is never written as if it were its base.
        if ((instance).GetType() != typeof(SoulProtocol.TaskReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TaskReq), (instance).GetType());
        }
        int id = (instance).id;
        // id is written even when zero. With id = 5 the bytes are header 0x08 (field 1, varint)
        // then 0x05.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        // Extension data comes last, after the known fields, and carries any fields with unknown
        // numbers that a Read stored on this instance.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Reads a TaskReq. Field 1 sets id and every other field is kept as extension data. A payload
    /// with no fields still yields a new instance with id 0.
    /// </summary>
    private static SoulProtocol.TaskReq Read(SoulProtocol.TaskReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TaskReq();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TaskReq();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).id = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TaskReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes time and show as fields 1 and 2, both unsigned varints written unconditionally, then
    /// extension data. With time 0 and show 1 the output begins 0x08 0x00 0x10 0x01.
    /// </summary>
    private static void Write(SoulProtocol.TasteVipMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TasteVipMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TasteVipMsg), (instance).GetType());
        }
        uint time = (instance).time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        uint show = (instance).show;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(show, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Inverse of the writer above. Field 1 fills time and field 2 fills show, and they may arrive
    /// in either order because each header is dispatched on its own.
    /// </summary>
    private static SoulProtocol.TasteVipMsg Read(SoulProtocol.TasteVipMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TasteVipMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TasteVipMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    (instance).show = source.ReadUInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TasteVipMsg();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).time = source.ReadUInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TasteVipMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// TasteVipReq has no known fields, so the only output is whatever extension data the instance
    /// carries.
    /// </summary>
    private static void Write(SoulProtocol.TasteVipReq instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TasteVipReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TasteVipReq), (instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// No header is known to this type, so each one is stored as extension data. The loop still has
    /// to consume them all to reach the end of the message.
    /// </summary>
    private static SoulProtocol.TasteVipReq Read(SoulProtocol.TasteVipReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new SoulProtocol.TasteVipReq();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Storing the field also advances the reader past its value, which keeps the header
            // loop in step with the stream.
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TasteVipReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// TasteVipUpdate uses the same layout as TasteVipMsg: time as field 1 and show as field 2,
    /// both unsigned and always written.
    /// </summary>
    private static void Write(SoulProtocol.TasteVipUpdate instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TasteVipUpdate))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TasteVipUpdate), (instance).GetType());
        }
        uint time = (instance).time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(time, dest);
        uint show = (instance).show;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(show, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Mirrors the TasteVipMsg reader field for field; a later duplicate of time or show overwrites
    /// the earlier value.
    /// </summary>
    private static SoulProtocol.TasteVipUpdate Read(SoulProtocol.TasteVipUpdate instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TasteVipUpdate();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TasteVipUpdate();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    (instance).show = source.ReadUInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TasteVipUpdate();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).time = source.ReadUInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TasteVipUpdate();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a Tip: str_type as a length-delimited field 1 only when it is not null, then b_is as
    /// varint field 2 every time.
    /// </summary>
    private static void Write(SoulProtocol.Tip instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.Tip))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Tip), (instance).GetType());
        }
        string str_type = (instance).str_type;
        // A null str_type emits no header at all, so a reader sees the field as absent and leaves
        // its own value untouched.
        if (str_type == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str_type, dest);
        }
        // WriteBoolean encodes false as varint 0 and true as 1, under header 0x10 for field 2.
        bool b_is = (instance).b_is;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(b_is, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Reads a Tip: field 1 is the string and field 2 the bool; everything else becomes extension
    /// data.
    /// </summary>
    private static SoulProtocol.Tip Read(SoulProtocol.Tip instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.Tip();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.Tip();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    (instance).b_is = source.ReadBoolean();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.Tip();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // str_type is assigned only when ReadString gives back a non-null value, so an
                // existing str_type is never overwritten with null.
                string text = source.ReadString();
                if (text != null)
                {
                    (instance).str_type = text;
                }
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.Tip();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each Tip in tips as its own field-1 entry, then extension data. A null list writes no
    /// entries, exactly like an empty one.
    /// </summary>
    private static void Write(SoulProtocol.TipListRsp instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TipListRsp))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TipListRsp), (instance).GetType());
        }
        List<SoulProtocol.Tip> tips = (instance).tips;
        if (tips == null)
        {
        }
        else
        {
            // The enumerator is walked by hand and disposed in finally, the same as a foreach over
            // List<T>.
            List<SoulProtocol.Tip>.Enumerator enumerator = tips.GetEnumerator();
            try
            {
                while ((enumerator).MoveNext())
                {
                    SoulProtocol.Tip instance2 = (enumerator).Current;
                    // Each element gets its own header with wire type String followed by a
                    // length-prefixed body; messages cannot share a packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed body for this element and EndSubItem
                    // closes it once Write has emitted the Tip's fields. The pair must surround
                    // exactly one element.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                    Write(instance2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Unknown fields of the list message itself are written after all tip entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Reads repeated field 1 into tips, one new Tip per entry, and stores other field numbers as
    /// extension data.
    /// </summary>
    private static SoulProtocol.TipListRsp Read(SoulProtocol.TipListRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TipListRsp();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TipListRsp();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<SoulProtocol.Tip> list = instance.tips;
                if (list == null)
                {
                    list = new List<SoulProtocol.Tip>();
                }
                // Consecutive field-1 headers are consumed here by TryReadFieldHeader. If field-1
                // entries are interleaved with other fields, the outer loop re-enters this branch
                // and keeps appending to the same list.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<SoulProtocol.Tip> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A null instance makes every entry a new Tip rather than merging into the
                    // previous one.
                    SoulProtocol.Tip item = Read((SoulProtocol.Tip)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TipListRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single nested Tip as a length-delimited field 1, skipping it entirely when null,
    /// then extension data.
    /// </summary>
    private static void Write(SoulProtocol.TipRsp instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TipRsp))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TipRsp), (instance).GetType());
        }
        SoulProtocol.Tip tip = (instance).tip;
        if (tip == null)
        {
        }
        else
        {
            // The nested Tip is framed the same way as each element of TipListRsp, so both message
            // types decode a tip with the same Tip reader.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tip, dest);
            Write(tip, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    private static SoulProtocol.TipRsp Read(SoulProtocol.TipRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TipRsp();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TipRsp();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Passing the current tip lets a repeated field 1 merge into the same Tip object,
                // where a later str_type or b_is overwrites the earlier value.
                SoulProtocol.Tip prtype = instance.tip;
                ProtoBuf.SubItemToken stoken = ProtoBuf.ProtoReader.StartSubItem(source);
                SoulProtocol.Tip prtype2 = Read(prtype, source);
                ProtoBuf.ProtoReader.EndSubItem(stoken, source);
                SoulProtocol.Tip prtype3 = prtype2;
                // tip is assigned only when a non-null Tip comes back, so an existing tip is kept
                // otherwise.
                if (prtype3 != null)
                {
                    instance.tip = prtype3;
                }
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TipRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes gold, diamond, exp, remain and train_count as int fields 1 to 5 in that order. Each
    /// is always present even when zero, so gold = 0 still emits 0x08 0x00.
    /// </summary>
    private static void Write(SoulProtocol.TrainExpMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TrainExpMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TrainExpMsg), (instance).GetType());
        }
        int gold = (instance).gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        int diamond = (instance).diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(diamond, dest);
        int exp = (instance).exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
        int remain = (instance).remain;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(remain, dest);
        int train_count = (instance).train_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(train_count, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Reads TrainExpMsg fields 1 to 5 into the matching int members. Any other field number is
    /// kept as extension data, and a duplicated number keeps its last value.
    /// </summary>
    private static SoulProtocol.TrainExpMsg Read(SoulProtocol.TrainExpMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (instance == null)
                                {
                                    instance = new SoulProtocol.TrainExpMsg();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new SoulProtocol.TrainExpMsg();
                                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                                }
                                (instance).train_count = source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new SoulProtocol.TrainExpMsg();
                                ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            (instance).remain = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new SoulProtocol.TrainExpMsg();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        (instance).exp = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TrainExpMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    (instance).diamond = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TrainExpMsg();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).gold = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TrainExpMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    private static void Write(SoulProtocol.TrainExpReq instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TrainExpReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TrainExpReq), (instance).GetType());
        }
        int @double = (instance).@double;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(@double, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    private static SoulProtocol.TrainExpReq Read(SoulProtocol.TrainExpReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TrainExpReq();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TrainExpReq();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).@double = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TrainExpReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes remain and token as int fields 1 and 2, both always present, then extension data.
    /// </summary>
    private static void Write(SoulProtocol.TrainInfoMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TrainInfoMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TrainInfoMsg), (instance).GetType());
        }
        int remain = (instance).remain;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(remain, dest);
        int token = (instance).token;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(token, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Reads remain from field 1 and token from field 2, creating the instance on the first field
    /// seen or at the end if there were none.
    /// </summary>
    private static SoulProtocol.TrainInfoMsg Read(SoulProtocol.TrainInfoMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TrainInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new SoulProtocol.TrainInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    (instance).token = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new SoulProtocol.TrainInfoMsg();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                (instance).remain = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TrainInfoMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// TrainInfoReq carries no known fields; its encoding consists only of retained extension data.
    /// </summary>
    private static void Write(SoulProtocol.TrainInfoReq instance, ProtoBuf.ProtoWriter dest)
    {
        if ((instance).GetType() != typeof(SoulProtocol.TrainInfoReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TrainInfoReq), (instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(instance)), dest);
    }

    /// <summary>
    /// Consumes every header as extension data, so unknown content is preserved and the result is a
    /// non-null instance even for an empty payload.
    /// </summary>
    private static SoulProtocol.TrainInfoReq Read(SoulProtocol.TrainInfoReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new SoulProtocol.TrainInfoReq();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(((ProtoBuf.IExtensible)(instance)));
        }
        if (instance == null)
        {
            instance = new SoulProtocol.TrainInfoReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
