/*
 * Static Write and Read pairs convert a set of game message objects to and from the protobuf wire
 * format, inside a TypeModel subclass. Each Write first rejects any subclass instance. It then
 * emits the fields in ascending field-number order, writing nested messages as length-prefixed
 * sub-items through the matching Write overload. It ends by re-emitting any unknown fields kept on
 * the object. Each Read loops over field headers until the reader reports none left, creates the
 * object lazily on the first field, and registers it with NoteObject. Unrecognised field numbers
 * go into extension data, so they survive a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes fields 1 to 4 as unsigned varints into mypoint, myrank, lastpoint and lastrank. Each
    /// case simply assigns, so if a field number appears twice in the input, the last value wins. A
    /// non-null obj passed in is updated in place rather than replaced.
    /// </summary>
    private static SoulProtocol.PointMainMsg Read(SoulProtocol.PointMainMsg obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what
        // ends the loop.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                // The null check is repeated in every case because the object is only created once
                // the first field is seen; any of the cases may be the first one reached.
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PointMainMsg();
                        // The freshly built instance is registered with the reader straight after
                        // construction, before any of its fields are filled.
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.mypoint = num2;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PointMainMsg();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.myrank = num2;
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PointMainMsg();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.lastpoint = num2;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PointMainMsg();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.lastrank = num2;
                    break;
                // Unknown field numbers are stored on the object instead of being skipped, so a
                // matching writer can append them again unchanged.
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PointMainMsg();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields at all, such as a zero-length sub-item, still yields a new empty
        // object rather than null.
        if (obj == null)
        {
            obj = new SoulProtocol.PointMainMsg();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Teams are written as a repeated, non-packed embedded message. Each element gets its own
    /// field-1 header, while a null list writes nothing for field 1.
    /// </summary>
    private static void Write(SoulProtocol.POnInit obj, ProtoWriter writer)
    {
        // The exact-type comparison throws for a derived instance, because this method only knows
        // the fields of POnInit itself.
        if (obj.GetType() != typeof(SoulProtocol.POnInit))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnInit), obj.GetType());
        var teams = obj.teams;
        if (teams != null)
        {
            foreach (var team in teams)
            {
                // Field 1 with wire type String gives the header byte (1 << 3) | 2 = 0x0A. It is
                // followed by the length of the nested team bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so its length prefix can be
                // produced. The token must go back to the same writer to close this exact
                // sub-item.
                var token = ProtoWriter.StartSubItem(team, writer);
                ProtoSerializer.Write(team, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        var initTime = obj.initTime;
        // initTime is written even when it is zero, so the field is always present on the wire.
        // For example, 300 becomes header 0x10 followed by the varint bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(initTime, writer);
        // Extension data comes after all known fields, so unknown fields read earlier reappear at
        // the end of the message.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated team entries from field 1 and initTime from field 2. Team entries are added
    /// to whatever list the object already holds.
    /// </summary>
    private static SoulProtocol.POnInit Read(SoulProtocol.POnInit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SoulProtocol.POnInit();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        var teams = obj.teams;
                        if (teams == null)
                        {
                            teams = new List<SoulProtocol.PTeamInfo>();
                        }
                        var value = teams;
                        // The current field number is captured so the inner loop knows which
                        // header to keep consuming.
                        int fieldNumber = reader.FieldNumber;
                        // A run of consecutive field-1 entries is read in one pass.
                        // TryReadFieldHeader only advances when the next header is field 1 again;
                        // otherwise it leaves that header for the outer loop.
                        do
                        {
                            var list = value;
                            var token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the PTeamInfo reader build a new instance for
                            // each entry instead of merging into an existing one.
                            var item = ProtoSerializer.Read((SoulProtocol.PTeamInfo)null, reader);
                            // EndSubItem must be called with the token from StartSubItem. That
                            // moves the reader back to the outer message after the nested bytes.
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnInit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A varint that does not fit in 32 bits is handled by ReadUInt32 itself; this
                    // code only stores the result.
                    var num2 = reader.ReadUInt32();
                    obj.initTime = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnInit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnInit();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Fields are info as a nested message (1), teamId (2), leader as a string (3) and leaderForce
    /// (4). The two reference fields are skipped when null, while the two numbers are always
    /// written.
    /// </summary>
    private static void Write(SoulProtocol.POnIviteMember obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnIviteMember))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnIviteMember), obj.GetType());
        var info = obj.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(info, writer);
            ProtoSerializer.Write(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var teamId = obj.teamId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(teamId, writer);
        var leader = obj.leader;
        if (leader != null)
        {
            // Field 3 with wire type String has the header byte 0x1A. It is followed by the UTF-8
            // byte length and then the text.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(leader, writer);
        }
        var leaderForce = obj.leaderForce;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(leaderForce, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the invite message. A nested info entry is merged into any existing info rather than
    /// replacing it.
    /// </summary>
    private static SoulProtocol.POnIviteMember Read(SoulProtocol.POnIviteMember obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (obj == null)
                {
                    obj = new SoulProtocol.POnIviteMember();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The current info is passed to the nested Read, so a second field-1 entry on the
                // wire updates the same instance, following protobuf merge rules for embedded
                // messages.
                var current = obj.info;
                var token = ProtoReader.StartSubItem(reader);
                var read = ProtoSerializer.Read(current, reader);
                ProtoReader.EndSubItem(token, reader);
                var info = read;
                // The result is only stored when non-null, so an existing info is kept if the
                // nested reader returns nothing.
                if (info != null)
                    obj.info = info;
                break;
            }
            case 2:
                if (obj == null)
                {
                    obj = new SoulProtocol.POnIviteMember();
                    ProtoReader.NoteObject(obj, reader);
                }
                var num2 = reader.ReadUInt32();
                obj.teamId = num2;
                break;
            case 3:
            {
                if (obj == null)
                {
                    obj = new SoulProtocol.POnIviteMember();
                    ProtoReader.NoteObject(obj, reader);
                }
                var text = reader.ReadString();
                // A null string leaves any leader value already on the object untouched.
                if (text != null)
                    obj.leader = text;
                break;
            }
            case 4:
                if (obj == null)
                {
                    obj = new SoulProtocol.POnIviteMember();
                    ProtoReader.NoteObject(obj, reader);
                }
                // num2 was declared in the case 2 section, and a switch block shares one scope
                // across sections, so case 4 reuses it. Removing or moving that declaration would
                // stop this line from compiling.
                num2 = reader.ReadUInt32();
                obj.leaderForce = num2;
                break;
            default:
                if (obj == null)
                {
                    obj = new SoulProtocol.POnIviteMember();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnIviteMember();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes the player list as repeated field-1 sub-items, one header per player. There are no
    /// other known fields, so a null or empty list produces only extension data.
    /// </summary>
    private static void Write(SoulProtocol.POnNearbyPlayers obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnNearbyPlayers))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnNearbyPlayers), obj.GetType());
        var players = obj.players;
        if (players != null)
        {
            foreach (var player in players)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(player, writer);
                ProtoSerializer.Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated PTeamMember entries from field 1, adding each freshly read member to the
    /// existing list.
    /// </summary>
    private static SoulProtocol.POnNearbyPlayers Read(SoulProtocol.POnNearbyPlayers obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SoulProtocol.POnNearbyPlayers();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        var players = obj.players;
                        if (players == null)
                        {
                            players = new List<SoulProtocol.PTeamMember>();
                        }
                        var value = players;
                        int fieldNumber = reader.FieldNumber;
                        // The same do-while pattern as the team list: consecutive field-1 entries
                        // are consumed without returning to the outer switch.
                        do
                        {
                            var list = value;
                            var token = ProtoReader.StartSubItem(reader);
                            // Each member is read into a new object because null is passed as the
                            // starting instance.
                            var item = ProtoSerializer.Read((SoulProtocol.PTeamMember)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnNearbyPlayers();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnNearbyPlayers();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a single optional nested info as field 1. A null info produces a message holding only
    /// extension data.
    /// </summary>
    private static void Write(SoulProtocol.POnRefTeam obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnRefTeam))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnRefTeam), obj.GetType());
        var info = obj.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(info, writer);
            ProtoSerializer.Write(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 by merging into the existing info, the same way the invite reader does. Any
    /// other field number becomes extension data.
    /// </summary>
    private static SoulProtocol.POnRefTeam Read(SoulProtocol.POnRefTeam obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SoulProtocol.POnRefTeam();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The existing info is handed to the nested reader so repeated field-1
                        // chunks accumulate into one instance.
                        var current = obj.info;
                        var token = ProtoReader.StartSubItem(reader);
                        var read = ProtoSerializer.Read(current, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var info = read;
                        if (info != null)
                            obj.info = info;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnRefTeam();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnRefTeam();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes state as field 1, always present, even when zero.
    /// </summary>
    private static void Write(SoulProtocol.POnState obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnState))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnState), obj.GetType());
        var state = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(state, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into state; other fields are kept as extension data.
    /// </summary>
    private static SoulProtocol.POnState Read(SoulProtocol.POnState obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnState();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var num2 = reader.ReadUInt32();
                    obj.state = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnState();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnState();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes nick as field 1 only when it is non-null. An empty string is still written, as a
    /// header followed by a zero length.
    /// </summary>
    private static void Write(SoulProtocol.POnTeamFighterIn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnTeamFighterIn))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnTeamFighterIn), obj.GetType());
        var nick = obj.nick;
        if (nick != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(nick, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads nick from field 1, ignoring a null result so an earlier value is not cleared.
    /// </summary>
    private static SoulProtocol.POnTeamFighterIn Read(SoulProtocol.POnTeamFighterIn obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SoulProtocol.POnTeamFighterIn();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        var text = reader.ReadString();
                        if (text != null)
                            obj.nick = text;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnTeamFighterIn();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnTeamFighterIn();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the fighter-in message: one optional string field holding nick.
    /// </summary>
    private static void Write(SoulProtocol.POnTeamFighterLevel obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnTeamFighterLevel))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnTeamFighterLevel), obj.GetType());
        var nick = obj.nick;
        if (nick != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(nick, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads nick from field 1. A later occurrence of the field overwrites an earlier one because
    /// the case assigns directly.
    /// </summary>
    private static SoulProtocol.POnTeamFighterLevel Read(SoulProtocol.POnTeamFighterLevel obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SoulProtocol.POnTeamFighterLevel();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        var text = reader.ReadString();
                        if (text != null)
                            obj.nick = text;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnTeamFighterLevel();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnTeamFighterLevel();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// The message has no known fields, so only the preserved extension data is written.
    /// </summary>
    private static void Write(SoulProtocol.POnTeamStart obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnTeamStart))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnTeamStart), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// There are no known fields, so every header read goes straight into extension data, with no
    /// switch needed.
    /// </summary>
    private static SoulProtocol.POnTeamStart Read(SoulProtocol.POnTeamStart obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new SoulProtocol.POnTeamStart();
                ProtoReader.NoteObject(obj, reader);
            }
            // AppendExtensionData consumes the field whose header was just read; without it the
            // loop would stall on unread data.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnTeamStart();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes endTime as field 1, always present.
    /// </summary>
    private static void Write(SoulProtocol.POnTeamWaitTime obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.POnTeamWaitTime))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.POnTeamWaitTime), obj.GetType());
        var endTime = obj.endTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(endTime, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads endTime from field 1 and stores other fields as extension data.
    /// </summary>
    private static SoulProtocol.POnTeamWaitTime Read(SoulProtocol.POnTeamWaitTime obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnTeamWaitTime();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var num2 = reader.ReadUInt32();
                    obj.endTime = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.POnTeamWaitTime();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.POnTeamWaitTime();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes haveCount as field 1 and curId as field 2, both always present even when zero.
    /// </summary>
    private static void Write(SoulProtocol.PPurgatoryOnInit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.PPurgatoryOnInit))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.PPurgatoryOnInit), obj.GetType());
        var haveCount = obj.haveCount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(haveCount, writer);
        var curId = obj.curId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(curId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static SoulProtocol.PPurgatoryOnInit Read(SoulProtocol.PPurgatoryOnInit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // num2 is declared before the switch so both cases can share it.
            uint num2;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryOnInit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.haveCount = num2;
                    break;
                // A message holding only field 2 still gets an object from this branch, with
                // haveCount left at its default.
                case 2:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryOnInit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    num2 = reader.ReadUInt32();
                    obj.curId = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryOnInit();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.PPurgatoryOnInit();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes state as field 1, always present.
    /// </summary>
    private static void Write(SoulProtocol.PPurgatoryOnState obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.PPurgatoryOnState))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.PPurgatoryOnState), obj.GetType());
        var state = obj.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(state, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into state; unknown fields go to extension data.
    /// </summary>
    private static SoulProtocol.PPurgatoryOnState Read(SoulProtocol.PPurgatoryOnState obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryOnState();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var num2 = reader.ReadUInt32();
                    obj.state = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryOnState();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.PPurgatoryOnState();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes id as field 1, always present, so an id of 0 still sends the header byte 0x08
    /// followed by 0x00.
    /// </summary>
    private static void Write(SoulProtocol.PPurgatoryReqEnter obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.PPurgatoryReqEnter))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.PPurgatoryReqEnter), obj.GetType());
        var id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads id from field 1, keeping the last value if the field repeats.
    /// </summary>
    private static SoulProtocol.PPurgatoryReqEnter Read(SoulProtocol.PPurgatoryReqEnter obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryReqEnter();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var num2 = reader.ReadUInt32();
                    obj.id = num2;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new SoulProtocol.PPurgatoryReqEnter();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new SoulProtocol.PPurgatoryReqEnter();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// The message carries no known fields, so the output is just any preserved extension data,
    /// which may be empty.
    /// </summary>
    private static void Write(SoulProtocol.PPurgatoryReqInit obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.PPurgatoryReqInit))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.PPurgatoryReqInit), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field read is stored as extension data. An empty input returns a new empty instance.
    /// </summary>
    private static SoulProtocol.PPurgatoryReqInit Read(SoulProtocol.PPurgatoryReqInit obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new SoulProtocol.PPurgatoryReqInit();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new SoulProtocol.PPurgatoryReqInit();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes level_id, level_num and level_max as fields 1 to 3, each as an unsigned varint that
    /// is always present.
    /// </summary>
    private static void Write(SoulProtocol.PracticeInfoMsg obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoulProtocol.PracticeInfoMsg))
            ThrowUnexpectedSubtype(typeof(SoulProtocol.PracticeInfoMsg), obj.GetType());
        var levelId = obj.level_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(levelId, writer);
        var levelNum = obj.level_num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(levelNum, writer);
        var levelMax = obj.level_max;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(levelMax, writer);
        // Unknown fields kept on the object follow the three known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
