/*
 * Converts a set of game protocol messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter as overloads of private static Read and Write on the
 * partial ProtoSerializer type model. Each Write first rejects subclasses, then emits known fields
 * in ascending field-number order, and ends by appending any extension data held on the message.
 * Each Read loops over field headers until the current message or sub-item ends, creates its
 * target lazily, dispatches on the field number, and stores unrecognised fields as extension data.
 * Nested and repeated messages recurse into the matching overload between StartSubItem and
 * EndSubItem, so the reader or writer must already be positioned on that item's header. Every Read
 * returns a non-null object, even for an empty payload.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Reads a PTeamMember, merging into message when one is passed in. Fields 1, 3, 4, 5 and 7 are
    /// unsigned varints, field 2 is a string and field 6 is a nested PAvatar. A scalar that appears
    /// twice is overwritten, so its last occurrence wins.
    /// </summary>
    private static SoulProtocol.PTeamMember Read(SoulProtocol.PTeamMember message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop. For example, the byte 0x08 decodes as field 1 with varint wire type, because
        // 0x08 >> 3 = 1 and the low three bits are 0.
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                // The target is created only when a field actually arrives, so a caller-supplied
                // instance can be merged into. NoteObject registers the new object with the reader
                // before any nested read runs.
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Varint example: the bytes 0x96 0x01 decode to 0x16 + 1 * 128 = 150.
                uint value = reader.ReadUInt32();
                message.id = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                string value = reader.ReadString();
                // A null string leaves any existing nick in place instead of clearing it.
                if(value!=null) message.nick=value;
                continue;
            }
            if(field==3) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.lv = value;
                continue;
            }
            if(field==4) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.force = value;
                continue;
            }
            if(field==5) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.career = value;
                continue;
            }
            if(field==6) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The current avatar is passed down, so a repeated field 6 merges into the same
                // PAvatar rather than replacing it.
                SoulProtocol.PAvatar value = message.avatar;
                // StartSubItem reads the length prefix and limits the reader to those bytes. This
                // makes the nested Read's header loop stop at the end of the avatar. EndSubItem
                // must follow to restore the outer limit, otherwise the outer loop would resume at
                // the wrong boundary.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                SoulProtocol.PAvatar res = Read(value,reader);
                ProtoReader.EndSubItem(token,reader);
                SoulProtocol.PAvatar avatar = res;
                // If the nested read yields null, the avatar already on the message is kept.
                if(avatar!=null) message.avatar=avatar;
                continue;
            }
            if(field==7) {
                if((object) message==null) {
                    SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.vip = value;
                continue;
            }
            // Any field number not matched above ends up here. Its raw bytes are kept on the
            // message as extension data, so a Write that appends extension data can emit them
            // again.
            if((object) message==null) {
                SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        // This is reached when the input carried no fields at all, such as a zero-length
        // sub-message. An empty payload therefore still produces an object, with every field at
        // its default.
        if((object) message==null) {
            SoulProtocol.PTeamMember created = new SoulProtocol.PTeamMember();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PTeamReqInit. Unlike the other writers here, it skips a field whose value is 0. A
    /// reader that finds the field absent leaves it at its default, so the skipped zeros are not
    /// encoded at all.
    /// </summary>
    private static void Write(SoulProtocol.PTeamReqInit message, ProtoWriter writer) {
        // Only an instance of exactly this type passes. A subclass makes ThrowUnexpectedSubtype
        // throw before anything is written.
        if((object) message.GetType()!=typeof(SoulProtocol.PTeamReqInit)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTeamReqInit),message.GetType());
        int type = message.type;
        if(type!=0) {
            // The header for field 1 as a varint is (1 << 3) | 0 = 0x08. WriteInt32 encodes a
            // negative number as a sign-extended varint, so type = -1 takes ten bytes after the
            // header.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int index = message.index;
        if(index!=0) {
            // The field 2 varint header is (2 << 3) | 0 = 0x10. For example, index 3 is written as
            // 10 03.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }
        // Extension data captured by an earlier Read is written after the known fields, so unknown
        // fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PTeamReqInit, with fields 1 and 2 as signed varints and everything else sent to
    /// extension data. A field that never appears keeps whatever value the instance already holds.
    /// </summary>
    private static SoulProtocol.PTeamReqInit Read(SoulProtocol.PTeamReqInit message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PTeamReqInit created = new SoulProtocol.PTeamReqInit();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt32 truncates a ten-byte negative varint back to 32 bits, so a written -1
                // reads back as -1.
                int value = reader.ReadInt32();
                message.type = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PTeamReqInit created = new SoulProtocol.PTeamReqInit();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.index = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PTeamReqInit created = new SoulProtocol.PTeamReqInit();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PTeamReqInit created = new SoulProtocol.PTeamReqInit();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PTrackInsStar. All three unsigned fields are emitted even when they are 0, so every
    /// encoded instance carries fields 1 to 3.
    /// </summary>
    private static void Write(SoulProtocol.PTrackInsStar message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PTrackInsStar)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTrackInsStar),message.GetType());
        uint id = message.id;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        uint star = message.star;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(star, writer);
        }
        uint count = message.count;
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PTrackInsStar, with fields 1 to 3 as unsigned varints. PTrackItemMsg's Read also calls
    /// it once per element of its field 2.
    /// </summary>
    private static SoulProtocol.PTrackInsStar Read(SoulProtocol.PTrackInsStar message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PTrackInsStar created = new SoulProtocol.PTrackInsStar();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.id = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PTrackInsStar created = new SoulProtocol.PTrackInsStar();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.star = value;
                continue;
            }
            if(field==3) {
                if((object) message==null) {
                    SoulProtocol.PTrackInsStar created = new SoulProtocol.PTrackInsStar();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.count = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PTrackInsStar created = new SoulProtocol.PTrackInsStar();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PTrackInsStar created = new SoulProtocol.PTrackInsStar();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PTrackItemMsg. Field 1 is written unpacked, as one header and one varint per element.
    /// Field 2 is written as one length-delimited record per PTrackInsStar. A null list and an
    /// empty list both produce no bytes, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(SoulProtocol.PTrackItemMsg message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PTrackItemMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTrackItemMsg),message.GetType());
        List<uint> pur_indexs = message.pur_indexs;
        if(pur_indexs!=null) {
            List<uint> purchases = pur_indexs;
            foreach(uint purchase in purchases) {
                // Each element repeats the header 0x08. For example, pur_indexs [3, 7] is written
                // as 08 03 08 07.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(purchase, writer);
            }
        }
        List<SoulProtocol.PTrackInsStar> ins_indexs = message.ins_indexs;
        if(ins_indexs!=null) {
            List<SoulProtocol.PTrackInsStar> stars = ins_indexs;
            foreach(SoulProtocol.PTrackInsStar star in stars) {
                // The header 0x12 = (2 << 3) | 2 marks a length-delimited value. StartSubItem
                // reserves room for the length, and EndSubItem records it once Write(star) has
                // produced the nested bytes, so these three calls must stay in this order.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(star,writer);
                Write(star, writer);
                ProtoWriter.EndSubItem(token,writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PTrackItemMsg. Field 1 accepts both the packed and the unpacked encoding of repeated
    /// varints. Field 2 reads each element as a nested PTrackInsStar.
    /// </summary>
    private static SoulProtocol.PTrackItemMsg Read(SoulProtocol.PTrackItemMsg message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PTrackItemMsg created = new SoulProtocol.PTrackItemMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Values are appended to whatever list pur_indexs already holds, so reading a
                // second payload into the same message concatenates the entries instead of
                // replacing them.
                List<uint> list = message.pur_indexs;
                if(list==null) list = new List<uint>();
                // A length-delimited wire type means the packed form, where all values sit in one
                // block. HasSubValue reports false once that block is used up. For example, 0A 02
                // 03 07 yields 3 and then 7.
                if(reader.WireType==WireType.String) {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        uint value = reader.ReadUInt32();
                        list.Add(value);
                    }
                    ProtoReader.EndSubItem(token,reader);
                } else {
                    // In the unpacked form the first value's header has already been consumed.
                    // TryReadFieldHeader(num) consumes the next header only when it carries the
                    // same field number. A run of adjacent elements is therefore read in one pass,
                    // and any other header is left for the outer loop.
                    int num = reader.FieldNumber;
                    do {
                        uint value = reader.ReadUInt32();
                        list.Add(value);
                    } while(reader.TryReadFieldHeader(num));
                }
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PTrackItemMsg created = new SoulProtocol.PTrackItemMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field 2 is only read in its length-delimited form, which matches how Write emits
                // it.
                List<SoulProtocol.PTrackInsStar> list = message.ins_indexs;
                if(list==null) list = new List<SoulProtocol.PTrackInsStar>();
                // Elements of field 2 that arrive in separate runs, split by other fields, are
                // handled by later passes of the outer loop and appended to the list in order.
                int num = reader.FieldNumber;
                do {
                    // Each element starts from null, so the nested Read creates a fresh
                    // PTrackInsStar and no two elements share an instance.
                    SoulProtocol.PTrackInsStar value = null;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    ProtoReader.EndSubItem(token,reader);
                    list.Add(value);
                } while(reader.TryReadFieldHeader(num));
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PTrackItemMsg created = new SoulProtocol.PTrackItemMsg();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PTrackItemMsg created = new SoulProtocol.PTrackItemMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PTrackItemReq as a single unsigned field 1 that is always present. For example, item
    /// = 5 is written as 08 05.
    /// </summary>
    private static void Write(SoulProtocol.PTrackItemReq message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PTrackItemReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTrackItemReq),message.GetType());
        uint item = message.item;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PTrackItemReq: field 1 sets item, and any other field goes to extension data.
    /// </summary>
    private static SoulProtocol.PTrackItemReq Read(SoulProtocol.PTrackItemReq message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PTrackItemReq created = new SoulProtocol.PTrackItemReq();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.item = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PTrackItemReq created = new SoulProtocol.PTrackItemReq();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PTrackItemReq created = new SoulProtocol.PTrackItemReq();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PTypeCount with both signed fields always present. A negative count therefore costs
    /// ten bytes after its header, while values from 0 to 127 fit in one.
    /// </summary>
    private static void Write(SoulProtocol.PTypeCount message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PTypeCount)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTypeCount),message.GetType());
        int type = message.type;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int count = message.count;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PTypeCount. Fields 1 and 2 are signed varints mapped to type and count, and a repeated
    /// field overwrites the earlier value.
    /// </summary>
    private static SoulProtocol.PTypeCount Read(SoulProtocol.PTypeCount message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PTypeCount created = new SoulProtocol.PTypeCount();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.type = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PTypeCount created = new SoulProtocol.PTypeCount();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.count = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PTypeCount created = new SoulProtocol.PTypeCount();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PTypeCount created = new SoulProtocol.PTypeCount();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PushMsg as a sequence of PushSingleMsg records. Each one gets its own field 1 header,
    /// 0x0A = (1 &lt;&lt; 3) | 2, followed by a length prefix and the bytes from the nested Write.
    /// </summary>
    private static void Write(SoulProtocol.PushMsg message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PushMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PushMsg),message.GetType());
        List<SoulProtocol.PushMsg.PushSingleMsg> push = message.push;
        if(push!=null) {
            List<SoulProtocol.PushMsg.PushSingleMsg> entries = push;
            foreach(SoulProtocol.PushMsg.PushSingleMsg entry in entries) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The length prefix is settled only after the nested Write finishes, which is why
                // StartSubItem and EndSubItem surround it.
                SubItemToken token = ProtoWriter.StartSubItem(entry,writer);
                Write(entry, writer);
                ProtoWriter.EndSubItem(token,writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PushMsg, appending one PushSingleMsg per occurrence of field 1 to the existing push
    /// list.
    /// </summary>
    private static SoulProtocol.PushMsg Read(SoulProtocol.PushMsg message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PushMsg created = new SoulProtocol.PushMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<SoulProtocol.PushMsg.PushSingleMsg> list = message.push;
                if(list==null) list = new List<SoulProtocol.PushMsg.PushSingleMsg>();
                // Adjacent field 1 records are read in one pass, because TryReadFieldHeader only
                // consumes a header that repeats this field number.
                int num = reader.FieldNumber;
                do {
                    // Starting from null gives each entry its own newly created PushSingleMsg.
                    SoulProtocol.PushMsg.PushSingleMsg value = null;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    ProtoReader.EndSubItem(token,reader);
                    list.Add(value);
                } while(reader.TryReadFieldHeader(num));
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PushMsg created = new SoulProtocol.PushMsg();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PushMsg created = new SoulProtocol.PushMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PushSingleMsg with index as field 1 and time as field 2. Both are signed varints and
    /// both are written even when 0.
    /// </summary>
    private static void Write(SoulProtocol.PushMsg.PushSingleMsg message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PushMsg.PushSingleMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PushMsg.PushSingleMsg),message.GetType());
        int index = message.index;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }
        int time = message.time;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(time, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PushSingleMsg: field 1 sets index, field 2 sets time, and other fields go to extension
    /// data. An empty sub-item still yields an instance through the final null check.
    /// </summary>
    private static SoulProtocol.PushMsg.PushSingleMsg Read(SoulProtocol.PushMsg.PushSingleMsg message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PushMsg.PushSingleMsg created = new SoulProtocol.PushMsg.PushSingleMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.index = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PushMsg.PushSingleMsg created = new SoulProtocol.PushMsg.PushSingleMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.time = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PushMsg.PushSingleMsg created = new SoulProtocol.PushMsg.PushSingleMsg();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PushMsg.PushSingleMsg created = new SoulProtocol.PushMsg.PushSingleMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PutOnSoulMsg with from, to and take_down as fields 1 to 3. All are signed varints and
    /// always emitted, so an encoded message is at least six bytes long.
    /// </summary>
    private static void Write(SoulProtocol.PutOnSoulMsg message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PutOnSoulMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PutOnSoulMsg),message.GetType());
        int from = message.from;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(from, writer);
        }
        int to = message.to;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(to, writer);
        }
        int takeDown = message.take_down;
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(takeDown, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PutOnSoulMsg. Fields 1 to 3 map to from, to and take_down, and anything else goes to
    /// extension data.
    /// </summary>
    private static SoulProtocol.PutOnSoulMsg Read(SoulProtocol.PutOnSoulMsg message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PutOnSoulMsg created = new SoulProtocol.PutOnSoulMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.from = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PutOnSoulMsg created = new SoulProtocol.PutOnSoulMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.to = value;
                continue;
            }
            if(field==3) {
                if((object) message==null) {
                    SoulProtocol.PutOnSoulMsg created = new SoulProtocol.PutOnSoulMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.take_down = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PutOnSoulMsg created = new SoulProtocol.PutOnSoulMsg();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PutOnSoulMsg created = new SoulProtocol.PutOnSoulMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PutOnSoulReq. Its fields 1 and 2 use the same numbers and signed varint encoding as
    /// from and to in PutOnSoulMsg, and both are always emitted.
    /// </summary>
    private static void Write(SoulProtocol.PutOnSoulReq message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PutOnSoulReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PutOnSoulReq),message.GetType());
        int from = message.from;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(from, writer);
        }
        int to = message.to;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(to, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PutOnSoulReq: field 1 sets from, field 2 sets to, and other fields go to extension
    /// data.
    /// </summary>
    private static SoulProtocol.PutOnSoulReq Read(SoulProtocol.PutOnSoulReq message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PutOnSoulReq created = new SoulProtocol.PutOnSoulReq();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.from = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PutOnSoulReq created = new SoulProtocol.PutOnSoulReq();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.to = value;
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PutOnSoulReq created = new SoulProtocol.PutOnSoulReq();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PutOnSoulReq created = new SoulProtocol.PutOnSoulReq();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes PutonSuitMsg. The unsigned id is written first as field 1. Then each entry of items
    /// is written as a length-delimited field 2 record, produced by the Item overload of Write.
    /// </summary>
    private static void Write(SoulProtocol.PutonSuitMsg message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PutonSuitMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PutonSuitMsg),message.GetType());
        uint id = message.id;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        List<SoulProtocol.PutonSuitMsg.Item> items = message.items;
        // A null items list writes nothing for field 2, just like an empty one.
        if(items!=null) {
            List<SoulProtocol.PutonSuitMsg.Item> entries = items;
            foreach(SoulProtocol.PutonSuitMsg.Item entry in entries) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(entry,writer);
                Write(entry, writer);
                ProtoWriter.EndSubItem(token,writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads PutonSuitMsg. Field 1 sets id, and each occurrence of field 2 adds one nested Item to
    /// the existing items list.
    /// </summary>
    private static SoulProtocol.PutonSuitMsg Read(SoulProtocol.PutonSuitMsg message, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader())>0) {
            if(field==1) {
                if((object) message==null) {
                    SoulProtocol.PutonSuitMsg created = new SoulProtocol.PutonSuitMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.id = value;
                continue;
            }
            if(field==2) {
                if((object) message==null) {
                    SoulProtocol.PutonSuitMsg created = new SoulProtocol.PutonSuitMsg();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // New items are appended after any already present on the message, so merging
                // keeps earlier entries.
                List<SoulProtocol.PutonSuitMsg.Item> list = message.items;
                if(list==null) list = new List<SoulProtocol.PutonSuitMsg.Item>();
                int num = reader.FieldNumber;
                do {
                    // Each element starts from null, so its nested Read builds a separate Item
                    // instance.
                    SoulProtocol.PutonSuitMsg.Item value = null;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    ProtoReader.EndSubItem(token,reader);
                    list.Add(value);
                } while(reader.TryReadFieldHeader(num));
                continue;
            }
            if((object) message==null) {
                SoulProtocol.PutonSuitMsg created = new SoulProtocol.PutonSuitMsg();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        if((object) message==null) {
            SoulProtocol.PutonSuitMsg created = new SoulProtocol.PutonSuitMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes one PutonSuitMsg.Item, with part as field 1 and id as field 2. Both are unsigned
    /// varints and always written. For example, part 2 and id 300 are written as 08 02 10 AC 02.
    /// </summary>
    private static void Write(SoulProtocol.PutonSuitMsg.Item message, ProtoWriter writer) {
        if((object) message.GetType()!=typeof(SoulProtocol.PutonSuitMsg.Item)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PutonSuitMsg.Item),message.GetType());
        uint part = message.part;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(part, writer);
        }
        uint id = message.id;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
