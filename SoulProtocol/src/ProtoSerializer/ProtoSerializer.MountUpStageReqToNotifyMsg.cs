/*
 * Converts several SoulProtocol message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per class. Each
 * Write rejects subclasses, writes each known field as a header followed by its value in ascending
 * field-number order, and ends by writing the instance's stored unknown fields. Each Read loops
 * over field headers until the reader reports zero. It creates the target object on the first
 * header or at the end, so an empty payload still yields a default instance. Nested PVector2 and
 * Role values are framed as length-delimited sub-items and passed to their own Write and Read
 * overloads, which is how MoveMsg, MoveReq and NearbyListMsg reach them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes num as field 1 and kind as field 2, both as varints and both even when zero, so a
    /// default instance with no extension data encodes as the four bytes 08 00 10 00.
    /// </summary>
    private static void Write(SoulProtocol.MountUpStageReq instance, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted: an instance of a derived type goes to
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        if(instance.GetType() != typeof(SoulProtocol.MountUpStageReq))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.MountUpStageReq), instance.GetType());
        }
        {
            // Because no field is skipped at its default, this message never encodes to fewer than
            // four bytes: each of the two fields costs at least one header byte and one value
            // byte.
            uint val = (uint)instance.num;
            // The header packs the field number and wire type as (1 << 3) | 0, the single byte
            // 0x08; a num of 300 then follows as the two varint bytes AC 02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        {
            int val = (int)instance.kind;
            // kind is signed. Under protobuf varint rules a negative value is sign-extended to 64
            // bits and takes ten bytes, while 0 to 127 take one.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        // Writes the fields that were stored on the instance as unknown when it was read, so a
        // message that passed through Read keeps them on the way back out.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Fills instance from the reader, or builds a new one when instance is null. Fields missing
    /// from the input keep whatever value the object already had, so a caller can merge a payload
    /// into an existing object.
    /// </summary>
    private static SoulProtocol.MountUpStageReq Read(SoulProtocol.MountUpStageReq instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is used up, which ends the loop. Repeated headers for the same field overwrite each
        // other, so the last value wins.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The object is created only at the first field, so a caller-supplied instance
                    // is never replaced. NoteObject registers the new object with the reader
                    // straight after construction, before any field is stored on it.
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MountUpStageReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.num = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MountUpStageReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Read back as a signed int32, matching the Write above, so a ten-byte
                    // negative varint decodes to the same int.
                    instance.kind = (int)reader.ReadInt32();
                    break;
                }
                // Field numbers other than 1 and 2 are not dropped. AppendExtensionData copies the
                // raw field into the instance's extension storage, and Write later writes it out
                // again.
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MountUpStageReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Reached when the payload had no fields at all, for example a zero-length sub-item. A
        // default object is still returned, so this method never returns null.
        if(instance == null)
        {
            instance = new SoulProtocol.MountUpStageReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes id as varint field 1, then startPos and endPos as length-delimited fields 2 and 3. A
    /// null position is left out entirely rather than written as an empty sub-message.
    /// </summary>
    private static void Write(SoulProtocol.MoveMsg instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.MoveMsg))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.MoveMsg), instance.GetType());
        }
        {
            uint val = (uint)instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        if(instance.startPos != null)
        {
            SoulProtocol.PVector2 val = instance.startPos;
            // WireType.String marks a length-prefixed field. The header byte is (2 << 3) | 2 =
            // 0x12 for startPos and 0x1A for endPos.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested bytes so the writer can put the
            // PVector2's encoded length in front of them. The PVector2 overload of Write must run
            // between the two calls, and each token must be ended in the order it was started.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // endPos is checked on its own, so either position can be sent without the other.
        if(instance.endPos != null)
        {
            SoulProtocol.PVector2 val = instance.endPos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data goes after the known fields 1 to 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Uses the same header loop as the MountUpStageReq reader, with the two position fields
    /// decoded as nested messages.
    /// </summary>
    private static SoulProtocol.MoveMsg Read(SoulProtocol.MoveMsg instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // id is an unsigned varint, and a duplicate field 1 replaces the earlier
                    // value.
                    instance.id = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The current startPos is passed to the PVector2 overload of Read as its
                    // target, so a position already on the instance goes into that call rather
                    // than being thrown away first.
                    SoulProtocol.PVector2 value = instance.startPos;
                    {
                        // StartSubItem consumes the length prefix and limits the reader to that
                        // many bytes. The nested Read's header loop therefore stops at the end of
                        // the position instead of running into field 3. EndSubItem then closes
                        // that limit and returns to the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        SoulProtocol.PVector2 value_lvalue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value = value_lvalue;
                    }
                    // Only a non-null result replaces startPos, so this field cannot clear the
                    // property.
                    if(value != null)
                        instance.startPos = value;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // endPos follows the same path as startPos, under field 3.
                    SoulProtocol.PVector2 value = instance.endPos;
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        SoulProtocol.PVector2 value_lvalue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value = value_lvalue;
                    }
                    if(value != null)
                        instance.endPos = value;
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.MoveMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Uses the same wire layout as MoveMsg: id as field 1 and the optional startPos and endPos as
    /// sub-messages 2 and 3. A MoveMsg payload therefore decodes field for field as a MoveReq, and
    /// the reverse.
    /// </summary>
    private static void Write(SoulProtocol.MoveReq instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.MoveReq))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.MoveReq), instance.GetType());
        }
        {
            uint val = (uint)instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        // A null startPos writes nothing for field 2, and a null endPos writes nothing for field
        // 3.
        if(instance.startPos != null)
        {
            SoulProtocol.PVector2 val = instance.startPos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if(instance.endPos != null)
        {
            SoulProtocol.PVector2 val = instance.endPos;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirrors the MoveMsg reader for MoveReq. Change both together if the two messages are to keep
    /// sharing a layout.
    /// </summary>
    private static SoulProtocol.MoveReq Read(SoulProtocol.MoveReq instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.id = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    SoulProtocol.PVector2 value = instance.startPos;
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        SoulProtocol.PVector2 value_lvalue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value = value_lvalue;
                    }
                    if(value != null)
                        instance.startPos = value;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    SoulProtocol.PVector2 value = instance.endPos;
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        SoulProtocol.PVector2 value_lvalue = Read(value, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value = value_lvalue;
                    }
                    if(value != null)
                        instance.endPos = value;
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.MoveReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.MoveReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// exchange_num and current_diamond are written as unsigned varints 1 and 2, even when zero. As
    /// uint values they cover 0 to 4294967295 and take one to five bytes each.
    /// </summary>
    private static void Write(SoulProtocol.NationalInfoMsg instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NationalInfoMsg))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NationalInfoMsg), instance.GetType());
        }
        {
            uint val = (uint)instance.exchange_num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        {
            uint val = (uint)instance.current_diamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a message with two known fields. A later duplicate of field 1 or 2 overwrites the
    /// earlier value.
    /// </summary>
    private static SoulProtocol.NationalInfoMsg Read(SoulProtocol.NationalInfoMsg instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NationalInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.exchange_num = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NationalInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.current_diamond = (uint)reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NationalInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.NationalInfoMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Has a single known field: req_type is always written as varint field 1, so a default
    /// instance with no extension data encodes as 08 00.
    /// </summary>
    private static void Write(SoulProtocol.NationalInfoReq instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NationalInfoReq))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NationalInfoReq), instance.GetType());
        }
        {
            uint val = (uint)instance.req_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Any header other than 1 goes to extension data. An empty payload yields a NationalInfoReq
    /// with req_type left at its default.
    /// </summary>
    private static SoulProtocol.NationalInfoReq Read(SoulProtocol.NationalInfoReq instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NationalInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.req_type = (uint)reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NationalInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.NationalInfoReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes index and pageNum as signed varints 1 and 2, then each Role in roles as its own
    /// field-3 sub-message, in list order. A null list and an empty list both write no field 3, so
    /// the two look the same on the wire.
    /// </summary>
    private static void Write(SoulProtocol.NearbyListMsg instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NearbyListMsg))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NearbyListMsg), instance.GetType());
        }
        {
            // index and pageNum are written even when zero; a negative value takes ten bytes.
            int val = (int)instance.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        {
            int val = (int)instance.pageNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        if(instance.roles != null)
        {
            foreach(SoulProtocol.NearbyListMsg.Role item in instance.roles)
            {
                // Each element gets its own header and length prefix. The repeated field is
                // written unpacked, one entry per Role.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes index, pageNum and any number of field-3 Role entries. Roles from separate runs of
    /// field 3 are each handled by a later visit to case 3.
    /// </summary>
    private static SoulProtocol.NearbyListMsg Read(SoulProtocol.NearbyListMsg instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.index = (int)reader.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.pageNum = (int)reader.ReadInt32();
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // When roles already holds a list, new Role entries are appended to it, so
                    // reading into an existing instance grows the list rather than replacing it.
                    List<SoulProtocol.NearbyListMsg.Role> list = instance.roles;
                    if(list == null)
                        list = new List<SoulProtocol.NearbyListMsg.Role>();
                    {
                        // num holds the current field number, 3. TryReadFieldHeader consumes the
                        // next header only if it is also field 3, so back-to-back Role entries are
                        // read in this one pass without going back to the outer switch.
                        int num = reader.FieldNumber;
                        do
                        {
                            List<SoulProtocol.NearbyListMsg.Role> value = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null is passed so that each element is decoded into a new Role and
                            // never merged into an existing entry.
                            SoulProtocol.NearbyListMsg.Role value_lvalue = Read((SoulProtocol.NearbyListMsg.Role)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // value refers to the same object as list, so this Add grows list
                            // directly.
                            value.Add(value_lvalue);
                        } while(reader.TryReadFieldHeader(num));
                    }
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.NearbyListMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes fields 1, 2, 4, 5, 6, 7 and 8. Number 3 is not used, so a field 3 arriving in a Role
    /// is kept as extension data by the reader rather than assigned.
    /// </summary>
    private static void Write(SoulProtocol.NearbyListMsg.Role instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NearbyListMsg.Role))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NearbyListMsg.Role), instance.GetType());
        }
        {
            uint val = (uint)instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        {
            uint val = (uint)instance.tid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        {
            uint val = (uint)instance.level;
            // The header for field 4 is (4 << 3) | 0 = 0x20.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        // A null name is left out, but an empty string is still written as header 0x2A followed by
        // a zero length byte.
        if(instance.name != null)
        {
            string val = instance.name;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        {
            // relative, scene and force are signed int32 varints, so a value such as -1 costs ten
            // bytes for each of them.
            int val = (int)instance.relative;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        {
            int val = (int)instance.scene;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        {
            int val = (int)instance.force;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Accepts the Role fields in any order. A name field replaces name only when ReadString
    /// returns non-null.
    /// </summary>
    private static SoulProtocol.NearbyListMsg.Role Read(SoulProtocol.NearbyListMsg.Role instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.id = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.tid = (uint)reader.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.level = (uint)reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string value = reader.ReadString();
                    if(value != null)
                        instance.name = value;
                    break;
                }
                case 6:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Read as int32 to match the signed Write, so negative values round-trip.
                    instance.relative = (int)reader.ReadInt32();
                    break;
                }
                case 7:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.scene = (int)reader.ReadInt32();
                    break;
                }
                case 8:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.force = (int)reader.ReadInt32();
                    break;
                }
                // This case also catches field 3, which Role does not define, and stores it as
                // extension data.
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListMsg.Role();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty Role sub-item still produces a Role, so the list in NearbyListMsg never
        // receives null from this Read.
        if(instance == null)
        {
            instance = new SoulProtocol.NearbyListMsg.Role();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Has no known fields, so its encoding is only the extension data the instance holds, and zero
    /// bytes when it holds none.
    /// </summary>
    private static void Write(SoulProtocol.NearbyListReq instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NearbyListReq))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NearbyListReq), instance.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Every header is unknown here, so each one is stored as extension data. An empty payload
    /// skips the loop, and the final block supplies the instance.
    /// </summary>
    private static SoulProtocol.NearbyListReq Read(SoulProtocol.NearbyListReq instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NearbyListReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.NearbyListReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes the old and new id and nick pairs as fields 1 to 4 and famehall_type as field 5. The
    /// ids and the type are always written as varints, while each nick is skipped when null.
    /// </summary>
    private static void Write(SoulProtocol.NotifyFameHallMsg instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NotifyFameHallMsg))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NotifyFameHallMsg), instance.GetType());
        }
        {
            // old_id uses header 0x08, and new_id at field 3 uses header 0x18.
            uint val = (uint)instance.old_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        if(instance.old_nick != null)
        {
            string val = instance.old_nick;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        {
            uint val = (uint)instance.new_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        if(instance.new_nick != null)
        {
            string val = instance.new_nick;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        {
            // famehall_type is unsigned and is written even when zero.
            uint val = (uint)instance.famehall_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Fields can arrive in any order and are applied as they come. A nick missing from the payload
    /// leaves that property at its prior value.
    /// </summary>
    private static SoulProtocol.NotifyFameHallMsg Read(SoulProtocol.NotifyFameHallMsg instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.old_id = (uint)reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string value = reader.ReadString();
                    if(value != null)
                        instance.old_nick = value;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.new_id = (uint)reader.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string value = reader.ReadString();
                    if(value != null)
                        instance.new_nick = value;
                    break;
                }
                case 5:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.famehall_type = (uint)reader.ReadUInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyFameHallMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null)
        {
            instance = new SoulProtocol.NotifyFameHallMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Writes only field 1, msg, as a length-prefixed UTF-8 string with header 0x0A. A null msg
    /// leaves nothing but the extension data.
    /// </summary>
    private static void Write(SoulProtocol.NotifyMsg instance, ProtoBuf.ProtoWriter writer)
    {
        if(instance.GetType() != typeof(SoulProtocol.NotifyMsg))
        {
            ThrowUnexpectedSubtype(typeof(SoulProtocol.NotifyMsg), instance.GetType());
        }
        if(instance.msg != null)
        {
            string val = instance.msg;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads msg from field 1 and stores any other field as extension data.
    /// </summary>
    private static SoulProtocol.NotifyMsg Read(SoulProtocol.NotifyMsg instance, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // A repeated field 1 overwrites msg, so the last string in the payload wins.
                    string value = reader.ReadString();
                    if(value != null)
                        instance.msg = value;
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        instance = new SoulProtocol.NotifyMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Reached for an empty payload, which still yields a NotifyMsg with msg unset.
        if(instance == null)
        {
            instance = new SoulProtocol.NotifyMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }


}
