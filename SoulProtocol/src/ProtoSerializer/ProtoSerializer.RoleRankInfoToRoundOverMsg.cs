/*
 * Converts eight SoulProtocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write and a Read overload, and C#
 * picks the overload from the static type of the argument. That is how nested messages reach the
 * serializer for their own type. Write checks that the object is exactly the declared type, emits
 * the fields in ascending field-number order, and ends by appending any extension data that was
 * kept. Read loops over field headers until the message ends. It creates the instance only when it
 * first needs one, sends unknown fields to extension data, and always returns an object, even for
 * an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Null strings and a null avatar are left out of the output entirely. The uint fields are
    /// written even when they are zero: a level of 0 still produces the header for field 5 followed
    /// by one 0 byte.
    /// </summary>
    private static void Write(SoulProtocol.RoleRankInfo obj, ProtoBuf.ProtoWriter dest)
    {
        // The check compares Type references, so a subclass instance throws here instead of being
        // written with only the base fields. Its extra members would otherwise be lost without any
        // sign.
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleRankInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleRankInfo), obj.GetType());
        {
            // WireType.Variant stores the uint as a base-128 varint, so its size depends on the
            // value. For example, 5 takes one byte and 300 takes two bytes (0xAC 0x02).
            uint _id = (uint)(obj.id);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_id, dest);
        }
        // A null string produces no field at all. The reader therefore keeps whatever value the
        // target object already had for that member.
        if (obj.nick != null)
        {
            string _nick = (string)(obj.nick);
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(_nick, dest);
        }
        {
            uint _career = (uint)(obj.career);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_career, dest);
        }
        if (obj.camp != null)
        {
            string _camp = (string)(obj.camp);
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(_camp, dest);
        }
        {
            uint _level = (uint)(obj.level);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_level, dest);
        }
        {
            uint _force = (uint)(obj.force);
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_force, dest);
        }
        if (obj.guild != null)
        {
            string _guild = (string)(obj.guild);
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(_guild, dest);
        }
        if (obj.avatar != null)
        {
            SoulProtocol.PAvatar _avatar = (SoulProtocol.PAvatar)(obj.avatar);
            // A nested message uses the length-delimited wire type, here named String.
            // StartSubItem opens the length-prefixed region and returns a token, and EndSubItem
            // closes it with that same token. The nested Write must run between the two calls so
            // that its bytes are counted inside the prefix.
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            
            SubItemToken tok = ProtoWriter.StartSubItem(_avatar, dest);
            // This call resolves to the PAvatar overload because _avatar has that static type; it
            // is not a recursive call to this method.
            Write(_avatar, dest);
            ProtoWriter.EndSubItem(tok, dest);
            
        }
        {
            uint _level_rank = (uint)(obj.level_rank);
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_level_rank, dest);
        }
        {
            uint _force_rank = (uint)(obj.force_rank);
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_force_rank, dest);
        }
        {
            uint _vip = (uint)(obj.vip);
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_vip, dest);
        }
        {
            uint _partner_rank = (uint)(obj.partner_rank);
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_partner_rank, dest);
        }
        {
            uint _partner_level = (uint)(obj.partner_level);
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_partner_level, dest);
        }
        if (obj.partner_nick != null)
        {
            string _partner_nick = (string)(obj.partner_nick);
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            ProtoWriter.WriteString(_partner_nick, dest);
        }
        {
            uint _partner_force = (uint)(obj.partner_force);
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_partner_force, dest);
        }
        // Extension data goes out last. It holds the unknown fields that Read stored on this
        // instance, so they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// When obj is not null, Read merges into it: fields found in the stream overwrite members, and
    /// members absent from the stream keep their current values. ReadFieldHeader returns 0 at the
    /// end of the message or sub-item, and that ends the loop.
    /// </summary>
    private static SoulProtocol.RoleRankInfo Read(SoulProtocol.RoleRankInfo obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                // An unrecognised field number is kept as extension data on the instance rather
                // than dropped. This is why the instance has to exist before AppendExtensionData
                // is called.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        // Every case repeats this lazy creation because any field may come first.
                        // NoteObject registers the new instance with the reader before any member
                        // is set.
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        // Field 1 is read as an unsigned varint, the same encoding Write used. A
                        // later occurrence of field 1 in the same stream overwrites the earlier
                        // value.
                        uint id = (uint)(source.ReadUInt32());
                        obj.id = id;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        string nick = (string)(source.ReadString());
                        // A null result leaves the existing nick in place instead of clearing it.
                        if (nick != null)
                            obj.nick = nick;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint career = (uint)(source.ReadUInt32());
                        obj.career = career;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        string camp = (string)(source.ReadString());
                        if (camp != null)
                            obj.camp = camp;
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint level = (uint)(source.ReadUInt32());
                        obj.level = level;
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint force = (uint)(source.ReadUInt32());
                        obj.force = force;
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        string guild = (string)(source.ReadString());
                        if (guild != null)
                            obj.guild = guild;
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        SubItemToken tok = ProtoReader.StartSubItem(source);
                        // The current avatar is passed in, so a repeated field 8 merges into the
                        // same PAvatar instead of replacing it. The PAvatar overload creates a new
                        // instance when obj.avatar is null.
                        SoulProtocol.PAvatar avatar = Read(obj.avatar, source);
                        ProtoReader.EndSubItem(tok, source);
                        // A null result is not assigned, so an existing avatar is never replaced
                        // with null.
                        if (avatar != null)
                            obj.avatar = avatar;
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint level_rank = (uint)(source.ReadUInt32());
                        obj.level_rank = level_rank;
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint force_rank = (uint)(source.ReadUInt32());
                        obj.force_rank = force_rank;
                        break;
                    }
                case 11:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint vip = (uint)(source.ReadUInt32());
                        obj.vip = vip;
                        break;
                    }
                case 12:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint partner_rank = (uint)(source.ReadUInt32());
                        obj.partner_rank = partner_rank;
                        break;
                    }
                case 13:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint partner_level = (uint)(source.ReadUInt32());
                        obj.partner_level = partner_level;
                        break;
                    }
                case 14:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        string partner_nick = (string)(source.ReadString());
                        if (partner_nick != null)
                            obj.partner_nick = partner_nick;
                        break;
                    }
                case 15:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
                        uint partner_force = (uint)(source.ReadUInt32());
                        obj.partner_force = partner_force;
                        break;
                    }
            }
        // This covers a message that carried no fields. The caller still gets a registered
        // instance with default members instead of null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleRankInfo(), source);
        return obj;
    }

    /// <summary>
    /// RoleSkillEquip has a signed index in field 1 and an unsigned id in field 2. Both are always
    /// written.
    /// </summary>
    private static void Write(SoulProtocol.RoleSkillEquip obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillEquip))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillEquip), obj.GetType());
        {
            // WriteInt32 with WireType.Variant sign-extends negative values, so an index of -1
            // takes ten bytes on the wire while an index of 3 takes one byte.
            int _index = (int)(obj.index);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_index, dest);
        }
        {
            uint _id = (uint)(obj.id);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Read follows the same lazy-creation and merge rules as the other Read overloads. An empty
    /// sub-item gives an instance with index and id at their defaults.
    /// </summary>
    private static SoulProtocol.RoleSkillEquip Read(SoulProtocol.RoleSkillEquip obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquip(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquip(), source);
                        // ReadInt32 undoes the sign extension, so a ten-byte -1 comes back as -1.
                        int index = (int)(source.ReadInt32());
                        obj.index = index;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquip(), source);
                        uint id = (uint)(source.ReadUInt32());
                        obj.id = id;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquip(), source);
        return obj;
    }

    /// <summary>
    /// The field numbers and wire types match RoleSkillEquip; only the member name of field 2 is
    /// skillID here.
    /// </summary>
    private static void Write(SoulProtocol.RoleSkillEquipReq obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillEquipReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillEquipReq), obj.GetType());
        {
            int _index = (int)(obj.index);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_index, dest);
        }
        {
            uint _skillID = (uint)(obj.skillID);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_skillID, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields 1 and 2 are read just as in RoleSkillEquip. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static SoulProtocol.RoleSkillEquipReq Read(SoulProtocol.RoleSkillEquipReq obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquipReq(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquipReq(), source);
                        int index = (int)(source.ReadInt32());
                        obj.index = index;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquipReq(), source);
                        uint skillID = (uint)(source.ReadUInt32());
                        obj.skillID = skillID;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillEquipReq(), source);
        return obj;
    }

    /// <summary>
    /// RoleSkillInfoReq has no declared fields. Without extension data, the written body is empty.
    /// </summary>
    private static void Write(SoulProtocol.RoleSkillInfoReq obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillInfoReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillInfoReq), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Because there are no known fields, every header falls into the default case and is kept as
    /// extension data. An empty body gives a fresh instance.
    /// </summary>
    private static SoulProtocol.RoleSkillInfoReq Read(SoulProtocol.RoleSkillInfoReq obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoReq(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoReq(), source);
        return obj;
    }

    /// <summary>
    /// The three list fields are written as repeated, unpacked entries, with one header and one
    /// length-prefixed sub-item per element. For example, two actives and one equip produce field 1
    /// twice, then field 3 if ex is set, then field 4 once, then field 5. A null list and an empty
    /// list both produce no bytes.
    /// </summary>
    private static void Write(SoulProtocol.RoleSkillInfoRsp obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillInfoRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillInfoRsp), obj.GetType());
        if (obj.actives != null)
        {
            List<SoulProtocol.RoleActiveSkillInfo> _actives = (List<SoulProtocol.RoleActiveSkillInfo>)(obj.actives);
            // Each element is handed to the matching Write overload, and that overload starts by
            // calling GetType, so a list element must not be null.
            foreach (SoulProtocol.RoleActiveSkillInfo _listitem in _actives)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken tok = ProtoWriter.StartSubItem(_listitem, dest);
                Write(_listitem, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        if (obj.passivitys != null)
        {
            List<SoulProtocol.RoleCellSkillInfo> _passivitys = (List<SoulProtocol.RoleCellSkillInfo>)(obj.passivitys);
            foreach (SoulProtocol.RoleCellSkillInfo _listitem in _passivitys)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken tok = ProtoWriter.StartSubItem(_listitem, dest);
                Write(_listitem, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Unlike the lists, ex is a single nested message written at most once, under field 3.
        if (obj.ex != null)
        {
            SoulProtocol.RoleExSkillInfo _ex = (SoulProtocol.RoleExSkillInfo)(obj.ex);
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);

            SubItemToken tok = ProtoWriter.StartSubItem(_ex, dest);
            Write(_ex, dest);
            ProtoWriter.EndSubItem(tok, dest);

        }
        if (obj.equip != null)
        {
            List<SoulProtocol.RoleSkillEquip> _equip = (List<SoulProtocol.RoleSkillEquip>)(obj.equip);
            foreach (SoulProtocol.RoleSkillEquip _listitem in _equip)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken tok = ProtoWriter.StartSubItem(_listitem, dest);
                Write(_listitem, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // spirit is always written, even when it is zero, as in the other scalar fields in
            // this file.
            uint _spirit = (uint)(obj.spirit);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_spirit, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The list cases read every consecutive entry with the same field number in one pass. The
    /// single sub-message in field 3 merges into the existing ex value.
    /// </summary>
    private static SoulProtocol.RoleSkillInfoRsp Read(SoulProtocol.RoleSkillInfoRsp obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                        // When obj.actives already holds a list, decoded elements are added after
                        // its current items instead of replacing them.
                        List<SoulProtocol.RoleActiveSkillInfo> actives = obj.actives;
                        if (actives == null)
                            actives = new List<SoulProtocol.RoleActiveSkillInfo>();
                        // The current field number is captured so that the loop below keeps going
                        // only while the next header repeats it.
                        int n1 = source.FieldNumber;
                        do
                        {
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            // Passing null means each list element is decoded into a new instance;
                            // elements are never merged with existing ones.
                            SoulProtocol.RoleActiveSkillInfo item = Read((SoulProtocol.RoleActiveSkillInfo)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            actives.Add(item);
                        }
                        while (source.TryReadFieldHeader(n1));
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                        List<SoulProtocol.RoleCellSkillInfo> passivitys = obj.passivitys;
                        if (passivitys == null)
                            passivitys = new List<SoulProtocol.RoleCellSkillInfo>();
                        int n2 = source.FieldNumber;
                        do
                        {
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            // The cell-skill elements follow the same pattern as actives: one new
                            // instance per entry, read between a StartSubItem and EndSubItem pair.
                            SoulProtocol.RoleCellSkillInfo item = Read((SoulProtocol.RoleCellSkillInfo)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            passivitys.Add(item);
                        }
                        while (source.TryReadFieldHeader(n2));
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                        SubItemToken tok = ProtoReader.StartSubItem(source);
                        // The existing ex instance is passed in, so a repeated field 3 merges into
                        // it. This matches how avatar is read in RoleRankInfo.
                        SoulProtocol.RoleExSkillInfo ex = Read(obj.ex, source);
                        ProtoReader.EndSubItem(tok, source);
                        if (ex != null)
                            obj.ex = ex;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                        List<SoulProtocol.RoleSkillEquip> equip = obj.equip;
                        if (equip == null)
                            equip = new List<SoulProtocol.RoleSkillEquip>();
                        // This records field 4 for the equip list, which is then filled by the
                        // same consecutive-entry loop used for fields 1 and 2.
                        int n4 = source.FieldNumber;
                        do
                        {
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            SoulProtocol.RoleSkillEquip item = Read((SoulProtocol.RoleSkillEquip)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            equip.Add(item);
                        }
                        while (source.TryReadFieldHeader(n4));
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
                        // spirit is read as an unsigned varint to match its Write.
                        uint spirit = (uint)(source.ReadUInt32());
                        obj.spirit = spirit;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillInfoRsp(), source);
        return obj;
    }

    /// <summary>
    /// All four fields are always written: a signed skill_type in field 1, then three uint fields
    /// in fields 2 to 4.
    /// </summary>
    private static void Write(SoulProtocol.RoleSkillUpgradeReq obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillUpgradeReq))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillUpgradeReq), obj.GetType());
        {
            // skill_type is a signed int32, so a negative value takes ten bytes on the wire, just
            // like index in RoleSkillEquip.
            int _skill_type = (int)(obj.skill_type);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_skill_type, dest);
        }
        {
            uint _own_id = (uint)(obj.own_id);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_own_id, dest);
        }
        {
            uint _upgrade_id = (uint)(obj.upgrade_id);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_upgrade_id, dest);
        }
        {
            uint _upgrade_lv = (uint)(obj.upgrade_lv);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(_upgrade_lv, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Each of the four fields overwrites its member when present. Members missing from the stream
    /// keep their existing values, or their defaults on a new instance.
    /// </summary>
    private static SoulProtocol.RoleSkillUpgradeReq Read(SoulProtocol.RoleSkillUpgradeReq obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
                        int skill_type = (int)(source.ReadInt32());
                        obj.skill_type = skill_type;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
                        uint own_id = (uint)(source.ReadUInt32());
                        obj.own_id = own_id;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
                        uint upgrade_id = (uint)(source.ReadUInt32());
                        obj.upgrade_id = upgrade_id;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
                        uint upgrade_lv = (uint)(source.ReadUInt32());
                        obj.upgrade_lv = upgrade_lv;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeReq(), source);
        return obj;
    }

    private static void Write(SoulProtocol.RoleSkillUpgradeRsp obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoleSkillUpgradeRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleSkillUpgradeRsp), obj.GetType());
        {
            // WriteBoolean stores the bool as a varint of 0 or 1. False is written too, so the
            // field is always present.
            bool _isOk = (bool)(obj.isOk);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(_isOk, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static SoulProtocol.RoleSkillUpgradeRsp Read(SoulProtocol.RoleSkillUpgradeRsp obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeRsp(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeRsp(), source);
                        // ReadBoolean gives true for any non-zero varint, so the value written as
                        // 1 reads back as true.
                        bool isOk = (bool)(source.ReadBoolean());
                        obj.isOk = isOk;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoleSkillUpgradeRsp(), source);
        return obj;
    }

    /// <summary>
    /// RoundOverMsg carries one signed curRound in field 1, and it is written even when zero.
    /// </summary>
    private static void Write(SoulProtocol.RoundOverMsg obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != typeof(SoulProtocol.RoundOverMsg))
            TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoundOverMsg), obj.GetType());
        {
            int _curRound = (int)(obj.curRound);
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_curRound, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// curRound is set only when field 1 is present. An empty message therefore returns an instance
    /// whose curRound has its default value.
    /// </summary>
    private static SoulProtocol.RoundOverMsg Read(SoulProtocol.RoundOverMsg obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new SoulProtocol.RoundOverMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new SoulProtocol.RoundOverMsg(), source);
                        // ReadInt32 reverses the sign-extended varint from WriteInt32, so a
                        // negative round number comes back unchanged.
                        int curRound = (int)(source.ReadInt32());
                        obj.curRound = curRound;
                        break;
                    }
            }
        if (obj == null)
            ProtoReader.NoteObject(obj = new SoulProtocol.RoundOverMsg(), source);
        return obj;
    }
}
