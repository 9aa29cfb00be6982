/*
 * Converts a set of message types to and from the protobuf wire format by hand for this TypeModel.
 * Each Write overload sends an object's fields to a ProtoWriter as numbered fields. Each Read
 * overload rebuilds an object from a ProtoReader, or merges into one it is given. Nested messages
 * are written between StartSubItem and EndSubItem and read back by a recursive call to the
 * matching overload, so Write and Read for a type must agree on field numbers and wire types.
 * Fields a reader does not know are kept as extension data on the object and written back out at
 * the end of Write.
 */
using SoulProtocol;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
    #region Write methods
    /// <summary>
    /// Writes a Role as field 1 id, field 2 nick and field 3 rank, in that order, matching the case
    /// labels in the Role reader.
    /// </summary>
    private static void Write(PWarFameCourseRsp.Role obj, ProtoWriter writer)
    {
        // GetType is compared exactly, so an instance of a derived type goes to
        // ThrowUnexpectedSubtype and is not written with only the fields known here.
        if(((object)obj).GetType() != typeof(PWarFameCourseRsp.Role)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameCourseRsp.Role), ((object)obj).GetType());
        uint val = obj.id;
        // The uint is written even when it is zero, so field 1 is always present. The header for
        // field 1 with wire type Variant encodes as the byte 0x08, and a value of 300 then follows
        // as the varint bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        string field = obj.nick;
        // A null nick writes nothing, so the reader leaves the target's nick as it was. An empty
        // string still writes a header and a zero length.
        if (field != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(field, writer);
        }
        uint val1 = obj.rank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val1, writer);
        // Called after all known fields, so unknown fields captured while reading go back out
        // after them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes the single field day as field 1; zero is still written.
    /// </summary>
    private static void Write(PWarFameDayReq obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameDayReq)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameDayReq), ((object)obj).GetType());
        uint val = obj.day;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes period, today, last, teams and title as fields 1 to 5 in ascending order. Fields 3
    /// and 5 share the PWarFameRole overload and field 4 uses the PWarFameFightTeam one.
    /// </summary>
    private static void Write(PWarFameDayRsp obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameDayRsp)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameDayRsp), ((object)obj).GetType());
        uint val = obj.period;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        uint val1 = obj.today;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val1, writer);
        PWarFameRole field = obj.last;
        // A null role is skipped entirely, header included, so no empty sub-message appears on the
        // wire.
        if (field != null)
        {
            // StartSubItem must come before the nested Write and EndSubItem after it, because the
            // token ties the two together to frame the embedded message. The header for field 3
            // with String wire type is the byte 0x1A.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(field, writer);
            Write(field, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<PWarFameFightTeam> list = obj.teams;
        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        if (list != null)
        {
            List<PWarFameFightTeam>.Enumerator enumerator = list.GetEnumerator();
            while(enumerator.MoveNext())
            {
                PWarFameFightTeam current = enumerator.Current;
                // Each element gets its own field 4 header, so the repeated field is not packed.
                // This matches the reader's do-while loop, which takes consecutive field 4 entries
                // one by one.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // title is written after the teams, which the reader does not depend on, since it
        // dispatches on the field number.
        PWarFameRole field1 = obj.title;
        if (field1 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(field1, writer);
            Write(field1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes only info as field 1, framed as a sub-message; when info is null the message carries
    /// just its extension data.
    /// </summary>
    private static void Write(PWarFameFightDoneRsp obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameFightDoneRsp)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameFightDoneRsp), ((object)obj).GetType());
        PReport report = obj.info;
        if (report != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(report, writer);
            Write(report, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes role1 and role2 as sub-messages in fields 1 and 2, then winner, teamId and state as
    /// fields 3 to 5.
    /// </summary>
    private static void Write(PWarFameFightTeam obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameFightTeam)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameFightTeam), ((object)obj).GetType());
        PWarFameRole field = obj.role1;
        // Each role is skipped on its own when null, so a team may carry one, both or neither.
        if (field != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(field, writer);
            Write(field, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        PWarFameRole field1 = obj.role2;
        if (field1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(field1, writer);
            Write(field1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The three uint fields are always written, so a zero winner or state still appears on the
        // wire.
        uint val = obj.winner;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        uint val1 = obj.teamId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val1, writer);
        uint val2 = obj.state;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes day as field 1 and teamId as field 2, both always present.
    /// </summary>
    private static void Write(PWarFameGuessInfoReq obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameGuessInfoReq)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameGuessInfoReq), ((object)obj).GetType());
        uint val = obj.day;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        uint val1 = obj.teamId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val1, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes four uints as fields 1 to 4, then team as a sub-message in field 5 when it is not
    /// null.
    /// </summary>
    private static void Write(PWarFameGuessInfoRsp obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameGuessInfoRsp)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameGuessInfoRsp), ((object)obj).GetType());
        uint val = obj.period;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        uint val1 = obj.today;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val1, writer);
        uint val2 = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val2, writer);
        uint val3 = obj.times;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val3, writer);
        PWarFameFightTeam field = obj.team;
        if (field != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(field, writer);
            Write(field, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes the single field id as field 1.
    /// </summary>
    private static void Write(PWarFameGuessReq obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameGuessReq)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameGuessReq), ((object)obj).GetType());
        uint val = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes each report as its own field 1 entry, then time as field 2. The reports therefore
    /// come before time on the wire.
    /// </summary>
    private static void Write(PWarFameReportRsq obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameReportRsq)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameReportRsq), ((object)obj).GetType());
        List<PReport> list = obj.reports;
        if (list != null)
        {
            List<PReport>.Enumerator enumerator = list.GetEnumerator();
            // The order of the list is kept, and the reader appends entries in the order they
            // arrive.
            while(enumerator.MoveNext())
            {
                PReport current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        uint val = obj.time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes time as field 1; this message and PWarFameReportRsq use different field numbers for
    /// time.
    /// </summary>
    private static void Write(PWarFameReqortReq obj, ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(PWarFameReqortReq)) TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameReqortReq), ((object)obj).GetType());
        uint val = obj.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(val, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
    #region Read methods
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the current message
    /// or sub-item. obj may be an existing instance to merge into; when it is null it stays null
    /// until the first field arrives.
    /// </summary>
    private static PWarFameCourseRsp.Role Read(PWarFameCourseRsp.Role obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // The instance is created lazily and handed to NoteObject at once, before any of
                // its fields are set.
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameCourseRsp.Role(), reader);
                uint val = reader.ReadUInt32();
                // A repeated occurrence of a scalar field overwrites the earlier value, so the
                // last one on the wire wins.
                obj.id = val;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameCourseRsp.Role(), reader);
                string s = reader.ReadString();
                // The null check keeps the existing nick when ReadString yields null.
                if(s != null) obj.nick = s;
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameCourseRsp.Role(), reader);
                uint val1 = reader.ReadUInt32();
                obj.rank = val1;
                break;
            // An unrecognized field number is not dropped: its data is kept on obj and written
            // again by AppendExtensionData in Write.
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameCourseRsp.Role(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message never enters the loop, so this still returns a fresh instance rather
        // than null.
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameCourseRsp.Role(), reader);
        return obj;
    }
    /// <summary>
    /// Reads day from field 1; anything else becomes extension data.
    /// </summary>
    private static PWarFameDayReq Read(PWarFameDayReq obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayReq(), reader);
                uint val = reader.ReadUInt32();
                obj.day = val;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayReq(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayReq(), reader);
        return obj;
    }
    /// <summary>
    /// Mirrors the PWarFameDayRsp writer, dispatching on field numbers 1 to 5 in whatever order
    /// they arrive.
    /// </summary>
    private static PWarFameDayRsp Read(PWarFameDayRsp obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                uint val = reader.ReadUInt32();
                obj.period = val;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                uint val1 = reader.ReadUInt32();
                obj.today = val1;
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                // The current last is passed in, so a second field 3 entry merges into the same
                // role rather than replacing it.
                PWarFameRole field1 = obj.last;
                SubItemToken key = ProtoReader.StartSubItem(reader);
                PWarFameRole val2 = Read(field1, reader);
                ProtoReader.EndSubItem(key, reader);
                // Assigned only when the nested read returns non-null, so an existing value is
                // never cleared here.
                if(val2 != null) obj.last = val2;
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                List<PWarFameFightTeam> teams = obj.teams;
                if(teams == null) teams = new List<PWarFameFightTeam>();
                // The field number is captured because TryReadFieldHeader checks whether the very
                // next header has the same number. For example, three consecutive field 4 entries
                // are all consumed in this one pass of case 4; a different header stops the loop
                // and is handled by the outer while.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PWarFameFightTeam> list = teams;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element is read into a new object (null is passed), so list items are
                    // never merged with one another.
                    PWarFameFightTeam item = Read((PWarFameFightTeam)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                PWarFameRole field2 = obj.title;
                SubItemToken key1 = ProtoReader.StartSubItem(reader);
                PWarFameRole val3 = Read(field2, reader);
                ProtoReader.EndSubItem(key1, reader);
                if(val3 != null) obj.title = val3;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameDayRsp(), reader);
        return obj;
    }
    /// <summary>
    /// Reads info from field 1, merging into any existing report.
    /// </summary>
    private static PWarFameFightDoneRsp Read(PWarFameFightDoneRsp obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightDoneRsp(), reader);
                PReport field1 = obj.info;
                SubItemToken key = ProtoReader.StartSubItem(reader);
                PReport val = Read(field1, reader);
                ProtoReader.EndSubItem(key, reader);
                // Keeps the existing info when the nested read returns null.
                if(val != null) obj.info = val;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightDoneRsp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightDoneRsp(), reader);
        return obj;
    }
    /// <summary>
    /// Dispatches fields 1 to 5 of a team; field 1 and field 2 are both roles read through the
    /// PWarFameRole overload.
    /// </summary>
    private static PWarFameFightTeam Read(PWarFameFightTeam obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            // key and val are declared outside the switch so cases 1 and 2 can share them; each
            // case reassigns them before use.
            SubItemToken key;
            PWarFameRole val;
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                PWarFameRole field1 = obj.role1;
                key = ProtoReader.StartSubItem(reader);
                val = Read(field1, reader);
                ProtoReader.EndSubItem(key, reader);
                // role1 and role2 follow the same merge rule: the existing role is passed in and
                // replaced only by a non-null result.
                if(val != null) obj.role1 = val;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                PWarFameRole field2 = obj.role2;
                key = ProtoReader.StartSubItem(reader);
                val = Read(field2, reader);
                ProtoReader.EndSubItem(key, reader);
                if(val != null) obj.role2 = val;
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                uint val1 = reader.ReadUInt32();
                // winner, teamId and state are plain overwrites, with the last occurrence winning.
                obj.winner = val1;
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                uint val2 = reader.ReadUInt32();
                obj.teamId = val2;
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                uint val3 = reader.ReadUInt32();
                obj.state = val3;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameFightTeam(), reader);
        return obj;
    }
    /// <summary>
    /// Reads day from field 1 and teamId from field 2, the reverse pairing of nothing: both are
    /// simple overwrites.
    /// </summary>
    private static PWarFameGuessInfoReq Read(PWarFameGuessInfoReq obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoReq(), reader);
                uint val = reader.ReadUInt32();
                obj.day = val;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoReq(), reader);
                uint val1 = reader.ReadUInt32();
                obj.teamId = val1;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoReq(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoReq(), reader);
        return obj;
    }
    /// <summary>
    /// Reads four uints from fields 1 to 4 and a team sub-message from field 5.
    /// </summary>
    private static PWarFameGuessInfoRsp Read(PWarFameGuessInfoRsp obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                uint val = reader.ReadUInt32();
                obj.period = val;
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                uint val1 = reader.ReadUInt32();
                obj.today = val1;
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                uint val2 = reader.ReadUInt32();
                obj.num = val2;
                break;
            case 4:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                uint val3 = reader.ReadUInt32();
                obj.times = val3;
                break;
            case 5:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                PWarFameFightTeam field1 = obj.team;
                SubItemToken key = ProtoReader.StartSubItem(reader);
                // The existing team is passed to the team reader, so repeated field 5 entries are
                // merged into one object.
                PWarFameFightTeam val4 = Read(field1, reader);
                ProtoReader.EndSubItem(key, reader);
                if(val4 != null) obj.team = val4;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessInfoRsp(), reader);
        return obj;
    }
    /// <summary>
    /// Reads id from field 1; an empty message yields an instance whose id keeps its initial value.
    /// </summary>
    private static PWarFameGuessReq Read(PWarFameGuessReq obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessReq(), reader);
                uint val = reader.ReadUInt32();
                obj.id = val;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessReq(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameGuessReq(), reader);
        return obj;
    }
    /// <summary>
    /// Reads repeated reports from field 1 and time from field 2.
    /// </summary>
    private static PWarFameReportRsq Read(PWarFameReportRsq obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameReportRsq(), reader);
                List<PReport> reports = obj.reports;
                if(reports == null) reports = new List<PReport>();
                // As with teams, consecutive field 1 entries are read in one pass, and a later run
                // of field 1 after another field enters this case again.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<PReport> list = reports;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each report is read into a new instance and appended in wire order.
                    PReport item = Read((PReport)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameReportRsq(), reader);
                uint val = reader.ReadUInt32();
                // time overwrites any earlier value, so only the last field 2 counts.
                obj.time = val;
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new PWarFameReportRsq(), reader);
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // Guarantees a non-null result even when the input held no fields.
        if(obj == null) ProtoReader.NoteObject(obj = new PWarFameReportRsq(), reader);
        return obj;
    }
    #endregion
}
