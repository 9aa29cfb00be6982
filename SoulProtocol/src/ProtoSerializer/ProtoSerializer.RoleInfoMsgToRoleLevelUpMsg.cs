/*
 * Converts several role-related protocol messages to and from the protocol buffers wire format by
 * hand, as part of a partial TypeModel subclass. Each Write shown checks the exact runtime type,
 * writes the fields in field-number order and then appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers, dispatches on the field number and sets the matching
 * member. Nested lists are handled by the parent's method calling the child's Write or Read inside
 * a length-delimited sub-item, so Partner drives Equipment and Souls, and Item's reader drives
 * Hole. Read creates its target lazily, so a caller may pass an existing instance to merge into,
 * or null to get a new one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges fields from the reader into message, or into a new Item when message is null. Field
    /// order on the wire does not matter, and a later occurrence of any of fields 1 to 5 overwrites
    /// an earlier one, as protobuf requires for scalars. Fields that are absent leave an existing
    /// instance's values unchanged.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.Item Read(SoulProtocol.RoleInfoMsg.Item message,ProtoBuf.ProtoReader reader){
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; the header's wire type is then checked by the typed Read call in the branch taken.
        while((field = reader.ReadFieldHeader()) > 0){
            int value;
            if(field == 1){
                // Every branch repeats this lazy creation because any field may be the first one
                // read. NoteObject records the new instance with the reader before any value is
                // assigned to it.
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // The value is a varint. After header 0x08, the byte 0x05 gives pos = 5. A
                // negative int32 travels as a ten-byte varint and reads back as the same negative
                // number.
                value = reader.ReadInt32();
                message.pos = value;
                continue;
            }
            if(field == 2){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.item = value;
                continue;
            }
            if(field == 3){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.amount = value;
                continue;
            }
            if(field == 4){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.level = value;
                continue;
            }
            if(field == 5){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.holeNum = value;
                continue;
            }
            // Any field number other than 1 to 6, such as 7 or 20, lands here. Its raw bytes are
            // kept on the message through AppendExtensionData, so that Write can emit them again.
            // Field 6 skips this branch and falls through to the list code below.
            if(field != 6){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
                continue;
            }
            // Only field 6 reaches this point, and the same lazy creation applies if it is the
            // first field in the body.
            if(message == null){
                var created = new SoulProtocol.RoleInfoMsg.Item();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            // Holes are added to the message's existing list if it has one. Otherwise they go into
            // a list created here.
            System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Item.Hole> holes = message.holes;
            if(holes == null){
                holes = new System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Item.Hole>();
            }
            // The current field number (6) is saved. TryReadFieldHeader then consumes the next
            // header only if it is field 6 again, so three consecutive holes are read in one pass.
            // Any other header is left for the outer loop to dispatch.
            value = reader.FieldNumber;
            do
            {
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // and EndSubItem checks that the nested Read stopped exactly at that boundary.
                // Passing null makes the Hole reader build a fresh object for each element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                SoulProtocol.RoleInfoMsg.Item.Hole hole = Read((SoulProtocol.RoleInfoMsg.Item.Hole)null,reader);
                ProtoBuf.ProtoReader.EndSubItem(token,reader);
                holes.Add(hole);
            }
            while(reader.TryReadFieldHeader(value));
        }
        // A body with no fields, such as a zero-length sub-item, reaches here without any branch
        // having run. A default Item is then created, so the method never returns null.
        if(message == null){
            var created = new SoulProtocol.RoleInfoMsg.Item();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes index as field 1 and id as field 2. Both are written even when zero, so a default
    /// Hole still costs four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoMsg.Item.Hole message,ProtoBuf.ProtoWriter writer){
        // The exact type check rejects an instance of a subclass with ThrowUnexpectedSubtype
        // instead of silently writing only the base fields. Every Write shown begins with the same
        // check.
        if(message.GetType() != typeof(SoulProtocol.RoleInfoMsg.Item.Hole)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.Item.Hole), message.GetType());
        }
        int index = message.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        int id = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        // Unknown fields captured during Read are appended after the known ones. This lets a
        // message carry fields this code does not understand through a read-and-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Uses the same lazy-creation and merge pattern as Item's reader, with only fields 1 and 2
    /// recognised.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.Item.Hole Read(SoulProtocol.RoleInfoMsg.Item.Hole message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0){
            int value;
            if(field == 1){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item.Hole();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.index = value;
                continue;
            }
            if(field == 2){
                if(message == null){
                    var created = new SoulProtocol.RoleInfoMsg.Item.Hole();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.id = value;
                continue;
            }
            // Any field other than 1 or 2 falls through to here and is kept as extension data.
            if(message == null){
                var created = new SoulProtocol.RoleInfoMsg.Item.Hole();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        // An empty Hole sub-item still yields an object, so the hole list above never receives a
        // null element from this reader.
        if(message == null){
            var created = new SoulProtocol.RoleInfoMsg.Item.Hole();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes actor_id, force and level unconditionally, even when they are zero. The name is
    /// written only when it is non-null, so a null name leaves no field 2 in the output.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoMsg.Partner message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleInfoMsg.Partner)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.Partner), message.GetType());
        }
        int actorId = message.actor_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(actorId, writer);
        string name = message.name;
        if(name != null){
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int force = message.force;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(force, writer);
        int level = message.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        // One token variable is reused for every sub-item. Each StartSubItem is closed by its
        // EndSubItem before the next element begins, so the regions never overlap.
        ProtoBuf.SubItemToken token;
        System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Equipment> equipment = message.equipment;
        if(equipment != null){
            // Repeated fields are written unpacked. A list of three pieces produces three separate
            // field-5 entries, each being header 0x2A, a length, and the Equipment's bytes. A null
            // list writes nothing, and so does an empty one.
            foreach(SoulProtocol.RoleInfoMsg.Partner.Equipment piece in equipment)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                // On the writer, StartSubItem opens a length-prefixed region, and EndSubItem fills
                // in the length once the nested Write has finished.
                token = ProtoBuf.ProtoWriter.StartSubItem(piece, writer);
                Write(piece, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Souls> souls = message.souls;
        if(souls != null){
            // Souls entries use header 0x32 (field 6, length-delimited) and follow all equipment
            // entries. A reader does not depend on that order, because it dispatches on each
            // header separately.
            foreach(SoulProtocol.RoleInfoMsg.Partner.Souls soul in souls)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(soul, writer);
                Write(soul, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads Partner's four scalar fields and its two repeated sub-message fields, merging into
    /// message when it is given.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.Partner Read(SoulProtocol.RoleInfoMsg.Partner message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.actor_id = value;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // If ReadString returns null, the existing name is left untouched. Merging into a
                // populated Partner therefore keeps its name in that case.
                string name = reader.ReadString();
                if(name != null)
                {
                    message.name = name;
                }
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.force = value;
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.level = value;
                continue;
            }
            // This token is shared by the equipment and souls branches, and it is only ever live
            // within one start/end pair.
            ProtoBuf.SubItemToken token;
            if(field == 5)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // Pieces are added to the existing equipment list when there is one. Otherwise
                // they go into a list created here.
                System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Equipment> equipment = message.equipment;
                if(equipment == null)
                {
                    equipment = new System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Equipment>();
                }
                // Saves field number 5 so that the do-while loop can keep reading while the next
                // header is also field 5.
                value = reader.FieldNumber;
                do
                {
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each piece is read from a fresh null target, so every element is its own
                    // Equipment instance.
                    SoulProtocol.RoleInfoMsg.Partner.Equipment piece = Read((SoulProtocol.RoleInfoMsg.Partner.Equipment)null,reader);
                    ProtoBuf.ProtoReader.EndSubItem(token,reader);
                    equipment.Add(piece);
                }
                while(reader.TryReadFieldHeader(value));
                continue;
            }
            if(field == 6)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // Works the same way as the equipment branch, but for field 6 and Souls elements.
                System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Souls> souls = message.souls;
                if(souls == null)
                {
                    souls = new System.Collections.Generic.List<SoulProtocol.RoleInfoMsg.Partner.Souls>();
                }
                value = reader.FieldNumber;
                do
                {
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    SoulProtocol.RoleInfoMsg.Partner.Souls soul = Read((SoulProtocol.RoleInfoMsg.Partner.Souls)null,reader);
                    ProtoBuf.ProtoReader.EndSubItem(token,reader);
                    souls.Add(soul);
                }
                while(reader.TryReadFieldHeader(value));
                continue;
            }
            // Any field number other than 1 to 6 is stored as extension data instead of being
            // discarded.
            if(message == null)
            {
                var created = new SoulProtocol.RoleInfoMsg.Partner();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // Ensures a Partner is returned even when the body held no fields.
        if(message == null)
        {
            var created = new SoulProtocol.RoleInfoMsg.Partner();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes id, pos and level as fields 1 to 3, always including zeros. For example, level = 3 is
    /// encoded as 0x18 0x03.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoMsg.Partner.Equipment message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleInfoMsg.Partner.Equipment)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.Partner.Equipment), message.GetType());
        }
        int id = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int pos = message.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        int level = message.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Equipment reader. Fields 1 to 3 set id, pos and level, and anything else becomes extension
    /// data. It is called with null once per field-5 element by Partner's reader.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.Partner.Equipment Read(SoulProtocol.RoleInfoMsg.Partner.Equipment message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Equipment();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.id = value;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Equipment();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.pos = value;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Equipment();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.level = value;
                continue;
            }
            // Any unrecognised field falls through here after the three checks above.
            if(message == null)
            {
                var created = new SoulProtocol.RoleInfoMsg.Partner.Equipment();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // An empty Equipment sub-item still yields a default object.
        if(message == null)
        {
            var created = new SoulProtocol.RoleInfoMsg.Partner.Equipment();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes exp, id, pos and level as fields 1 to 4. For example, exp = 300 becomes 0x08 0xAC
    /// 0x02: the low seven bits, 0x2C, are sent with the continuation bit set, followed by 0x02.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoMsg.Partner.Souls message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleInfoMsg.Partner.Souls)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.Partner.Souls), message.GetType());
        }
        int exp = message.exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        int id = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        int pos = message.pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
        int level = message.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Souls reader. Fields 1 to 4 map to exp, id, pos and level in the same order that Write uses.
    /// It is called with null once per field-6 element.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.Partner.Souls Read(SoulProtocol.RoleInfoMsg.Partner.Souls message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.exp = value;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.id = value;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.pos = value;
                continue;
            }
            if(field == 4)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.level = value;
                continue;
            }
            // Unrecognised fields are kept so that they are written back after level.
            if(message == null)
            {
                var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // An empty Souls sub-item still yields a default object.
        if(message == null)
        {
            var created = new SoulProtocol.RoleInfoMsg.Partner.Souls();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// The key is optional and written only when non-null. The value is an unsigned varint, so
    /// numbers above int.MaxValue take five bytes rather than the ten that a negative int32 would.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoMsg.StageReward message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleInfoMsg.StageReward)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.StageReward), message.GetType());
        }
        string key = message.key;
        if(key != null){
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(key, writer);
        }
        // WriteUInt32 here matches the ReadUInt32 in the reader below; mixing it with the signed
        // calls would change how large values are read back.
        uint value = message.value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads key (field 1, string) and value (field 2, unsigned varint), merging into message when
    /// it is given.
    /// </summary>
    private static SoulProtocol.RoleInfoMsg.StageReward Read(SoulProtocol.RoleInfoMsg.StageReward message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.StageReward();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // A null string leaves any existing key in place, in the same way as Partner's
                // name.
                string key = reader.ReadString();
                if(key != null)
                {
                    message.key = key;
                }
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoMsg.StageReward();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                uint value = reader.ReadUInt32();
                message.value = value;
                continue;
            }
            // Other field numbers are preserved as extension data.
            if(message == null)
            {
                var created = new SoulProtocol.RoleInfoMsg.StageReward();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // Ensures a StageReward is returned even when the body held no fields.
        if(message == null)
        {
            var created = new SoulProtocol.RoleInfoMsg.StageReward();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes id as an unsigned varint in field 1, and scene and where as signed int32 varints in
    /// fields 2 and 3. All three are written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.RoleInfoReq message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleInfoReq)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoReq), message.GetType());
        }
        uint id = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
        int scene = message.scene;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(scene, writer);
        int where = message.where;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(where, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads the three RoleInfoReq fields using the same signed and unsigned split as the writer.
    /// </summary>
    private static SoulProtocol.RoleInfoReq Read(SoulProtocol.RoleInfoReq message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoReq();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                // The id is read as uint, so a value written as 3000000000 comes back unchanged
                // rather than as a negative number.
                uint id = reader.ReadUInt32();
                message.id = id;
                continue;
            }
            // The shared int local is declared here because field 1 above uses its own uint
            // variable.
            int value;
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoReq();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.scene = value;
                continue;
            }
            if(field == 3)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleInfoReq();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.where = value;
                continue;
            }
            // Fields other than 1 to 3 go to extension data.
            if(message == null)
            {
                var created = new SoulProtocol.RoleInfoReq();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // Ensures a RoleInfoReq is returned even when the body held no fields.
        if(message == null)
        {
            var created = new SoulProtocol.RoleInfoReq();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes preLvl and curLvl as fields 1 and 2. For example, a rise from 9 to 10 encodes as 0x08
    /// 0x09 0x10 0x0A. Both are written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.RoleLevelUpMsg message,ProtoBuf.ProtoWriter writer){
        if(message.GetType() != typeof(SoulProtocol.RoleLevelUpMsg)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleLevelUpMsg), message.GetType());
        }
        int preLvl = message.preLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(preLvl, writer);
        int curLvl = message.curLvl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(curLvl, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads preLvl and curLvl. A later duplicate of either field overwrites the earlier value, and
    /// other fields go to extension data.
    /// </summary>
    private static SoulProtocol.RoleLevelUpMsg Read(SoulProtocol.RoleLevelUpMsg message,ProtoBuf.ProtoReader reader){
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if(field == 1)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleLevelUpMsg();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.preLvl = value;
                continue;
            }
            if(field == 2)
            {
                if(message == null)
                {
                    var created = new SoulProtocol.RoleLevelUpMsg();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    message = created;
                }
                value = reader.ReadInt32();
                message.curLvl = value;
                continue;
            }
            // Unrecognised fields reach here and are retained on the message.
            if(message == null)
            {
                var created = new SoulProtocol.RoleLevelUpMsg();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                message = created;
            }
            reader.AppendExtensionData(message);
        }
        
        // Ensures a RoleLevelUpMsg is returned even when the body held no fields, with both levels
        // at their default.
        if(message == null)
        {
            var created = new SoulProtocol.RoleLevelUpMsg();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            message = created;
        }
        return message;
    }

}
