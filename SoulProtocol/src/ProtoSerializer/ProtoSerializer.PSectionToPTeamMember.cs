/*
 * Turns several message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Write method first rejects subclasses, then emits fields in
 * ascending number order: some always, some only when non-default. Nested messages and list
 * entries are framed with StartSubItem and EndSubItem and handed to the matching Write or Read
 * overload. Each Read method loops over field headers until the current message or sub-item ends
 * and creates the target instance lazily. Fields it does not recognise are kept as extension data,
 * and Write emits them again at the end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one PSection from the current message or sub-item and returns it. A non-null value
    /// passed in is filled in place, so fields missing from the input keep the values it already
    /// had. A null value gets a new instance. There is no presence check, so a later copy of the
    /// same field number overwrites an earlier one.
    /// </summary>
    private static SoulProtocol.PSection Read(SoulProtocol.PSection value, ProtoReader source) {
        int field;
        // ReadFieldHeader returns zero or less once the enclosing message or sub-item has no more
        // bytes, which ends the loop. Any positive result is a field number to dispatch on.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject. Every case repeats this check because
                    // any field number can come first.
                    if ((object)value == null) {
                        value = new SoulProtocol.PSection();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSection();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.get = source.ReadInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSection();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.cur = source.ReadInt32();
                    break;
                case 4:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSection();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadInt32();
                    break;
                // Any field number other than 1 to 4 is not dropped. AppendExtensionData stores
                // its raw bytes on the IExtensible instance, so it survives a later Write of the
                // same object.
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSection();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        // Input with no fields at all, such as a zero-length sub-item, still yields a new,
        // registered PSection with default values rather than null.
        if ((object)value == null) {
            value = new SoulProtocol.PSection();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PSkill into an open writer. The caller has already written the field header and
    /// opened the sub-item frame if one is needed.
    /// </summary>
    private static void Write(SoulProtocol.PSkill value, ProtoWriter source) {
        // The comparison is on the exact runtime type, so an instance of any class derived from
        // PSkill throws here instead of being written with only the base fields.
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PSkill), value.GetType());
        uint id__local = value.id;
        // id is written even when it is zero, so field 1 always appears on the wire. A zero id
        // costs two bytes: header 0x08 and value 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)id__local, source);
        uint slot__local = value.slot;
        // slot is left out when it is 0. On read the field is then absent and slot keeps its
        // default of zero, so the round trip still gives the same value.
        if (slot__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)slot__local, source);
        }
        List<SoulProtocol.PSkill.Info> infos__local = value.infos;
        if (infos__local != null) {
            var list__local = infos__local;
            // The list is written unpacked: each entry gets its own field-4 header, so three infos
            // give three separate length-delimited records. A null list writes nothing, and so
            // does an empty one.
            for (int loop__local = 0; loop__local < list__local.Count; loop__local++)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, source);
                // StartSubItem opens a length-prefixed frame for the nested message. EndSubItem
                // closes it and settles the length, so every Write between them must target the
                // same writer.
                SubItemToken token__local = ProtoWriter.StartSubItem(list__local[loop__local], source);
                Write(list__local[loop__local], source);
                ProtoWriter.EndSubItem(token__local, source);
            }
        }
        // Unknown fields captured by an earlier Read are written last, after all known fields.
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PSkill. Only fields 1, 3 and 4 are mapped, so a field numbered 2 in the input falls
    /// to the default case and is kept as extension data.
    /// </summary>
    private static SoulProtocol.PSkill Read(SoulProtocol.PSkill value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.slot = source.ReadUInt32();
                    break;
                case 4:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Entries are added to the instance's current infos list. When that list is
                    // null, they go to a new local list instead.
                    List<SoulProtocol.PSkill.Info> infos = value.infos;
                    if ((object)infos == null) infos = new List<SoulProtocol.PSkill.Info>();
                    // The field number is captured so that the loop below can keep consuming
                    // entries for as long as the next header carries the same number.
                    int num = source.FieldNumber;
                    do {
                        // Each entry is read into a fresh null item, so its Read overload builds a
                        // new Info inside the sub-item frame, even when that frame is empty.
                        SoulProtocol.PSkill.Info __item = default(SoulProtocol.PSkill.Info);
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        __item = Read(__item, source);
                        ProtoReader.EndSubItem(__token, source);
                        infos.Add(__item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PSkill();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PSkill.Info, writing slot, id and lv as fields 1, 2 and 3 unconditionally. An
    /// all-zero Info is six bytes, not empty.
    /// </summary>
    private static void Write(SoulProtocol.PSkill.Info value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PSkill.Info)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PSkill.Info), value.GetType());
        uint slot__local = value.slot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)slot__local, source);
        uint id__local = value.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)id__local, source);
        uint lv__local = value.lv;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)lv__local, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PSkill.Info. It follows the same lazy-creation pattern, with unknown numbers kept as
    /// extension data. When a field repeats, the last value wins.
    /// </summary>
    private static SoulProtocol.PSkill.Info Read(SoulProtocol.PSkill.Info value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill.Info();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.slot = source.ReadUInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill.Info();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill.Info();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.lv = source.ReadUInt32();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PSkill.Info();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PSkill.Info();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PStageInfo. Every scalar field is written even when zero. Only the target list
    /// is skipped, and only when it is null or empty.
    /// </summary>
    private static void Write(SoulProtocol.PStageInfo value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PStageInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PStageInfo), value.GetType());
        uint id__local = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)id__local, source);
        int state__local = value.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
        // WriteInt32 writes a negative state as a ten-byte varint, because the sign is extended to
        // 64 bits. A state of -1 therefore costs eleven bytes with its header.
        ProtoWriter.WriteInt32(state__local, source);
        // target is written unpacked, one field-3 header per value. For a target of [5, 7] the
        // bytes are 0x18 0x05 0x18 0x07.
        List<int> target__local = value.target;
        if (target__local != null) {
            var list__local = target__local;
            for (int loop__local = 0; loop__local < list__local.Count; loop__local++)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
                ProtoWriter.WriteInt32(list__local[loop__local], source);
            }
        }
        int count__local = value.count;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
        ProtoWriter.WriteInt32(count__local, source);
        int max_count__local = value.max_count;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
        ProtoWriter.WriteInt32(max_count__local, source);
        int buy_elite__local = value.buy_elite;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, source);
        ProtoWriter.WriteInt32(buy_elite__local, source);
        int buy_elite_max__local = value.buy_elite_max;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, source);
        ProtoWriter.WriteInt32(buy_elite_max__local, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PStageInfo. The repeated int field 3 accepts both the unpacked and the packed wire
    /// layouts, so input from either style of writer decodes to the same values.
    /// </summary>
    private static SoulProtocol.PStageInfo Read(SoulProtocol.PStageInfo value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            // x holds the field number for the unpacked target loop. It is declared outside the
            // switch so that the case labels can share it.
            int x;
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Values are added to the instance's current target list. When that list is
                    // null, they go to a new local list instead.
                    List<int> target = value.target;
                    if ((object)target == null) target = new List<int>();
                    // A non-String wire type means a single varint entry is present, and the loop
                    // then takes further consecutive field-3 varints. For 0x18 0x05 0x18 0x07 it
                    // adds 5 and then 7.
                    if (source.WireType != WireType.String) {
                        x = source.FieldNumber;
                        do {
                            target.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(x));
                    } else 
                    {
                        // The packed layout is one length-delimited block of back-to-back varints.
                        // HasSubValue keeps returning true until that block's length is used up,
                        // and EndSubItem then leaves the reader just after the block.
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) target.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(__token, source);
                    }
                    break;
                case 4:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.count = source.ReadInt32();
                    break;
                case 5:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.max_count = source.ReadInt32();
                    break;
                case 6:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.buy_elite = source.ReadInt32();
                    break;
                case 7:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.buy_elite_max = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PStageInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PStageInfo();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PTask. id and state are always written. The pro list is written as unpacked
    /// sub-messages, while time and num are skipped when zero.
    /// </summary>
    private static void Write(SoulProtocol.PTask value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PTask)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTask), value.GetType());
        int id__local = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteInt32(id__local, source);
        int state__local = value.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
        ProtoWriter.WriteInt32(state__local, source);
        List<SoulProtocol.PTaskPro> pro__local = value.pro;
        if (pro__local != null) {
            var list__local = pro__local;
            for (int loop__local = 0; loop__local < list__local.Count; loop__local++)
            {
                // The field-3 header is built with wire type String, giving (3 << 3) | 2 = 0x1A
                // before each length-prefixed PTaskPro.
                ProtoWriter.WriteFieldHeader(3, WireType.String, source);
                SubItemToken token__local = ProtoWriter.StartSubItem(list__local[loop__local], source);
                Write(list__local[loop__local], source);
                ProtoWriter.EndSubItem(token__local, source);
            }
        }
        // A time of zero is omitted. A reader then leaves time at its default, which is also zero.
        uint time__local = value.time;
        if (time__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)time__local, source);
        }
        int num__local = value.num;
        if (num__local != default(int)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
            ProtoWriter.WriteInt32(num__local, source);
        }
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PTask. Field 3 is read as a run of length-delimited PTaskPro entries, and an
    /// unmatched field number goes to extension data.
    /// </summary>
    private static SoulProtocol.PTask Read(SoulProtocol.PTask value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.state = source.ReadInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Entries are added to the instance's current pro list. When that list is
                    // null, they go to a new local list instead.
                    List<SoulProtocol.PTaskPro> pro = value.pro;
                    if ((object)pro == null) pro = new List<SoulProtocol.PTaskPro>();
                    int num = source.FieldNumber;
                    do {
                        // Each entry starts as null, so the PTaskPro Read overload creates it, and
                        // an empty frame still yields a non-null entry.
                        SoulProtocol.PTaskPro __item = default(SoulProtocol.PTaskPro);
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        __item = Read(__item, source);
                        ProtoReader.EndSubItem(__token, source);
                        pro.Add(__item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 4:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.time = source.ReadUInt32();
                    break;
                case 5:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.num = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTask();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PTask();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PTaskPro. Both fields are skipped when zero, so an all-zero instance with no
    /// extension data produces an empty body. Inside a list it becomes a zero-length sub-item.
    /// </summary>
    private static void Write(SoulProtocol.PTaskPro value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PTaskPro)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTaskPro), value.GetType());
        int id__local = value.id;
        if (id__local != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteInt32(id__local, source);
        }
        int num__local = value.num;
        if (num__local != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteInt32(num__local, source);
        }
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PTaskPro. A missing id or num stays at the value the instance already had, which is
    /// zero for a new instance.
    /// </summary>
    private static SoulProtocol.PTaskPro Read(SoulProtocol.PTaskPro value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTaskPro();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTaskPro();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.num = source.ReadInt32();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTaskPro();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PTaskPro();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PTeamIndex with type and index always present. The local name _type__local
    /// differs from the field only so that it does not clash with the type keyword.
    /// </summary>
    private static void Write(SoulProtocol.PTeamIndex value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PTeamIndex)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTeamIndex), value.GetType());
        int _type__local = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteInt32(_type__local, source);
        uint index__local = value.index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)index__local, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PTeamIndex. When PTeamInfo reads one, value is the info it already holds, so a
    /// nested read merges into that existing object.
    /// </summary>
    private static SoulProtocol.PTeamIndex Read(SoulProtocol.PTeamIndex value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamIndex();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.type = source.ReadInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamIndex();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.index = source.ReadUInt32();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamIndex();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PTeamIndex();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PTeamInfo. id, leader and isCanJoin are always written. The info and members
    /// sub-messages depend on their references being non-null.
    /// </summary>
    private static void Write(SoulProtocol.PTeamInfo value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PTeamInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTeamInfo), value.GetType());
        uint id__local = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)id__local, source);
        uint leader__local = value.leader;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)leader__local, source);
        SoulProtocol.PTeamIndex info__local = value.info;
        // A null info writes no field 3, so a reader leaves whatever info its target instance
        // already holds.
        if (info__local != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, source);
            SubItemToken info_token__local = ProtoWriter.StartSubItem(info__local, source);
            Write(info__local, source);
            ProtoWriter.EndSubItem(info_token__local, source);
        }
        // Each member is its own field-4 sub-item, framed and written by the PTeamMember overload.
        List<SoulProtocol.PTeamMember> members__local = value.members;
        if (members__local != null) {
            var list__local = members__local;
            for (int loop__local = 0; loop__local < list__local.Count; loop__local++)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, source);
                SubItemToken token__local = ProtoWriter.StartSubItem(list__local[loop__local], source);
                Write(list__local[loop__local], source);
                ProtoWriter.EndSubItem(token__local, source);
            }
        }
        // The boolean goes out as a varint of 0 or 1 under header 0x28. A false value is still
        // written.
        bool isCanJoin__local = value.isCanJoin;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
        ProtoWriter.WriteBoolean(isCanJoin__local, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads a PTeamInfo. Field 3 merges into any existing info, and field 4 takes a run of
    /// PTeamMember sub-items.
    /// </summary>
    private static SoulProtocol.PTeamInfo Read(SoulProtocol.PTeamInfo value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.id = source.ReadUInt32();
                    break;
                case 2:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.leader = source.ReadUInt32();
                    break;
                case 3:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The existing info is passed into Read, so fields in the sub-item update that
                    // object instead of replacing it. When info was null, Read returns a new
                    // instance.
                    SubItemToken info_token = ProtoReader.StartSubItem(source);
                    SoulProtocol.PTeamIndex info = Read(value.info, source);
                    ProtoReader.EndSubItem(info_token, source);
                    // Read does not return null, so in practice this always stores the result,
                    // either the merged object or a new one.
                    if ((object)info != null) value.info = info;
                    break;
                case 4:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Members are added to the instance's current list. When that list is null,
                    // they go to a new local list instead.
                    List<SoulProtocol.PTeamMember> members = value.members;
                    if ((object)members == null) members = new List<SoulProtocol.PTeamMember>();
                    int num = source.FieldNumber;
                    do {
                        SoulProtocol.PTeamMember __item = default(SoulProtocol.PTeamMember);
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        // The PTeamMember Read overload is called with a null item, so it creates
                        // each member inside its own sub-item frame.
                        __item = Read(__item, source);
                        ProtoReader.EndSubItem(__token, source);
                        members.Add(__item);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 5:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.isCanJoin = source.ReadBoolean();
                    break;
                default:
                    if ((object)value == null) {
                        value = new SoulProtocol.PTeamInfo();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) {
            value = new SoulProtocol.PTeamInfo();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Serialises a PTeamMember. id is always written. nick, lv, force, career, avatar and vip are
    /// each omitted when null, empty or zero.
    /// </summary>
    private static void Write(SoulProtocol.PTeamMember value, ProtoWriter source) {
        if ((object)value.GetType() != (object)typeof(SoulProtocol.PTeamMember)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PTeamMember), value.GetType());
        uint id__local = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        ProtoWriter.WriteUInt32((uint)id__local, source);
        string nick__local = value.nick;
        // Both null and the empty string skip field 2, so a reader cannot tell them apart. It
        // leaves nick at whatever default its instance has.
        if (nick__local != null && nick__local != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, source);
            ProtoWriter.WriteString(nick__local, source);
        }
        uint lv__local = value.lv;
        if (lv__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)lv__local, source);
        }
        uint force__local = value.force;
        if (force__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)force__local, source);
        }
        uint career__local = value.career;
        if (career__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)career__local, source);
        }
        // The avatar is framed as a length-delimited sub-item under header 0x32 and is written by
        // the PAvatar overload.
        SoulProtocol.PAvatar avatar__local = value.avatar;
        if (avatar__local != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, source);
            SubItemToken token__local = ProtoWriter.StartSubItem(avatar__local, source);
            Write(avatar__local, source);
            ProtoWriter.EndSubItem(token__local, source);
        }
        uint vip__local = value.vip;
        if (vip__local != default(uint)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, source);
            ProtoWriter.WriteUInt32((uint)vip__local, source);
        }
        // Retained unknown fields follow vip, after all known fields.
        ProtoWriter.AppendExtensionData(value, source);
    }
}
