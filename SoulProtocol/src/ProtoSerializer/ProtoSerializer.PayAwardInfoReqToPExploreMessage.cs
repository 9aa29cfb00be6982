/*
 * Hand-written protobuf encoders and decoders for a set of pay-rank, dynamic-activity and
 * exploration messages, plugged into a protobuf-net TypeModel as static Read and Write overloads
 * chosen by parameter type. Each Write emits the message's known fields in ascending field-number
 * order, then writes back any unknown fields kept from an earlier read, so data this code does not
 * model survives a round trip. Each Read loops over field headers until the reader reports the end
 * of the current message, creating the instance lazily and registering it with the reader. Nested
 * and repeated messages are framed with StartSubItem and EndSubItem, with the inner type's own
 * Write or Read overload called between those two calls.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Decodes a message with no modelled fields. Every field found, whatever its number, is kept
    /// as extension data, so a later Write of the same object reproduces those bytes.
    /// </summary>
    private static global::SoulProtocol.PayAwardInfoReq Read(global::SoulProtocol.PayAwardInfoReq instance, ProtoReader source) {
        int num;
        // ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item, and that
        // ends the loop. num itself is unused because every field takes the same path.
        while ((num = source.ReadFieldHeader()) > 0) {
            // The object is created only once a field arrives, and NoteObject registers it with
            // the reader before its data is consumed. A caller-supplied instance is filled in
            // place instead.
            if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayAwardInfoReq(), source);
            source.AppendExtensionData(instance);
        }
        // An empty payload never enters the loop, so this line makes sure the result is not null:
        // zero bytes decode to a fresh default instance.
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayAwardInfoReq(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a message with no fields of its own. For a new object with no extension data, this
    /// writes zero bytes.
    /// </summary>
    private static void Write(global::SoulProtocol.PayRankBoxMsg instance, ProtoWriter dest) {
        // The hand-written layout matches only the exact declared type. A derived instance is
        // therefore rejected before anything is written, rather than being encoded with its extra
        // members dropped.
        if (instance.GetType() != typeof(global::SoulProtocol.PayRankBoxMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PayRankBoxMsg), instance.GetType());

        // Unknown fields captured by the matching Read are written back after the known ones. Here
        // they are the whole output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same empty-message pattern as PayAwardInfoReq: every field goes to extension data.
    /// </summary>
    private static global::SoulProtocol.PayRankBoxMsg Read(global::SoulProtocol.PayRankBoxMsg instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankBoxMsg(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankBoxMsg(), source);
        return instance;
    }

    private static void Write(global::SoulProtocol.PayRankBoxReq instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PayRankBoxReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PayRankBoxReq), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::SoulProtocol.PayRankBoxReq Read(global::SoulProtocol.PayRankBoxReq instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankBoxReq(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankBoxReq(), source);
        return instance;
    }

    /// <summary>
    /// Encodes the rank list as field 1, then total, rank and state as fields 2 to 4. The three
    /// uints are written even when zero, so each message carries at least six bytes for them. For
    /// total = 300, rank = 0 and state = 1, those fields come out as 10 AC 02 18 00 20 01.
    /// </summary>
    private static void Write(global::SoulProtocol.PayRankInfoMsg instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PayRankInfoMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PayRankInfoMsg), instance.GetType());

        // A null list writes nothing, and so does an empty list, so the reader cannot tell the two
        // apart.
        List<global::SoulProtocol.PayRankInfoMsg.item> list = instance.items;
        if (list != null) {
            foreach (global::SoulProtocol.PayRankInfoMsg.item elem in list) {
                // Repeated message fields are not packed. Every element gets its own field-1
                // header with the length-delimited wire type, so n items produce n separate
                // entries.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                // nested Write has produced the element's bytes. The token ties the two calls
                // together, so they must stay paired around the nested Write.
                SubItemToken token_elem = ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                ProtoWriter.EndSubItem(token_elem, dest);
            }
        }
        uint val = instance.total;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.rank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        uint val3 = instance.state;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);

        // Extension data follows field 4, so unknown fields from a newer sender survive a
        // decode-encode round trip through this type.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes PayRankInfoMsg by dispatching on the field number. Fields may arrive in any order,
    /// and if a scalar field number repeats, the last value wins.
    /// </summary>
    private static global::SoulProtocol.PayRankInfoMsg Read(global::SoulProtocol.PayRankInfoMsg instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
                    // The instance's existing list is reused when it has one, so reading into a
                    // prepared instance appends to its items rather than replacing them.
                    List<global::SoulProtocol.PayRankInfoMsg.item> list = instance.items ?? new List<global::SoulProtocol.PayRankInfoMsg.item>();
                    // Remembers the field number so the do-while can keep consuming consecutive
                    // field-1 entries without going back through the switch.
                    int num2 = source.FieldNumber;
                    do {
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // those bytes. The nested Read's header loop therefore stops at the
                        // element's end instead of running into the next field.
                        var sub = ProtoReader.StartSubItem(source);
                        // Passing null forces a fresh item for each element. The nested Read never
                        // returns null, even for a zero-length element.
                        var subVal = Read((global::SoulProtocol.PayRankInfoMsg.item)null, source);
                        // EndSubItem restores the outer limit and checks that the nested Read
                        // consumed exactly the element's bytes.
                        ProtoReader.EndSubItem(sub, source);
                        list.Add(subVal);
                    } while (source.TryReadFieldHeader(num2));
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
                    var so = source.ReadUInt32();
                    instance.total = so;
                    continue;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
                    var so2 = source.ReadUInt32();
                    instance.rank = so2;
                    continue;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
                    var so3 = source.ReadUInt32();
                    instance.state = so3;
                    continue;
                default:
                    // Unknown field numbers, such as a field 5 from a newer schema, are kept as
                    // extension data and written back by Write.
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message holding only items already has an instance created in case 1; this line covers
        // the zero-field payload.
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg(), source);
        return instance;
    }

    /// <summary>
    /// Encodes one ranking entry. index and money are always written; name is skipped when null or
    /// empty, and get is skipped when false. An entry with index = 2, money = 0, name = "" and get
    /// = false encodes as just 08 02 10 00.
    /// </summary>
    private static void Write(global::SoulProtocol.PayRankInfoMsg.item instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PayRankInfoMsg.item)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PayRankInfoMsg.item), instance.GetType());

        uint val = instance.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        // Null and "" both skip the field, so after a round trip they cannot be told apart, and
        // name on the decoded side keeps its default.
        string val3 = instance.name;
        if (val3 != null) {
            if (val3 != "") {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
        }
        // A true value is written as field 4 with varint 1, the bytes 20 01; false writes nothing.
        bool val4 = instance.get;
        if (false != val4) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val4, dest);
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The default branch is listed first, but switch order has no effect: field numbers 1 to 4
    /// still reach their own cases.
    /// </summary>
    private static global::SoulProtocol.PayRankInfoMsg.item Read(global::SoulProtocol.PayRankInfoMsg.item instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
                    var so = source.ReadUInt32();
                    instance.index = so;
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
                    so = source.ReadUInt32();
                    instance.money = so;
                    continue;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
                    // A null result leaves the current name untouched instead of clearing it.
                    var so3 = source.ReadString();
                    if(so3!=null){
                        instance.name = so3;
                    }
                    continue;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
                    var so4 = source.ReadBoolean();
                    instance.get = so4;
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoMsg.item(), source);
        return instance;
    }

    private static void Write(global::SoulProtocol.PayRankInfoReq instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PayRankInfoReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PayRankInfoReq), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::SoulProtocol.PayRankInfoReq Read(global::SoulProtocol.PayRankInfoReq instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoReq(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PayRankInfoReq(), source);
        return instance;
    }

    /// <summary>
    /// Encodes activity info. id, start_t, end_t and act_stae go out as fields 1 to 4 even when
    /// zero, and info goes out as field 5 only when it is neither null nor empty.
    /// </summary>
    private static void Write(global::SoulProtocol.PDynActInfo instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PDynActInfo)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PDynActInfo), instance.GetType());

        uint val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.start_t;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);
        uint val3 = instance.end_t;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val3, dest);
        uint val4 = instance.act_stae;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val4, dest);
        string val5 = instance.info;
        if (val5 != null) {
            if (val5 != "") {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val5, dest);
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PDynActInfo. The variable so is reused for the four uint fields, and info follows the
    /// same null guard as the entry name in PayRankInfoMsg.item.
    /// </summary>
    private static global::SoulProtocol.PDynActInfo Read(global::SoulProtocol.PDynActInfo instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    var so = source.ReadUInt32();
                    instance.id = so;
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    so = source.ReadUInt32();
                    instance.start_t = so;
                    continue;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    so = source.ReadUInt32();
                    instance.end_t = so;
                    continue;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    so = source.ReadUInt32();
                    instance.act_stae = so;
                    continue;
                case 5:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
                    var so5 = source.ReadString();
                    if(so5!=null){
                        instance.info = so5;
                    }
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActInfo(), source);
        return instance;
    }

    /// <summary>
    /// Encodes the activity list as repeated field 1, one length-delimited PDynActInfo per element,
    /// with the same framing as PayRankInfoMsg items.
    /// </summary>
    private static void Write(global::SoulProtocol.PDynActLogin instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PDynActLogin)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PDynActLogin), instance.GetType());

        List<global::SoulProtocol.PDynActInfo> list = instance.acts;
        if (list != null) {
            foreach (global::SoulProtocol.PDynActInfo elem in list) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token_elem = ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                ProtoWriter.EndSubItem(token_elem, dest);
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes acts the same way PayRankInfoMsg reads items: the do-while gathers consecutive
    /// field-1 entries, each into a fresh PDynActInfo.
    /// </summary>
    private static global::SoulProtocol.PDynActLogin Read(global::SoulProtocol.PDynActLogin instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActLogin(), source);
                    List<global::SoulProtocol.PDynActInfo> list = instance.acts ?? new List<global::SoulProtocol.PDynActInfo>();
                    int num2 = source.FieldNumber;
                    do {
                        var sub = ProtoReader.StartSubItem(source);
                        var subVal = Read((global::SoulProtocol.PDynActInfo)null, source);
                        ProtoReader.EndSubItem(sub, source);
                        list.Add(subVal);
                    } while (source.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActLogin(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActLogin(), source);
        return instance;
    }

    /// <summary>
    /// Encodes id and act_stae as fields 1 and 2, both always present. A reference with id = 7 and
    /// act_stae = 0 becomes 08 07 10 00.
    /// </summary>
    private static void Write(global::SoulProtocol.PDynActRef instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PDynActRef)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PDynActRef), instance.GetType());

        uint val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        uint val2 = instance.act_stae;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val2, dest);

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PDynActRef. Field numbers other than 1 and 2 go to extension data.
    /// </summary>
    private static global::SoulProtocol.PDynActRef Read(global::SoulProtocol.PDynActRef instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActRef(), source);
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActRef(), source);
                    var so = source.ReadUInt32();
                    instance.id = so;
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActRef(), source);
                    so = source.ReadUInt32();
                    instance.act_stae = so;
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActRef(), source);
        return instance;
    }

    /// <summary>
    /// Same layout as PDynActLogin: acts is repeated field 1 of PDynActInfo. Bytes written for
    /// either type therefore decode through the other's Read with the same acts.
    /// </summary>
    private static void Write(global::SoulProtocol.PDynActStateRef instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PDynActStateRef)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PDynActStateRef), instance.GetType());

        List<global::SoulProtocol.PDynActInfo> list = instance.acts;
        if (list != null) {
            foreach (global::SoulProtocol.PDynActInfo elem in list) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token_elem = ProtoWriter.StartSubItem(elem, dest);
                Write(elem, dest);
                ProtoWriter.EndSubItem(token_elem, dest);
            }
        }

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::SoulProtocol.PDynActStateRef Read(global::SoulProtocol.PDynActStateRef instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActStateRef(), source);
                    List<global::SoulProtocol.PDynActInfo> list = instance.acts ?? new List<global::SoulProtocol.PDynActInfo>();
                    int num2 = source.FieldNumber;
                    do {
                        var sub = ProtoReader.StartSubItem(source);
                        var subVal = Read((global::SoulProtocol.PDynActInfo)null, source);
                        ProtoReader.EndSubItem(sub, source);
                        list.Add(subVal);
                    } while (source.TryReadFieldHeader(num2));
                    continue;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActStateRef(), source);
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActStateRef(), source);
        return instance;
    }

    /// <summary>
    /// Request with no modelled fields, so only kept extension data is written.
    /// </summary>
    private static void Write(global::SoulProtocol.PDynActStateReq instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PDynActStateReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PDynActStateReq), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::SoulProtocol.PDynActStateReq Read(global::SoulProtocol.PDynActStateReq instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActStateReq(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PDynActStateReq(), source);
        return instance;
    }

    /// <summary>
    /// Encodes exploreStage as a signed varint on field 1, always written. Plain varint encoding
    /// sign-extends negative values to 64 bits, so -1 takes ten bytes rather than one.
    /// </summary>
    private static void Write(global::SoulProtocol.PExploreCDDone instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PExploreCDDone)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PExploreCDDone), instance.GetType());

        int val = instance.exploreStage;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads PExploreCDDone. When field 1 is absent, exploreStage keeps whatever value the new
    /// instance starts with.
    /// </summary>
    private static global::SoulProtocol.PExploreCDDone Read(global::SoulProtocol.PExploreCDDone instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreCDDone(), source);
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreCDDone(), source);
                    var si = source.ReadInt32();
                    instance.exploreStage = si;
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreCDDone(), source);
        return instance;
    }

    /// <summary>
    /// id is unsigned and num is signed, and both are always written. A num of -2 takes ten bytes,
    /// for the same sign-extension reason as exploreStage above.
    /// </summary>
    private static void Write(global::SoulProtocol.PExploreItem instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PExploreItem)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PExploreItem), instance.GetType());

        uint val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
        int val2 = instance.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2, dest);

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::SoulProtocol.PExploreItem Read(global::SoulProtocol.PExploreItem instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreItem(), source);
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreItem(), source);
                    var so = source.ReadUInt32();
                    instance.id = so;
                    continue;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreItem(), source);
                    var si = source.ReadInt32();
                    instance.num = si;
                    continue;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new global::SoulProtocol.PExploreItem(), source);
        return instance;
    }

    /// <summary>
    /// Encodes an exploration message whose omission rules differ from the other types here. nick
    /// and item are skipped only when null, and exploreStage is skipped only when it equals 1.
    /// </summary>
    private static void Write(global::SoulProtocol.PExploreMessage instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(global::SoulProtocol.PExploreMessage)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PExploreMessage), instance.GetType());

        // Unlike the other string fields in this file, an empty nick is still written, as header
        // 0A followed by length 00.
        string val = instance.nick;
        if (val != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        // The nested PExploreItem is framed as a length-delimited sub-item on field 2, with the
        // PExploreItem Write above called between StartSubItem and EndSubItem.
        global::SoulProtocol.PExploreItem val2 = instance.item;
        if (val2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token_val2 = ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            ProtoWriter.EndSubItem(token_val2, dest);
        }
        // A stage of 1 is omitted, so a decoder sees no field 3 and keeps whatever exploreStage
        // its instance starts with. A stage of 0 is written as 18 00.
        int val3 = instance.exploreStage;
        if (val3 != 1) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val3, dest);
        }

        // Extension data goes after field 3, the same place every Write here puts it: after all
        // known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
