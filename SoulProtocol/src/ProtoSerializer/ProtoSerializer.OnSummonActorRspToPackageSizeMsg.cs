/*
 * Converts a set of protocol message types to and from the protocol buffers wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write overload rejects subclasses,
 * emits its known fields in ascending field-number order, then appends whatever extension data the
 * object carries. Each Read overload loops over field headers until the reader reports none left,
 * creates the target object on the first header and registers it with NoteObject. Message lists
 * are framed with StartSubItem and EndSubItem and handed to the Write and Read overloads for Item,
 * and unknown field numbers are kept as extension data rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


#pragma warning disable 1591, 0612, 3021

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills value, or a new instance when value is null, from the reader's current message; fields
    /// 1 and 2 are both unsigned id lists and share one branch, while 3 is a signed camp and 4 an
    /// unsigned followid.
    /// </summary>
    private static SoulProtocol.OnSummonActorRsp Read(SoulProtocol.OnSummonActorRsp value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // is the only way this loop ends normally.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a header is seen, so a caller that passes an
            // existing object gets the incoming fields merged into it instead of a replacement;
            // NoteObject records the new object with the reader for its reference tracking.
            if (value == null)
            {
                value = new SoulProtocol.OnSummonActorRsp();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                case 2:
                    // The field number picks the target list, so a header for field 2 appends to
                    // obj_ids and one for field 1 appends to actor_ids.
                    List<uint> ids = field == 1 ? value.actor_ids : value.obj_ids;
                    if (ids == null)
                    {
                        ids = new List<uint>();
                    }
                    // A non-String wire type means the unpacked form, one header per element;
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // field number, so a run such as 1,1,1,3 reads three ids here and leaves field
                    // 3 for the outer loop.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ids.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The String wire type means the packed form: a single length-prefixed
                        // block of varints, and HasSubValue stays true only while bytes remain
                        // inside that block.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            ids.Add(reader.ReadUInt32());
                        }
                        // EndSubItem must receive the token from the matching StartSubItem so the
                        // reader returns to the outer message's limit; skipping it would leave the
                        // reader confined to the packed block.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 3:
                    value.camp = reader.ReadInt32();
                    break;
                case 4:
                    value.followid = reader.ReadUInt32();
                    break;
                default:
                    // Any field number not listed is stored on the object as extension data, so a
                    // later Write emits it again instead of losing it.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // With empty input the loop never runs, so this still returns a fresh instance with
        // default field values rather than null.
        if (value == null)
        {
            value = new SoulProtocol.OnSummonActorRsp();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes result and worship_times on every call, even when they are zero, then one header and
    /// varint per worship_type entry, which is the unpacked repeated form; a null list writes
    /// nothing for field 3.
    /// </summary>
    private static void Write(SoulProtocol.OnWorshipFameHallMsg value, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this routine knows nothing about a subclass's
        // extra members and would silently drop them.
        if (value.GetType() != typeof(SoulProtocol.OnWorshipFameHallMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnWorshipFameHallMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.worship_times, writer);
        List<uint> worshipTypes = value.worship_type;
        if (worshipTypes != null)
        {
            foreach (uint worshipType in worshipTypes)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(worshipType, writer);
            }
        }
        // Extension data goes after the known fields, so unknown fields captured by Read reappear
        // at the end of the output.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above; field 3 accepts both the packed and the unpacked list form, even
    /// though Write only produces the unpacked one.
    /// </summary>
    private static SoulProtocol.OnWorshipFameHallMsg Read(SoulProtocol.OnWorshipFameHallMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.OnWorshipFameHallMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadUInt32();
                    break;
                case 2:
                    value.worship_times = reader.ReadUInt32();
                    break;
                case 3:
                    List<uint> worshipTypes = value.worship_type;
                    if (worshipTypes == null)
                    {
                        worshipTypes = new List<uint>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            worshipTypes.Add(reader.ReadUInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            worshipTypes.Add(reader.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.OnWorshipFameHallMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serialises the single field fun as field 1; as Int32 in standard protocol buffers encoding,
    /// a negative value takes ten bytes on the wire.
    /// </summary>
    private static void Write(SoulProtocol.OpenFunction value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.OpenFunction))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OpenFunction), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.fun, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// With only one known field an if/else takes the place of a switch; anything other than field
    /// 1 becomes extension data.
    /// </summary>
    private static SoulProtocol.OpenFunction Read(SoulProtocol.OpenFunction value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.OpenFunction();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.fun = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.OpenFunction();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes show as unsigned field 1, followed by any extension data.
    /// </summary>
    private static void Write(SoulProtocol.OpenTasteVipMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.OpenTasteVipMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OpenTasteVipMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.show, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads show from field 1 and keeps every other field as extension data; empty input yields an
    /// instance whose show is the default.
    /// </summary>
    private static SoulProtocol.OpenTasteVipMsg Read(SoulProtocol.OpenTasteVipMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.OpenTasteVipMsg();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.show = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.OpenTasteVipMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// This type has no known fields, so only its extension data is written; an instance without
    /// any produces no bytes at all.
    /// </summary>
    private static void Write(SoulProtocol.OpenTasteVipReq value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.OpenTasteVipReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OpenTasteVipReq), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Every header is treated as an unknown field, yet the loop is still needed to consume the
    /// message's bytes and keep them as extension data.
    /// </summary>
    private static SoulProtocol.OpenTasteVipReq Read(SoulProtocol.OpenTasteVipReq value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.OpenTasteVipReq();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new SoulProtocol.OpenTasteVipReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes obj_id as unsigned field 1, then the extension data.
    /// </summary>
    private static void Write(SoulProtocol.OutSightMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.OutSightMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OutSightMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.obj_id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads obj_id from field 1; each other field number goes to extension data.
    /// </summary>
    private static SoulProtocol.OutSightMsg Read(SoulProtocol.OutSightMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.OutSightMsg();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                value.obj_id = reader.ReadUInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.OutSightMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Only field 3 is written, once per list entry, each as a length-delimited nested message; the
    /// type has no fields 1 or 2 here.
    /// </summary>
    private static void Write(SoulProtocol.PackageAddMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageAddMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageAddMsg), value.GetType());
        }
        List<SoulProtocol.Item> items = value.items;
        if (items != null)
        {
            foreach (SoulProtocol.Item item in items)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Item so its length prefix can be
                // written around the bytes produced by the Item overload of Write.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 3 is read as a run of nested Item messages; there is no packed branch because only
    /// scalar values can be packed.
    /// </summary>
    private static SoulProtocol.PackageAddMsg Read(SoulProtocol.PackageAddMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageAddMsg();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 3)
            {
                List<SoulProtocol.Item> items = value.items;
                if (items == null)
                {
                    items = new List<SoulProtocol.Item>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The cast selects the Item overload, and passing null makes it create a new
                    // Item for each entry instead of merging into an earlier one.
                    SoulProtocol.Item item = Read((SoulProtocol.Item)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageAddMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes each package id as its own field 1 header and signed varint, the unpacked form; a
    /// null list writes only the extension data.
    /// </summary>
    private static void Write(SoulProtocol.PackageDelMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageDelMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageDelMsg), value.GetType());
        }
        List<int> packageIds = value.packageIds;
        if (packageIds != null)
        {
            foreach (int packageId in packageIds)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(packageId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 accepts both the unpacked run of varints and a packed block, with the same handling
    /// as the id lists in OnSummonActorRsp.
    /// </summary>
    private static SoulProtocol.PackageDelMsg Read(SoulProtocol.PackageDelMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageDelMsg();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                List<int> packageIds = value.packageIds;
                if (packageIds == null)
                {
                    packageIds = new List<int>();
                }
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        packageIds.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        packageIds.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageDelMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes size, maxSize and expand_count as signed fields 1 to 3 on every call, then each item
    /// as a nested message under field 4.
    /// </summary>
    private static void Write(SoulProtocol.PackageInfoMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageInfoMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageInfoMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.size, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.maxSize, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.expand_count, writer);
        List<SoulProtocol.Item> items = value.items;
        if (items != null)
        {
            foreach (SoulProtocol.Item item in items)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fields 1 to 3 overwrite the scalar members; field 4 reads consecutive nested Item messages,
    /// and other numbers become extension data.
    /// </summary>
    private static SoulProtocol.PackageInfoMsg Read(SoulProtocol.PackageInfoMsg value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageInfoMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.size = reader.ReadInt32();
                    break;
                case 2:
                    value.maxSize = reader.ReadInt32();
                    break;
                case 3:
                    value.expand_count = reader.ReadInt32();
                    break;
                case 4:
                    List<SoulProtocol.Item> items = value.items;
                    if (items == null)
                    {
                        items = new List<SoulProtocol.Item>();
                    }
                    // The field number is captured so that TryReadFieldHeader keeps reading items
                    // only while the next header is also field 4.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        SoulProtocol.Item item = Read((SoulProtocol.Item)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageInfoMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Like OpenTasteVipReq, this type has no known fields and writes only its extension data.
    /// </summary>
    private static void Write(SoulProtocol.PackageInfoReq value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageInfoReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageInfoReq), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Consumes every field as extension data and always returns a non-null instance, even for an
    /// empty message.
    /// </summary>
    private static SoulProtocol.PackageInfoReq Read(SoulProtocol.PackageInfoReq value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageInfoReq();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageInfoReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes from and to as signed fields 1 and 2, both emitted even when zero.
    /// </summary>
    private static void Write(SoulProtocol.PackageMoveReq value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageMoveReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageMoveReq), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.from, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.to, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads from and to from fields 1 and 2; a later duplicate of either field overwrites the
    /// earlier value.
    /// </summary>
    private static SoulProtocol.PackageMoveReq Read(SoulProtocol.PackageMoveReq value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageMoveReq();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.from = reader.ReadInt32();
                    break;
                case 2:
                    value.to = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageMoveReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes item and num as signed fields 1 and 2, then any extension data.
    /// </summary>
    private static void Write(SoulProtocol.PackageRemoveReq value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageRemoveReq))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageRemoveReq), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.item, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.num, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads item and num; fields beyond 1 and 2 are kept as extension data.
    /// </summary>
    private static SoulProtocol.PackageRemoveReq Read(SoulProtocol.PackageRemoveReq value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new SoulProtocol.PackageRemoveReq();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.item = reader.ReadInt32();
                    break;
                case 2:
                    value.num = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new SoulProtocol.PackageRemoveReq();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes packSize, packMaxSize and expand_count as signed fields 1 to 3, the same numbers and
    /// wire types as the first three fields of PackageInfoMsg, then appends the extension data.
    /// </summary>
    private static void Write(SoulProtocol.PackageSizeMsg value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(SoulProtocol.PackageSizeMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageSizeMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.packSize, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.packMaxSize, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.expand_count, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
