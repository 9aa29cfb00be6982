/*
 * Writes several message types in protobuf wire format with protobuf-net's ProtoWriter, and reads
 * most of them back with ProtoReader, through one Write overload and one Read overload per type.
 * Each Write emits fields in ascending field-number order as header-then-value pairs. It hands
 * nested messages to the Write overload for their type inside a length-delimited sub-item, and
 * ends by appending any extension data kept on the message. Each Read loops over field headers
 * until the reader reports zero, creates its target object on the first field it meets, and
 * dispatches by field number. Unknown numbers go into the message's extension data so a later
 * Write can emit them again. Repeated scalar fields are always written with one header per
 * element, but Read accepts them either packed or unpacked.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a NotifyUpdateMsg. role_id and args are always written, while the other fields
    /// are omitted when they hold a skip value (null, empty, zero, or -1 for partner_model). A
    /// reader of this output therefore sees those fields as absent rather than as that value.
    /// </summary>
    private static void Write(SoulProtocol.NotifyUpdateMsg message, ProtoBuf.ProtoWriter writer) {
        // Only the exact NotifyUpdateMsg type is accepted, and ThrowUnexpectedSubtype throws for a
        // subclass instance, because this method knows only the base type's fields. A null message
        // already fails at GetType with a NullReferenceException, so callers must pass a non-null
        // message.
        if ((object)message.GetType() != (object)typeof(SoulProtocol.NotifyUpdateMsg)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.NotifyUpdateMsg), message.GetType());
        }
        // role_id is written even when it is zero, so field 1 always appears in the output, and
        // field 2 below behaves the same way.
        uint roleId = message.role_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(roleId, writer);
        uint args = message.args;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(args, writer);
        SoulProtocol.PAvatar avatar = message.avatar;
        // A null avatar writes nothing for field 3. Otherwise the header uses the String
        // (length-delimited) wire type, and the nested PAvatar is framed by StartSubItem and
        // EndSubItem so that its length prefix matches the bytes the nested Write produces.
        if (avatar != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must reach the matching EndSubItem after the nested
            // Write returns. Skipping these calls or changing their order leaves the writer's
            // nesting out of step for every field written after this one.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(avatar, writer);
            Write(avatar, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int partnerModel = message.partner_model;
        // -1 is the skip value for partner_model: a value of -1 emits no field 4, while 0 is
        // written as a one-byte varint. Read then never assigns partner_model from this output, so
        // the field keeps whatever value a newly created message starts with.
        if (partnerModel != -1) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(partnerModel, writer);
        }
        System.Collections.Generic.List<uint> honor = message.honor;
        // Each honor id gets its own field-5 header, which is the unpacked form. For honor = [7,
        // 9] the output is header 5, 7, header 5, 9. A null list and an empty list both produce no
        // bytes.
        if (honor != null) {
            System.Collections.Generic.List<uint> honorList = honor;
            foreach (uint honorId in honorList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(honorId, writer);
            }
        }
        string guildName = message.guild_name;
        // The != operator on strings compares their contents, so both a null and an empty guild
        // name are skipped, and only a non-empty name produces field 6.
        if (null != guildName && System.String.Empty != guildName) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(guildName, writer);
        }
        int vipBadgeLevel = message.vipbadgelv;
        // vipbadgelv, and speed below, are omitted when they are zero, so for these two fields a
        // reader cannot tell a zero value from an absent field.
        if (vipBadgeLevel != (int)default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(vipBadgeLevel, writer);
        }
        uint speed = message.speed;
        if (speed != (uint)default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(speed, writer);
        }
        // Extension data is appended after all known fields, so unknown fields kept by an earlier
        // Read are emitted again with their original numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Parses a NotifyUpdateMsg. It merges into message when one is passed in and creates one when
    /// message is null. Scalar fields overwrite the current values, honor values are added to the
    /// list, and the avatar is merged into the existing instance.
    /// </summary>
    private static SoulProtocol.NotifyUpdateMsg Read(SoulProtocol.NotifyUpdateMsg message, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each case consumes exactly one value, or one run of a repeated field, and then
        // continues.
        while ((field = reader.ReadFieldHeader()) > 0) {
            uint unsignedValue;
            ProtoBuf.SubItemToken token;
            SoulProtocol.PAvatar avatar;
            int signedValue;
            switch (field) {
            case 1:
                // The instance is created only when the first field header arrives, and NoteObject
                // registers it with the reader before any of its fields are filled. Every case
                // repeats this step so that whichever field arrives first creates the object.
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                unsignedValue = reader.ReadUInt32();
                message.role_id = unsignedValue;
                continue;
            case 2:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                unsignedValue = reader.ReadUInt32();
                message.args = unsignedValue;
                continue;
            case 3:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Passing the existing avatar lets the nested Read merge the incoming fields into
                // it. When message.avatar is null, the nested Read creates a fresh PAvatar
                // instead.
                SoulProtocol.PAvatar existingAvatar = message.avatar;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                SoulProtocol.PAvatar readAvatar = Read(existingAvatar, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                avatar = readAvatar;
                // Only a non-null result replaces message.avatar, so this field never clears an
                // avatar that is already set.
                if (null != avatar) {
                    message.avatar = avatar;
                }
                continue;
            case 4:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                signedValue = reader.ReadInt32();
                message.partner_model = signedValue;
                continue;
            case 5:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // New honor values are added after any ids already held in message.honor, so
                // reading into a populated message accumulates ids rather than replacing them.
                System.Collections.Generic.List<uint> honor = message.honor;
                if (honor == null) {
                    honor = new System.Collections.Generic.List<uint>();
                }
                // A String wire type means the values arrived packed: one length-delimited block
                // of consecutive varints, read until HasSubValue reports that the block is used
                // up.
                if (reader.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        honor.Add(reader.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                } else {
                    // Otherwise the values are unpacked. signedValue is reused to hold the current
                    // field number, and TryReadFieldHeader consumes the next header only when it
                    // repeats that number. For the input header 5, 7, header 5, 9, header 6, the
                    // loop adds 7 and 9, then stops without consuming header 6, which the outer
                    // loop reads next.
                    signedValue = reader.FieldNumber;
                    do {
                        honor.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(signedValue));
                }
                continue;
            case 6:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A null string leaves the current guild_name unchanged, while an empty string
                // does replace it.
                string guildName = reader.ReadString();
                if (null != guildName) {
                    message.guild_name = guildName;
                }
                continue;
            case 7:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                signedValue = reader.ReadInt32();
                message.vipbadgelv = signedValue;
                continue;
            case 8:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                unsignedValue = reader.ReadUInt32();
                message.speed = unsignedValue;
                continue;
            // Any field number not handled above is kept as extension data on the message rather
            // than discarded, which lets AppendExtensionData in the matching Write emit it again.
            default:
                if (null == message) {
                    SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // Input with no fields at all still yields a new, registered instance, so this method
        // never returns null.
        if (null == message) {
            SoulProtocol.NotifyUpdateMsg created = new SoulProtocol.NotifyUpdateMsg();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes an OnActGetRewardMsg as three signed varints. id, index and state are written
    /// even when zero, so all three fields always appear. Under the protobuf int32 varint encoding,
    /// each negative value takes ten bytes.
    /// </summary>
    private static void Write(SoulProtocol.OnActGetRewardMsg message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnActGetRewardMsg)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnActGetRewardMsg), message.GetType());
        }
        int id = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int index = message.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        int state = message.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(state, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads id, index and state, each overwriting the current value. If a field number appears
    /// more than once, the last value read wins.
    /// </summary>
    private static SoulProtocol.OnActGetRewardMsg Read(SoulProtocol.OnActGetRewardMsg message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int value;
            switch (field) {
            case 1:
                if (null == message) {
                    SoulProtocol.OnActGetRewardMsg created = new SoulProtocol.OnActGetRewardMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.id = value;
                continue;
            case 2:
                if (null == message) {
                    SoulProtocol.OnActGetRewardMsg created = new SoulProtocol.OnActGetRewardMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.index = value;
                continue;
            case 3:
                if (null == message) {
                    SoulProtocol.OnActGetRewardMsg created = new SoulProtocol.OnActGetRewardMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.state = value;
                continue;
            default:
                if (null == message) {
                    SoulProtocol.OnActGetRewardMsg created = new SoulProtocol.OnActGetRewardMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Unknown field numbers are kept as extension data so the Write overload for this
                // type can emit them again.
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // Empty input produces a new registered instance rather than null.
        if (null == message) {
            SoulProtocol.OnActGetRewardMsg created = new SoulProtocol.OnActGetRewardMsg();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes OnActInitMsg as a sequence of PAct sub-messages under field 1, one
    /// length-delimited entry per list element, in list order. A null or empty act list leaves only
    /// extension data in the output.
    /// </summary>
    private static void Write(SoulProtocol.OnActInitMsg message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnActInitMsg)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnActInitMsg), message.GetType());
        }
        System.Collections.Generic.List<SoulProtocol.PAct> acts = message.act;
        if (acts != null) {
            System.Collections.Generic.List<SoulProtocol.PAct> actList = acts;
            foreach (SoulProtocol.PAct act in actList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // Each PAct is framed on its own, so a reader rebuilds the list one element per
                // field-1 entry.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(act, writer);
                Write(act, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Parses OnActInitMsg, appending each PAct sub-message after any entries already in
    /// message.act.
    /// </summary>
    private static SoulProtocol.OnActInitMsg Read(SoulProtocol.OnActInitMsg message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if (null == message) {
                    SoulProtocol.OnActInitMsg created = new SoulProtocol.OnActInitMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<SoulProtocol.PAct> acts = message.act;
                if (acts == null) {
                    acts = new System.Collections.Generic.List<SoulProtocol.PAct>();
                }
                // Each pass of the do-loop reads one PAct and repeats while the next header is
                // again field 1, so one pass of the outer loop consumes a whole contiguous run of
                // entries.
                int fieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<SoulProtocol.PAct> target = acts;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes the nested Read create a fresh PAct for each entry, so an
                    // entry is never merged into an earlier element.
                    SoulProtocol.PAct act = Read((SoulProtocol.PAct)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(act);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            default:
                if (null == message) {
                    SoulProtocol.OnActInitMsg created = new SoulProtocol.OnActInitMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // Empty input still produces a new registered instance.
        if (null == message) {
            SoulProtocol.OnActInitMsg created = new SoulProtocol.OnActInitMsg();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes OnFameHallPersonMsg. famehall_class is always written as field 1. Then each
    /// famehall_types value follows under field 2 with its own header, and each PFameHallPerson
    /// follows as a length-delimited sub-message under field 3.
    /// </summary>
    private static void Write(SoulProtocol.OnFameHallPersonMsg message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnFameHallPersonMsg)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnFameHallPersonMsg), message.GetType());
        }
        uint famehallClass = message.famehall_class;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(famehallClass, writer);
        // A null or empty type list writes nothing for field 2.
        System.Collections.Generic.List<uint> types = message.famehall_types;
        if (types != null) {
            System.Collections.Generic.List<uint> typeList = types;
            foreach (uint type in typeList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(type, writer);
            }
        }
        System.Collections.Generic.List<SoulProtocol.PFameHallPerson> persons = message.famehall_person;
        if (persons != null) {
            System.Collections.Generic.List<SoulProtocol.PFameHallPerson> personList = persons;
            foreach (SoulProtocol.PFameHallPerson person in personList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // Each person gets its own StartSubItem and EndSubItem pair around the nested
                // Write, so every person has its own length prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(person, writer);
                Write(person, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Parses OnFameHallPersonMsg. famehall_class is overwritten, while type values and persons are
    /// appended after any entries already present.
    /// </summary>
    private static SoulProtocol.OnFameHallPersonMsg Read(SoulProtocol.OnFameHallPersonMsg message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            uint value;
            switch (field) {
            case 1:
                if (null == message) {
                    SoulProtocol.OnFameHallPersonMsg created = new SoulProtocol.OnFameHallPersonMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.famehall_class = value;
                continue;
            case 2:
                if (null == message) {
                    SoulProtocol.OnFameHallPersonMsg created = new SoulProtocol.OnFameHallPersonMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<uint> types = message.famehall_types;
                if (types == null) {
                    types = new System.Collections.Generic.List<uint>();
                }
                // Both packed and unpacked forms are accepted here, although the matching Write
                // only ever produces the unpacked form.
                if (reader.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        types.Add(reader.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                } else {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        types.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            case 3:
                if (null == message) {
                    SoulProtocol.OnFameHallPersonMsg created = new SoulProtocol.OnFameHallPersonMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<SoulProtocol.PFameHallPerson> persons = message.famehall_person;
                if (persons == null) {
                    persons = new System.Collections.Generic.List<SoulProtocol.PFameHallPerson>();
                }
                // Consecutive field-3 entries are consumed in one pass, and each becomes a fresh
                // PFameHallPerson because null is passed to the nested Read.
                int personFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<SoulProtocol.PFameHallPerson> target = persons;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    SoulProtocol.PFameHallPerson person = Read((SoulProtocol.PFameHallPerson)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(person);
                } while (reader.TryReadFieldHeader(personFieldNumber));
                continue;
            default:
                if (null == message) {
                    SoulProtocol.OnFameHallPersonMsg created = new SoulProtocol.OnFameHallPersonMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (null == message) {
            SoulProtocol.OnFameHallPersonMsg created = new SoulProtocol.OnFameHallPersonMsg();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes OnFameHallSelfMsg as two repeated uint32 fields: honor_id under field 1 and
    /// famehall_type under field 2, each element with its own header. The message has no scalar
    /// fields, so when both lists are null or empty, only extension data is written.
    /// </summary>
    private static void Write(SoulProtocol.OnFameHallSelfMsg message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnFameHallSelfMsg)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnFameHallSelfMsg), message.GetType());
        }
        System.Collections.Generic.List<uint> honorIds = message.honor_id;
        // A null honor_id list is treated the same as an empty one: no field-1 entries are
        // written.
        if (honorIds != null) {
            System.Collections.Generic.List<uint> list = honorIds;
            foreach (uint honorId in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(honorId, writer);
            }
        }
        System.Collections.Generic.List<uint> famehallTypes = message.famehall_type;
        if (famehallTypes != null) {
            System.Collections.Generic.List<uint> list = famehallTypes;
            foreach (uint famehallType in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(famehallType, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Parses OnFameHallSelfMsg by adding values to its two uint32 lists. The local values is
    /// declared in the first case and reassigned in the second, so each case works on its own list.
    /// </summary>
    private static SoulProtocol.OnFameHallSelfMsg Read(SoulProtocol.OnFameHallSelfMsg message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if (null == message) {
                    SoulProtocol.OnFameHallSelfMsg created = new SoulProtocol.OnFameHallSelfMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<uint> values = message.honor_id;
                if (values == null) {
                    values = new System.Collections.Generic.List<uint>();
                }
                // A packed block containing the varints 3 and 4 adds 3 and then 4, in wire order,
                // after any existing honor ids.
                if (reader.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        values.Add(reader.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                } else {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        values.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            case 2:
                if (null == message) {
                    SoulProtocol.OnFameHallSelfMsg created = new SoulProtocol.OnFameHallSelfMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // values now refers to famehall_type, so field-2 values are added to that list and
                // never to honor_id.
                values = message.famehall_type;
                if (values == null) {
                    values = new System.Collections.Generic.List<uint>();
                }
                // Field 2 also accepts packed or unpacked input, with the same stopping rule as
                // field 1: the unpacked loop ends at the first header with a different number.
                if (reader.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                        values.Add(reader.ReadUInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                } else {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        values.Add(reader.ReadUInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            default:
                if (null == message) {
                    SoulProtocol.OnFameHallSelfMsg created = new SoulProtocol.OnFameHallSelfMsg();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
                continue;
            }
        }
        // A message with neither list present on the wire still comes back as a new registered
        // instance.
        if (null == message) {
            SoulProtocol.OnFameHallSelfMsg created = new SoulProtocol.OnFameHallSelfMsg();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes OnGetRankinfo. time is always written as field 1, followed by each RoleRankInfo
    /// under field 2 and each SoulRankInfo under field 3, every entry as its own length-delimited
    /// sub-message.
    /// </summary>
    private static void Write(SoulProtocol.OnGetRankinfo message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnGetRankinfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnGetRankinfo), message.GetType());
        }
        uint time = message.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
        System.Collections.Generic.List<SoulProtocol.RoleRankInfo> infos = message.info;
        if (infos != null) {
            System.Collections.Generic.List<SoulProtocol.RoleRankInfo> infoList = infos;
            foreach (SoulProtocol.RoleRankInfo info in infoList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token pairs StartSubItem with EndSubItem for this one info entry, so the
                // entry's length prefix covers only its own fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<SoulProtocol.SoulRankInfo> souls = message.soul;
        if (souls != null) {
            System.Collections.Generic.List<SoulProtocol.SoulRankInfo> soulList = souls;
            foreach (SoulProtocol.SoulRankInfo soul in soulList) {
                // Soul entries use field 3, which keeps them apart from the field-2 info entries
                // on the wire even though both are nested messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(soul, writer);
                Write(soul, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Parses OnGetRankinfo. time is overwritten, and RoleRankInfo and SoulRankInfo entries are
    /// appended to their lists in wire order.
    /// </summary>
    private static SoulProtocol.OnGetRankinfo Read(SoulProtocol.OnGetRankinfo message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            uint value;
            switch (field) {
            case 1:
                if (null == message) {
                    SoulProtocol.OnGetRankinfo created = new SoulProtocol.OnGetRankinfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                value = reader.ReadUInt32();
                message.time = value;
                continue;
            case 2:
                if (null == message) {
                    SoulProtocol.OnGetRankinfo created = new SoulProtocol.OnGetRankinfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<SoulProtocol.RoleRankInfo> infos = message.info;
                if (infos == null) {
                    infos = new System.Collections.Generic.List<SoulProtocol.RoleRankInfo>();
                }
                // Captures field 2 so that the do-loop keeps reading info entries only while the
                // headers repeat that number. A soul entry ends the run.
                int infoFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<SoulProtocol.RoleRankInfo> target = infos;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each info entry is read into a fresh RoleRankInfo because null is passed,
                    // never into an element that is already in the list.
                    SoulProtocol.RoleRankInfo info = Read((SoulProtocol.RoleRankInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(info);
                } while (reader.TryReadFieldHeader(infoFieldNumber));
                continue;
            case 3:
                if (null == message) {
                    SoulProtocol.OnGetRankinfo created = new SoulProtocol.OnGetRankinfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                System.Collections.Generic.List<SoulProtocol.SoulRankInfo> souls = message.soul;
                if (souls == null) {
                    souls = new System.Collections.Generic.List<SoulProtocol.SoulRankInfo>();
                }
                // Field 3 entries are consumed the same way, and each becomes a new SoulRankInfo
                // added after the existing ones.
                int soulFieldNumber = reader.FieldNumber;
                do {
                    System.Collections.Generic.List<SoulProtocol.SoulRankInfo> target = souls;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    SoulProtocol.SoulRankInfo soul = Read((SoulProtocol.SoulRankInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(soul);
                } while (reader.TryReadFieldHeader(soulFieldNumber));
                continue;
            default:
                if (null == message) {
                    SoulProtocol.OnGetRankinfo created = new SoulProtocol.OnGetRankinfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Unknown field numbers are kept as extension data.
                reader.AppendExtensionData(message);
                continue;
            }
        }
        if (null == message) {
            SoulProtocol.OnGetRankinfo created = new SoulProtocol.OnGetRankinfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Serializes OnSummonActorRsp. actor_ids and obj_ids are written as unpacked repeated uint32
    /// fields under numbers 1 and 2, with one header per element, and a null list writes nothing.
    /// camp and followid come after the lists.
    /// </summary>
    private static void Write(SoulProtocol.OnSummonActorRsp message, ProtoBuf.ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(SoulProtocol.OnSummonActorRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.OnSummonActorRsp), message.GetType());
        }
        System.Collections.Generic.List<uint> actorIds = message.actor_ids;
        if (actorIds != null) {
            System.Collections.Generic.List<uint> list = actorIds;
            foreach (uint actorId in list) {
                // For actor_ids = [10, 11] the output is header 1, 10, header 1, 11, before any
                // obj_ids entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(actorId, writer);
            }
        }
        System.Collections.Generic.List<uint> objIds = message.obj_ids;
        if (objIds != null) {
            System.Collections.Generic.List<uint> list = objIds;
            foreach (uint objId in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(objId, writer);
            }
        }
        // camp is written even when zero. Because it is an int32 varint, a negative camp takes ten
        // bytes.
        int camp = message.camp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(camp, writer);
        // followid is also written unconditionally, so fields 3 and 4 are always present in the
        // output.
        uint followId = message.followid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(followId, writer);
        // Extension data comes last, after the four known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
