/*
 * Converts several game messages to and from the protocol-buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as overloads of Write and Read on the partial
 * serializer, chosen by the static type of their first parameter. Each Write first rejects any
 * subtype, then emits fields in ascending field-number order, each as a field header followed by
 * its value. Nested messages are framed by StartSubItem/EndSubItem, and list elements are repeated
 * non-packed fields. Each Read loops over field headers, creates its target lazily and registers
 * it with NoteObject, and keeps unrecognised fields as extension data. Parent messages call the
 * matching child overload: PAct uses PActOne, PActorInfo uses PActorAttr, and PackageUpdateMsg
 * uses the Item overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Fills a PackageSizeMsg from the reader's current message, reading fields 1, 2 and 3 as int32
    /// values. When x is non-null the decoded values are merged into that instance. When x is null,
    /// an instance is created the first time a field appears. If a field number occurs more than
    /// once, the last value read wins, because each occurrence simply overwrites the member.
    /// </summary>
    private static SoulProtocol.PackageSizeMsg Read(SoulProtocol.PackageSizeMsg x, ProtoReader source) {
        int tag;
        // ReadFieldHeader returns zero or less when the enclosing message or sub-item has no more
        // fields, which is the only way this loop ends.
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
            case 1:
                // Every case repeats this null check, so the instance is created and registered
                // with the reader at the first field, whichever field that turns out to be.
                if(x == null) {
                    SoulProtocol.PackageSizeMsg tmp = new SoulProtocol.PackageSizeMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.packSize = source.ReadInt32();
                break;
            case 2:
                if(x == null) {
                    SoulProtocol.PackageSizeMsg tmp = new SoulProtocol.PackageSizeMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.packMaxSize = source.ReadInt32();
                break;
            case 3:
                if(x == null) {
                    SoulProtocol.PackageSizeMsg tmp = new SoulProtocol.PackageSizeMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.expand_count = source.ReadInt32();
                break;
            // A field number not handled above is kept on x as extension data instead of being
            // dropped.
            default:
                if(x == null) {
                    SoulProtocol.PackageSizeMsg tmp = new SoulProtocol.PackageSizeMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                source.AppendExtensionData(x);
                break;
        }
        // An input with no fields never enters the loop, so this final check ensures the caller
        // still gets a fresh PackageSizeMsg and never null.
        if(x == null) {
            SoulProtocol.PackageSizeMsg tmp = new SoulProtocol.PackageSizeMsg();
            ProtoReader.NoteObject(tmp, source);
            x = tmp;
        }
        return x;
    }
    /// <summary>
    /// Serialises a PackageUpdateMsg, whose only field is the list of items written under field
    /// number 3, followed by its extension data.
    /// </summary>
    private static void Write(SoulProtocol.PackageUpdateMsg x, ProtoWriter dest) {
        System.Type type = x.GetType();
        // The field layout here fits exactly one type, so an instance of a subclass causes
        // ThrowUnexpectedSubtype to be called instead of being written with a partial layout.
        if(type != typeof(SoulProtocol.PackageUpdateMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PackageUpdateMsg), type);

        List<SoulProtocol.Item> tmp;
        // A null list writes nothing, and so does an empty list, because its loop body never runs.
        // On the wire the two cases therefore look the same.
        if((tmp = x.items) != null) {
            int count = tmp.Count;
            for(int index = 0; index < count; ++index) {
                SoulProtocol.Item item = tmp[index];
                
                // Every element gets its own header with field number 3 and the length-delimited
                // wire type, giving the key (3 << 3) | 2 = 26. The list is therefore written as a
                // repeated field, not as one packed block.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested Write so that the
                // writer can produce the length prefix for this element's bytes.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // Extension data held on x is appended after the known fields, so fields that were read
        // but not recognised are written out again.
        ProtoWriter.AppendExtensionData(x, dest);
    }
    /// <summary>
    /// Reads a PackageUpdateMsg, gathering every field-3 occurrence into a list of Item values. Any
    /// other field number is kept as extension data.
    /// </summary>
    private static SoulProtocol.PackageUpdateMsg Read(SoulProtocol.PackageUpdateMsg x, ProtoReader source) {
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
            case 3:
                if(x == null) {
                    SoulProtocol.PackageUpdateMsg tmp = new SoulProtocol.PackageUpdateMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                // When x already carries a list, newly decoded items are appended after its
                // existing entries; they do not replace them.
                List<SoulProtocol.Item> tmp2 = x.items;
                if(tmp2 == null) tmp2 = new List<SoulProtocol.Item>();
                int fieldNumber = source.FieldNumber;
                // After one element, TryReadFieldHeader consumes any directly following header
                // with the same field number. For example, three consecutive field-3 elements are
                // read in a single visit to this case. A different field number ends the do-loop
                // and is left for the outer loop.
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the Item overload create a fresh instance for each
                    // element instead of merging into an earlier one.
                    SoulProtocol.Item item = Read((SoulProtocol.Item)null, source);
                    // EndSubItem has to follow the nested Read so that the reader leaves the
                    // element's length-limited region before the next header is read.
                    ProtoReader.EndSubItem(token, source);
                    tmp2.Add(item);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if(x == null) {
                    SoulProtocol.PackageUpdateMsg tmp = new SoulProtocol.PackageUpdateMsg();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                source.AppendExtensionData(x);
                break;
        }
        if(x == null) {
            SoulProtocol.PackageUpdateMsg tmp = new SoulProtocol.PackageUpdateMsg();
            ProtoReader.NoteObject(tmp, source);
            x = tmp;
        }
        return x;
    }
    /// <summary>
    /// Serialises a PAct as an int32 id in field 1, then each PActOne entry as a nested message in
    /// field 2, then its extension data.
    /// </summary>
    private static void Write(SoulProtocol.PAct x, ProtoWriter dest) {
        System.Type type = x.GetType();
        if(type != typeof(SoulProtocol.PAct)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PAct), type);

        // The id is written unconditionally, with no default-value check, so a zero id still
        // appears on the wire as field 1.
        int tmp0 = x.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp0, dest);
        List<SoulProtocol.PActOne> tmp;
        if((tmp = x.item) != null) {
            int count = tmp.Count;
            for(int index = 0; index < count; ++index) {
                SoulProtocol.PActOne item = tmp[index];
                
                // Each PActOne element gets its own field-2 header and sub-item frame and is
                // written by the PActOne overload below.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        ProtoWriter.AppendExtensionData(x, dest);
    }
    /// <summary>
    /// Reads a PAct: field 1 sets the id, each run of field-2 entries is decoded into PActOne
    /// objects, and any other field goes to extension data.
    /// </summary>
    private static SoulProtocol.PAct Read(SoulProtocol.PAct x, ProtoReader source) {
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
            case 1:
                if(x == null) {
                    SoulProtocol.PAct tmp = new SoulProtocol.PAct();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.id = source.ReadInt32();
                break;
            case 2:
                if(x == null) {
                    SoulProtocol.PAct tmp = new SoulProtocol.PAct();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                // This follows the same list handling as the PackageUpdateMsg reader. Existing
                // entries on x.item are kept, and consecutive field-2 headers are drained in one
                // pass.
                List<SoulProtocol.PActOne> tmp2 = x.item;
                if(tmp2 == null) tmp2 = new List<SoulProtocol.PActOne>();
                int fieldNumber = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    SoulProtocol.PActOne item = Read((SoulProtocol.PActOne)null, source);
                    ProtoReader.EndSubItem(token, source);
                    tmp2.Add(item);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if(x == null) {
                    SoulProtocol.PAct tmp = new SoulProtocol.PAct();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                source.AppendExtensionData(x);
                break;
        }
        if(x == null) {
            SoulProtocol.PAct tmp = new SoulProtocol.PAct();
            ProtoReader.NoteObject(tmp, source);
            x = tmp;
        }
        return x;
    }
    /// <summary>
    /// Serialises a PActOne as two int32 varints: index in field 1 and state in field 2, each
    /// written even when its value is zero.
    /// </summary>
    private static void Write(SoulProtocol.PActOne x, ProtoWriter dest) {
        System.Type type = x.GetType();
        if(type != typeof(SoulProtocol.PActOne)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PActOne), type);
        
        // WriteInt32 sign-extends negative values, so under the protobuf encoding a negative index
        // or state takes ten bytes on the wire.
        int tmp0 = x.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp0, dest);
        
        int tmp1 = x.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        
        ProtoWriter.AppendExtensionData(x, dest);
    }
    /// <summary>
    /// Reads a PActOne. It is called with null from the PAct reader, so each element arrives as a
    /// newly created and registered instance.
    /// </summary>
    private static SoulProtocol.PActOne Read(SoulProtocol.PActOne x, ProtoReader source) {
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
            case 1:
                if(x == null) {
                    SoulProtocol.PActOne tmp = new SoulProtocol.PActOne();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.index = source.ReadInt32();
                break;
            case 2:
                if(x == null) {
                    SoulProtocol.PActOne tmp = new SoulProtocol.PActOne();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.state = source.ReadInt32();
                break;
            default:
                if(x == null) {
                    SoulProtocol.PActOne tmp = new SoulProtocol.PActOne();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                source.AppendExtensionData(x);
                break;
        }
        if(x == null) {
            SoulProtocol.PActOne tmp = new SoulProtocol.PActOne();
            ProtoReader.NoteObject(tmp, source);
            x = tmp;
        }
        return x;
    }
    /// <summary>
    /// Serialises a PActorAttr as up to 25 int32 varint fields, numbered 1 through 25 in
    /// declaration order, followed by extension data.
    /// </summary>
    private static void Write(SoulProtocol.PActorAttr x, ProtoWriter dest) {
        System.Type type = x.GetType();
        if(type != typeof(SoulProtocol.PActorAttr)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PActorAttr), type);

        int tmp1;
        // Every attribute uses -1 as its skip value: a field equal to -1 is left off the wire
        // entirely. For example, hp = -1 writes nothing for field 23, while hp = 0 writes the key
        // for field 23 followed by the value 0.
        if((tmp1 = x.hpmax) != -1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp1, dest);
        }
        int tmp2;
        if((tmp2 = x.mpmax) != -1) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp3;
        if((tmp3 = x.spmax) != -1) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp3, dest);
        }
        int tmp4;
        if((tmp4 = x.patk) != -1) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp4, dest);
        }
        int tmp5;
        if((tmp5 = x.pdef) != -1) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp5, dest);
        }
        int tmp6;
        if((tmp6 = x.matk) != -1) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp6, dest);
        }
        int tmp7;
        if((tmp7 = x.mdef) != -1) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp7, dest);
        }
        int tmp8;
        if((tmp8 = x.crit) != -1) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp8, dest);
        }
        int tmp9;
        if((tmp9 = x.parry) != -1) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp9, dest);
        }
        int tmp10;
        if((tmp10 = x.weakatk) != -1) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp10, dest);
        }
        int tmp11;
        if((tmp11 = x.weakdef) != -1) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp11, dest);
        }
        int tmp12;
        if((tmp12 = x.natureatk) != -1) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp12, dest);
        }
        int tmp13;
        if((tmp13 = x.naturedef) != -1) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp13, dest);
        }
        int tmp14;
        if((tmp14 = x.holyatk) != -1) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp14, dest);
        }
        int tmp15;
        if((tmp15 = x.holydef) != -1) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp15, dest);
        }
        int tmp16;
        if((tmp16 = x.darkatk) != -1) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp16, dest);
        }
        int tmp17;
        if((tmp17 = x.darkdef) != -1) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp17, dest);
        }
        int tmp18;
        if((tmp18 = x.dodge) != -1) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp18, dest);
        }
        int tmp19;
        if((tmp19 = x.hit) != -1) {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp19, dest);
        }
        int tmp20;
        if((tmp20 = x.speed) != -1) {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp20, dest);
        }
        int tmp21;
        if((tmp21 = x.level) != -1) {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp21, dest);
        }
        int tmp22;
        if((tmp22 = x.exp) != -1) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp22, dest);
        }
        int tmp23;
        if((tmp23 = x.hp) != -1) {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp23, dest);
        }
        int tmp24;
        if((tmp24 = x.mp) != -1) {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp24, dest);
        }
        int tmp25;
        if((tmp25 = x.sp) != -1) {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp25, dest);
        }

        // Extension data is appended after field 25, keeping the unknown fields from an earlier
        // read.
        ProtoWriter.AppendExtensionData(x, dest);
    }
    /// <summary>
    /// Reads a PActorAttr, mapping field numbers 1 to 25 onto the same members that the writer
    /// emits. A field that does not appear in the input is left with whatever value the target
    /// instance already held, because this method assigns only the fields it actually reads.
    /// </summary>
    private static SoulProtocol.PActorAttr Read(SoulProtocol.PActorAttr x, ProtoReader source) {
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
            // Each case below follows one pattern: create the instance on first use, then
            // overwrite a single member with the int32 read. Fields may arrive in any order.
            case 1:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.hpmax = source.ReadInt32();
                break;
            case 2:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.mpmax = source.ReadInt32();
                break;
            case 3:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.spmax = source.ReadInt32();
                break;
            case 4:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.patk = source.ReadInt32();
                break;
            case 5:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.pdef = source.ReadInt32();
                break;
            case 6:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.matk = source.ReadInt32();
                break;
            case 7:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.mdef = source.ReadInt32();
                break;
            case 8:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.crit = source.ReadInt32();
                break;
            case 9:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.parry = source.ReadInt32();
                break;
            case 10:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.weakatk = source.ReadInt32();
                break;
            case 11:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.weakdef = source.ReadInt32();
                break;
            case 12:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.natureatk = source.ReadInt32();
                break;
            case 13:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.naturedef = source.ReadInt32();
                break;
            case 14:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.holyatk = source.ReadInt32();
                break;
            case 15:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.holydef = source.ReadInt32();
                break;
            case 16:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.darkatk = source.ReadInt32();
                break;
            case 17:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.darkdef = source.ReadInt32();
                break;
            case 18:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.dodge = source.ReadInt32();
                break;
            case 19:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.hit = source.ReadInt32();
                break;
            case 20:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.speed = source.ReadInt32();
                break;
            case 21:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.level = source.ReadInt32();
                break;
            case 22:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.exp = source.ReadInt32();
                break;
            case 23:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.hp = source.ReadInt32();
                break;
            case 24:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.mp = source.ReadInt32();
                break;
            case 25:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                x.sp = source.ReadInt32();
                break;
            // Field numbers above 25, or any others not listed, are stored on the instance as
            // extension data.
            default:
                if(x == null) {
                    SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
                    ProtoReader.NoteObject(tmp, source);
                    x = tmp;
                }
                source.AppendExtensionData(x);
                break;
        }
        // A PActorAttr sub-item with no fields still produces an instance here, so a parent that
        // wrote an empty attr block reads back a non-null object.
        if(x == null) {
            SoulProtocol.PActorAttr tmp = new SoulProtocol.PActorAttr();
            ProtoReader.NoteObject(tmp, source);
            x = tmp;
        }
        
        return x;
    }
    /// <summary>
    /// Serialises a PActorInfo: two always-present uint32 fields, optional scalar fields skipped at
    /// their zero or empty values, and the nested messages pos, attr, avatar and the skills list,
    /// each written as a length-delimited sub-item.
    /// </summary>
    private static void Write(SoulProtocol.PActorInfo x, ProtoWriter dest) {
        System.Type type = x.GetType();
        if(type != typeof(SoulProtocol.PActorInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PActorInfo), type);
        
        // id (field 1) and actor_type (field 2) are written even when they are zero, so every
        // serialised PActorInfo starts with these two fields.
        uint tmp0 = x.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp0, dest);
        
        uint tmp1 = x.actor_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(tmp1, dest);
        
        uint tmp2;
        // actor_id is left off when it is 0. Field 6 (camp) and field 10 (parent_id) follow the
        // same rule below.
        if((tmp2 = x.actor_id) != 0U) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp2, dest);
        }
        string tmp3;
        // nick is written only when it is neither null nor empty, so an empty nickname and a
        // missing one produce the same bytes.
        if((tmp3 = x.nick) != null && tmp3 != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp3, dest);
        }
        SoulProtocol.PVector2 tmp4;
        // The key for pos is (5 << 3) | 2 = 42, for the length-delimited wire type. Its contents
        // are written by the PVector2 overload inside a sub-item frame, and a null pos writes
        // nothing.
        if((tmp4 = x.pos) != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest);
            Write(tmp4, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        uint tmp5;
        if((tmp5 = x.camp) != 0U) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp5, dest);
        }
        SoulProtocol.PActorAttr tmp6;
        // attr is written through the PActorAttr overload above, so inside this sub-item any
        // attribute equal to -1 is also omitted.
        if((tmp6 = x.attr) != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp6, dest);
            Write(tmp6, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        SoulProtocol.PAvatar tmp7;
        if((tmp7 = x.avatar) != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp7, dest);
            Write(tmp7, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<SoulProtocol.PSkill> tmp;
        // Each skill becomes its own field-9 sub-item, so a null list and an empty list both leave
        // field 9 absent.
        if((tmp = x.skills) != null) {
            int count = tmp.Count;
            for(int index = 0; index < count; ++index) {
                SoulProtocol.PSkill item = tmp[index];
                
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        uint tmp8;
        // parent_id, as field 10, is written after the skills list, which keeps the field numbers
        // in ascending order on the wire.
        if((tmp8 = x.parent_id) != 0U) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(tmp8, dest);
        }
        // Unknown fields kept on this PActorInfo are appended last, after field 10.
        ProtoWriter.AppendExtensionData(x, dest);
    }
}
