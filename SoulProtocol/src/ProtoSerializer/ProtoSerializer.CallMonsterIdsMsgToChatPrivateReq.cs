/*
 * Converts several protocol messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, through static Write and Read overloads on the partial
 * ProtoSerializer model. Each Write first checks the object's exact runtime type. It then emits
 * the known fields in field-number order and finally re-emits any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the current
 * message or sub-item, and creates the target object lazily on the first field. When no field
 * arrives, Read falls back to an empty instance. Nested messages and repeated values go through
 * the matching overloads, wrapped in sub-item tokens that handle the length prefixes.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using SoulProtocol;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Reads a CallMonsterIdsMsg and merges into obj when one is passed. With a null obj, the
    /// instance is created only once a field header is read, or after the loop if none is.
    /// </summary>
    private static SoulProtocol.CallMonsterIdsMsg Read(SoulProtocol.CallMonsterIdsMsg obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or of
        // the current length-limited sub-item, which ends the loop.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    // Lazy creation: NoteObject registers the new instance with the reader before
                    // any field is set, so the reader can track the object being built. The same
                    // block repeats in every case of every reader here.
                    if((object)obj == null) {
                        global::SoulProtocol.CallMonsterIdsMsg instance = new global::SoulProtocol.CallMonsterIdsMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    // Field 1 arrives as a varint. For example, an actor_id of 300 is the tag byte
                    // 0x08 followed by the two bytes 0xAC 0x02.
                    tmp = reader.ReadUInt32();
                    obj.actor_id = tmp;
                    break;
                }
                case 2: {
                    if((object)obj == null) {
                        global::SoulProtocol.CallMonsterIdsMsg instance = new global::SoulProtocol.CallMonsterIdsMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.owner_id = tmp;
                    break;
                }
                case 3: {
                    if((object)obj == null) {
                        global::SoulProtocol.CallMonsterIdsMsg instance = new global::SoulProtocol.CallMonsterIdsMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // Values are added to the ids list the object already holds; a fresh list is
                    // made only when that property is null.
                    List<uint> tmp = obj.ids;
                    if(tmp == null) {
                        tmp = new List<uint>();
                    }
                    // Repeated field 3 accepts both encodings. With wire type String the values
                    // are packed as one length-prefixed block of varints, for example ids 5 and 7
                    // as 0x1A 0x02 0x05 0x07.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken offset;
                        offset = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue returns true while bytes remain in the packed block; the
                        // Variant argument tells it each element is a varint.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            tmp.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(offset, reader);
                    } else {
                        // Unpacked form: each value carries its own header, as in 0x18 0x05 0x18
                        // 0x07. The first header was already consumed by the outer loop.
                        // TryReadFieldHeader consumes further headers only while they repeat this
                        // field number, so a different field is left for the outer loop.
                        int num = (int)(reader.FieldNumber);
                        do
                        {
                            tmp.Add(reader.ReadUInt32());
                        }       while(reader.TryReadFieldHeader(num));
                    }
                    break;
                }
                // Unknown field numbers are not dropped. AppendExtensionData stores the field's
                // data with the object so a later Write can emit it again.
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.CallMonsterIdsMsg instance = new global::SoulProtocol.CallMonsterIdsMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            // Reached only when no field was read (empty message or empty sub-item) and no object
            // was passed in, so an empty default instance is built and the method never returns
            // null.
            global::SoulProtocol.CallMonsterIdsMsg instance = new global::SoulProtocol.CallMonsterIdsMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes a ChallengeMsg as three optional varint fields, cd, count and scene, as fields 1 to
    /// 3.
    /// </summary>
    private static void Write(SoulProtocol.ChallengeMsg obj, ProtoBuf.ProtoWriter writer) {
        // GetType is compared for exact equality, so any derived type triggers
        // ThrowUnexpectedSubtype instead of being written as the base type. A null obj fails at
        // GetType before anything is written.
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChallengeMsg))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChallengeMsg), ((object)obj).GetType());
        }
        uint tmp0 = obj.cd;
        // Zero values are skipped. A message with cd 0, count 2 and scene 0 is just the bytes 0x10
        // 0x02. On read, the missing fields keep whatever the target already holds, which is how
        // merging into an existing object avoids resetting them.
        if((tmp0 != default(uint))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp0, writer);
        }
        uint tmp1 = obj.count;
        if((tmp1 != default(uint))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp1, writer);
        }
        uint tmp2 = obj.scene;
        if((tmp2 != default(uint))) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp2, writer);
        }
        // Unknown fields captured by an earlier Read are written last, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChallengeMsg. Each of fields 1 to 3 overwrites its property, so when a field number
    /// appears more than once, the last varint seen wins.
    /// </summary>
    private static SoulProtocol.ChallengeMsg Read(SoulProtocol.ChallengeMsg obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeMsg instance = new global::SoulProtocol.ChallengeMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.cd = tmp;
                    break;
                }
                case 2: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeMsg instance = new global::SoulProtocol.ChallengeMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.count = tmp;
                    break;
                }
                case 3: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeMsg instance = new global::SoulProtocol.ChallengeMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.scene = tmp;
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeMsg instance = new global::SoulProtocol.ChallengeMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChallengeMsg instance = new global::SoulProtocol.ChallengeMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes ChallengeReq's single id field unconditionally, so even an id of 0 costs two bytes,
    /// 0x08 0x00, unlike the zero-skipping fields of ChallengeMsg.
    /// </summary>
    private static void Write(SoulProtocol.ChallengeReq obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChallengeReq))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChallengeReq), ((object)obj).GetType());
        }
        uint tmp0 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChallengeReq. Only field 1 is known; any other field number is kept as extension
    /// data.
    /// </summary>
    private static SoulProtocol.ChallengeReq Read(SoulProtocol.ChallengeReq obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeReq instance = new global::SoulProtocol.ChallengeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.id = tmp;
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChallengeReq instance = new global::SoulProtocol.ChallengeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChallengeReq instance = new global::SoulProtocol.ChallengeReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as ChallengeReq: the varint id as field 1, always written, followed by the
    /// retained unknown fields.
    /// </summary>
    private static void Write(SoulProtocol.ChapterExchangeReq obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChapterExchangeReq))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChapterExchangeReq), ((object)obj).GetType());
        }
        uint tmp0 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirror of the ChapterExchangeReq writer. An input without field 1 yields an object whose id
    /// is whatever a newly constructed instance holds.
    /// </summary>
    private static SoulProtocol.ChapterExchangeReq Read(SoulProtocol.ChapterExchangeReq obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterExchangeReq instance = new global::SoulProtocol.ChapterExchangeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.id = tmp;
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterExchangeReq instance = new global::SoulProtocol.ChapterExchangeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChapterExchangeReq instance = new global::SoulProtocol.ChapterExchangeReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes three repeated uint lists in unpacked form, with one tag per element. A null list and
    /// an empty list both emit nothing, so the reader cannot tell the two apart.
    /// </summary>
    private static void Write(SoulProtocol.ChapterSoulRsp obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChapterSoulRsp))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChapterSoulRsp), ((object)obj).GetType());
        }
        List<uint> tmp0;
        List<uint> tmp1 = obj.buy;
        if(tmp1 != null) {
            tmp0 = tmp1;
            // Element order is preserved on the wire; for example, buy = [4, 9] becomes 0x08 0x04
            // 0x08 0x09.
            foreach (uint i in tmp0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(i, writer);
            }
        }
        List<uint> tmp2;
        List<uint> tmp3 = obj.show;
        if(tmp3 != null) {
            tmp2 = tmp3;
            foreach (uint i in tmp2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(i, writer);
            }
        }
        List<uint> tmp4;
        List<uint> tmp5 = obj.have_buy;
        if(tmp5 != null) {
            tmp4 = tmp5;
            foreach (uint i in tmp4) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(i, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three repeated lists, each accepting packed or unpacked encoding as in
    /// CallMonsterIdsMsg. Values are appended to the list the object already holds, so reading into
    /// a populated object extends its lists rather than replacing them.
    /// </summary>
    private static SoulProtocol.ChapterSoulRsp Read(SoulProtocol.ChapterSoulRsp obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterSoulRsp instance = new global::SoulProtocol.ChapterSoulRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    List<uint> tmp = obj.buy;
                    if(tmp == null) {
                        tmp = new List<uint>();
                    }
                    // Packed block for buy: StartSubItem reads the length prefix and limits the
                    // reader to it, and EndSubItem restores the outer message's limit.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken offset;
                        offset = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            tmp.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(offset, reader);
                    } else {
                        // Unpacked run for buy ends at the first header with another field number.
                        // A later run of field 1 elsewhere in the message re-enters this case.
                        int num = (int)(reader.FieldNumber);
                        do
                        {
                            tmp.Add(reader.ReadUInt32());
                        }       while(reader.TryReadFieldHeader(num));
                    }
                    break;
                }
                case 2: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterSoulRsp instance = new global::SoulProtocol.ChapterSoulRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    List<uint> tmp = obj.show;
                    if(tmp == null) {
                        tmp = new List<uint>();
                    }
                    // Same packed/unpacked choice for the show list on field 2.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken offset;
                        offset = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            tmp.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(offset, reader);
                    } else {
                        int num = (int)(reader.FieldNumber);
                        do
                        {
                            tmp.Add(reader.ReadUInt32());
                        }       while(reader.TryReadFieldHeader(num));
                    }
                    break;
                }
                case 3: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterSoulRsp instance = new global::SoulProtocol.ChapterSoulRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    List<uint> tmp = obj.have_buy;
                    if(tmp == null) {
                        tmp = new List<uint>();
                    }
                    // And for the have_buy list on field 3.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken offset;
                        offset = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            tmp.Add(reader.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(offset, reader);
                    } else {
                        int num = (int)(reader.FieldNumber);
                        do
                        {
                            tmp.Add(reader.ReadUInt32());
                        }       while(reader.TryReadFieldHeader(num));
                    }
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChapterSoulRsp instance = new global::SoulProtocol.ChapterSoulRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChapterSoulRsp instance = new global::SoulProtocol.ChapterSoulRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes each Info entry as a length-delimited sub-message under field 1. Entries are never
    /// packed, since packing applies only to scalar values.
    /// </summary>
    private static void Write(SoulProtocol.ChartsInfoMsg obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChartsInfoMsg))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChartsInfoMsg), ((object)obj).GetType());
        }
        List<global::SoulProtocol.ChartsInfoMsg.Info> tmp0;
        List<global::SoulProtocol.ChartsInfoMsg.Info> tmp1 = obj.info;
        if(tmp1 != null) {
            tmp0 = tmp1;
            foreach (global::SoulProtocol.ChartsInfoMsg.Info i in tmp0) {
                // Wire type String plus StartSubItem and EndSubItem make the writer emit the
                // Info's bytes preceded by their length, as embedded messages require.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i, writer);
                // Calls the Info overload below rather than this method, because overload
                // resolution picks by the static type of i.
                Write(i, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 as a run of Info sub-messages. Only the length-delimited form is handled, with
    /// no packed branch like the one used for scalars.
    /// </summary>
    private static SoulProtocol.ChartsInfoMsg Read(SoulProtocol.ChartsInfoMsg obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg instance = new global::SoulProtocol.ChartsInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    List<global::SoulProtocol.ChartsInfoMsg.Info> tmp = obj.info;
                    if(tmp == null) {
                        tmp = new List<global::SoulProtocol.ChartsInfoMsg.Info>();
                    }
                    // The do/while consumes consecutive field-1 headers and reads one sub-message
                    // per header.
                    int num = (int)(reader.FieldNumber);
                    do
                    {
                        {
                            List<global::SoulProtocol.ChartsInfoMsg.Info> tmpA = tmp;
                            // StartSubItem bounds the reader to this entry's length, so the nested
                            // Read's header loop stops at the entry's end instead of running into
                            // the next one.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the Info reader create a new instance for each
                            // entry, so entries never share an object.
                            global::SoulProtocol.ChartsInfoMsg.Info tmpNextVal = Read((global::SoulProtocol.ChartsInfoMsg.Info)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The entry is added only after its sub-item is closed, so an
                            // exception inside the nested read leaves the list unchanged.
                            tmpA.Add(tmpNextVal);
                        }
                    }       while(reader.TryReadFieldHeader(num));
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg instance = new global::SoulProtocol.ChartsInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChartsInfoMsg instance = new global::SoulProtocol.ChartsInfoMsg();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes an Info. The five uint fields are written even when zero, while name and avatar are
    /// written only when non-null, in field order 1 to 7.
    /// </summary>
    private static void Write(SoulProtocol.ChartsInfoMsg.Info obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChartsInfoMsg.Info))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChartsInfoMsg.Info), ((object)obj).GetType());
        }
        uint tmp0 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp0, writer);
        uint tmp1 = obj.tid;
        // Like id, tid is written even at zero; a zero value costs two bytes, for example tid 0 is
        // 0x10 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp1, writer);
        uint tmp2 = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp2, writer);
        // A null name is omitted, but an empty string is still written as a header plus a zero
        // length.
        string tmp3 = obj.name;
        if(tmp3 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
        }
        uint tmp4 = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp4, writer);
        uint tmp5 = obj.force;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp5, writer);
        // avatar is an embedded PAvatar message, serialised by its own Write overload inside a
        // length-prefixed sub-item.
        global::SoulProtocol.PAvatar tmp6 = obj.avatar;
        if(tmp6 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp6, writer);
            Write(tmp6, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an Info, creating it lazily like the other readers. Each scalar field takes its last
    /// occurrence in the input.
    /// </summary>
    private static SoulProtocol.ChartsInfoMsg.Info Read(SoulProtocol.ChartsInfoMsg.Info obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.id = tmp;
                    break;
                }
                case 2: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.tid = tmp;
                    break;
                }
                case 3: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.rank = tmp;
                    break;
                }
                case 4: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    // Strings are length-delimited; a null result leaves the existing name
                    // untouched rather than clearing it.
                    string tmp = default(string);
                    tmp = reader.ReadString();
                    if(tmp != null) {
                        obj.name = tmp;
                    }
                    break;
                }
                case 5: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.level = tmp;
                    break;
                }
                case 6: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.force = tmp;
                    break;
                }
                case 7: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    global::SoulProtocol.PAvatar tmp;
                    // The current avatar is passed as the target to the PAvatar reader, and the
                    // returned value replaces the property only when it is not null.
                    global::SoulProtocol.PAvatar tmp2  = obj.avatar;
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The sub-item token confines the PAvatar reader to this field's bytes, so
                        // its header loop ends at the avatar's end.
                        global::SoulProtocol.PAvatar tmp3 = Read(tmp2,reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        tmp = tmp3;
                    }
                    if(tmp != null) {
                        obj.avatar = tmp;
                    }
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChartsInfoMsg.Info instance = new global::SoulProtocol.ChartsInfoMsg.Info();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// ChartsInfoReq has no known fields, so its encoding is empty apart from any retained unknown
    /// fields.
    /// </summary>
    private static void Write(SoulProtocol.ChartsInfoReq obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChartsInfoReq))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChartsInfoReq), ((object)obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field in the input is unknown here and ends up as extension data. An empty input still
    /// returns a new instance.
    /// </summary>
    private static SoulProtocol.ChartsInfoReq Read(SoulProtocol.ChartsInfoReq obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChartsInfoReq instance = new global::SoulProtocol.ChartsInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChartsInfoReq instance = new global::SoulProtocol.ChartsInfoReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes the txt string as field 1 when it is non-null.
    /// </summary>
    private static void Write(SoulProtocol.ChatFlyReq obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChatFlyReq))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatFlyReq), ((object)obj).GetType());
        }
        string tmp0 = obj.txt;
        if(tmp0 != null) {
            // For example, txt "hi" becomes 0x0A 0x02 0x68 0x69: the tag, the byte length, then
            // the UTF-8 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChatFlyReq; when field 1 appears more than once, the last non-null string wins.
    /// </summary>
    private static SoulProtocol.ChatFlyReq Read(SoulProtocol.ChatFlyReq obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatFlyReq instance = new global::SoulProtocol.ChatFlyReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    string tmp = default(string);
                    tmp = reader.ReadString();
                    if(tmp != null) {
                        obj.txt = tmp;
                    }
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatFlyReq instance = new global::SoulProtocol.ChatFlyReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChatFlyReq instance = new global::SoulProtocol.ChatFlyReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes world_msg as an embedded message under field 1 when present. A null world_msg leaves
    /// only the extension data.
    /// </summary>
    private static void Write(SoulProtocol.ChatFlyRsp obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChatFlyRsp))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatFlyRsp), ((object)obj).GetType());
        }
        global::SoulProtocol.WorldMsg tmp0 = obj.world_msg;
        if(tmp0 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp0, writer);
            Write(tmp0, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChatFlyRsp, handing the existing world_msg to the WorldMsg reader in the same way as
    /// the avatar field of Info.
    /// </summary>
    private static SoulProtocol.ChatFlyRsp Read(SoulProtocol.ChatFlyRsp obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatFlyRsp instance = new global::SoulProtocol.ChatFlyRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    global::SoulProtocol.WorldMsg tmp;
                    global::SoulProtocol.WorldMsg tmp2  = obj.world_msg;
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // StartSubItem and EndSubItem bracket the nested read, so the WorldMsg
                        // reader sees only this sub-message's bytes.
                        global::SoulProtocol.WorldMsg tmp3 = Read(tmp2,reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        tmp = tmp3;
                    }
                    if(tmp != null) {
                        obj.world_msg = tmp;
                    }
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatFlyRsp instance = new global::SoulProtocol.ChatFlyRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            global::SoulProtocol.ChatFlyRsp instance = new global::SoulProtocol.ChatFlyRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
    /// <summary>
    /// Writes a ChatPrivateReq: id always, then nick and txt when non-null, each string as its own
    /// length-delimited field.
    /// </summary>
    private static void Write(SoulProtocol.ChatPrivateReq obj, ProtoBuf.ProtoWriter writer) {
        if((((object)((object)obj).GetType()) != typeof(SoulProtocol.ChatPrivateReq))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatPrivateReq), ((object)obj).GetType());
        }
        uint tmp0 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp0, writer);
        string tmp1 = obj.nick;
        if(tmp1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
        }
        string tmp2 = obj.txt;
        if(tmp2 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChatPrivateReq. Fields may arrive in any order, since the switch dispatches on each
    /// header rather than expecting 1, 2 and 3 in sequence.
    /// </summary>
    private static SoulProtocol.ChatPrivateReq Read(SoulProtocol.ChatPrivateReq obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatPrivateReq instance = new global::SoulProtocol.ChatPrivateReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    uint tmp = default(uint);
                    tmp = reader.ReadUInt32();
                    obj.id = tmp;
                    break;
                }
                case 2: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatPrivateReq instance = new global::SoulProtocol.ChatPrivateReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    string tmp = default(string);
                    tmp = reader.ReadString();
                    if(tmp != null) {
                        obj.nick = tmp;
                    }
                    break;
                }
                case 3: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatPrivateReq instance = new global::SoulProtocol.ChatPrivateReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    string tmp = default(string);
                    tmp = reader.ReadString();
                    if(tmp != null) {
                        obj.txt = tmp;
                    }
                    break;
                }
                default: {
                    if((object)obj == null) {
                        global::SoulProtocol.ChatPrivateReq instance = new global::SoulProtocol.ChatPrivateReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        obj = instance;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        } if(((object)obj == null)) {
            // Empty input still produces an instance, so callers never receive null from this
            // reader.
            global::SoulProtocol.ChatPrivateReq instance = new global::SoulProtocol.ChatPrivateReq();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
            obj = instance;
        }
        return obj;
    }
}
