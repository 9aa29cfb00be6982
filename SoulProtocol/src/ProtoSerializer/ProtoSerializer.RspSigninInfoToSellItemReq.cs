/*
 * Converts a set of message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, as part of a partial TypeModel. Each message type has a static
 * Write that emits its fields in field-number order and then any stored extension data, and a
 * static Read that loops over field headers and dispatches on the field number. Read accepts an
 * existing instance or null; when given null it creates the instance at the first field, or at the
 * end if no field arrives, and registers it with NoteObject. Field numbers a type does not map are
 * kept as extension data on the object, so a later Write emits them again. Nested PSection items
 * are framed with StartSubItem/EndSubItem and handed to the PSection overloads of Write and Read.
 */
using System;
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// All six fields are written unconditionally, even when zero or false. For example, cycle = 0
	/// still produces the header byte 0x08 ((1 &lt;&lt; 3) | 0 for a varint) followed by the value
	/// byte 0x00. compensation_day's header is (6 &lt;&lt; 3) = 0x30.
	/// </summary>
	private static void Write(SoulProtocol.RspSigninInfo obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact runtime type goes on to serialization. Any derived type is passed to
		// ThrowUnexpectedSubtype before any field is written.
		if (obj.GetType()!=typeof(SoulProtocol.RspSigninInfo)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RspSigninInfo), obj.GetType());
		int cycle = obj.cycle;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(cycle, writer);
		int day = obj.day;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(day, writer);
		int next_refresh = obj.next_refresh;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(next_refresh, writer);
		bool is_show = obj.is_show;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(is_show, writer);
		bool is_got = obj.is_got;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(is_got, writer);
		int compensation_day = obj.compensation_day;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(compensation_day, writer);
		// Unmapped fields captured by an earlier Read are written after the known fields. They
		// therefore come back out in the same place they would be found on the next read.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields may arrive in any order. If a scalar field appears twice, the later value overwrites
	/// the earlier one. The loop ends when ReadFieldHeader returns 0, which marks the end of the
	/// message or current sub-item. When an existing obj is passed in, fields absent from the
	/// payload keep their current values.
	/// </summary>
	private static SoulProtocol.RspSigninInfo Read(SoulProtocol.RspSigninInfo obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				// The instance is created lazily on the first field seen and registered with the
				// reader through NoteObject before any field is assigned. Every case repeats this
				// guard, because any field may be the first one to arrive.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				obj.cycle = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				obj.day = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				obj.next_refresh = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				// A boolean travels as a varint, so true is the single byte 0x01 after the header
				// 0x20 for field 4.
				obj.is_show = reader.ReadBoolean();
				continue;
			case 5:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				obj.is_got = reader.ReadBoolean();
				continue;
			case 6:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				obj.compensation_day = reader.ReadInt32();
				continue;
			// An unknown field number, for example 7 on this message, is not skipped. It is stored
			// on obj through AppendExtensionData so that Write can emit it again.
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		// An empty payload with no fields still yields a new instance rather than null.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RspSigninInfo(), reader);
		return obj;
	}
	/// <summary>
	/// The repeated int32 list is written unpacked, with one header per element. For example, runes
	/// [3, 5] becomes 08 03 08 05. A null list and an empty list both write nothing for field 1.
	/// </summary>
	private static void Write(SoulProtocol.RuneListMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.RuneListMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RuneListMsg), obj.GetType());
		if(obj.runes != null) {	 foreach (var prop in obj.runes) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(prop, writer); }}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.RuneListMsg Read(SoulProtocol.RuneListMsg obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RuneListMsg(), reader);
				var runesList = obj.runes == null ? new System.Collections.Generic.List<int>() : obj.runes;
				// Both encodings of a repeated scalar are accepted. In the packed form (wire type
				// String), values are read until the length-delimited sub-item is exhausted.
				// Otherwise the current value and any immediately following entries with the same
				// field number are read one by one.
				if (reader.WireType == ProtoBuf.WireType.String) { ProtoBuf.SubItemToken to = ProtoBuf.ProtoReader.StartSubItem(reader); while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
					// TryReadFieldHeader(diff) only consumes the next header if it carries the
					// same field number held in diff. On a different field, the do-loop stops and
					// the outer while loop reads that header normally.
					runesList.Add(reader.ReadInt32());} ProtoBuf.ProtoReader.EndSubItem(to, reader);} else { int diff = reader.FieldNumber; do { runesList.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(diff));
				}
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RuneListMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RuneListMsg(), reader);
		return obj;
	}
	/// <summary>
	/// This type maps no fields of its own. A fresh instance with no extension data therefore
	/// serializes to zero bytes.
	/// </summary>
	private static void Write(SoulProtocol.RuneListReq obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.RuneListReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.RuneListReq), obj.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no mapped fields, the switch has only the default case, so every incoming field is
	/// stored as extension data.
	/// </summary>
	private static SoulProtocol.RuneListReq Read(SoulProtocol.RuneListReq obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RuneListReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.RuneListReq(), reader);
		return obj;
	}
	/// <summary>
	/// Same unpacked layout as runes, but values are unsigned varints. For example, honor_id [300]
	/// becomes 08 AC 02, since 300 splits into the 7-bit groups 0x2C (with the continuation bit
	/// set, giving 0xAC) and 0x02.
	/// </summary>
	private static void Write(SoulProtocol.SaveFameHallSelfReq obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SaveFameHallSelfReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SaveFameHallSelfReq), obj.GetType());
		if(obj.honor_id != null) {	 foreach (var prop in obj.honor_id) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(prop, writer); }}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SaveFameHallSelfReq Read(SoulProtocol.SaveFameHallSelfReq obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SaveFameHallSelfReq(), reader);
				var honor_idList = obj.honor_id == null ? new System.Collections.Generic.List<uint>() : obj.honor_id;
				// The reading mirrors the runes case: a length-delimited packed block or
				// consecutive unpacked entries, read as uint32.
				if (reader.WireType == ProtoBuf.WireType.String) { ProtoBuf.SubItemToken to = ProtoBuf.ProtoReader.StartSubItem(reader); while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
					honor_idList.Add(reader.ReadUInt32());} ProtoBuf.ProtoReader.EndSubItem(to, reader);} else { int diff = reader.FieldNumber; do { honor_idList.Add(reader.ReadUInt32());} while (reader.TryReadFieldHeader(diff));
				}
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SaveFameHallSelfReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SaveFameHallSelfReq(), reader);
		return obj;
	}
	/// <summary>
	/// A single int32 field, written even when score is 0.
	/// </summary>
	private static void Write(SoulProtocol.ScoreUpdate obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.ScoreUpdate)) ThrowUnexpectedSubtype(typeof(SoulProtocol.ScoreUpdate), obj.GetType());
		int score = obj.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(score, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.ScoreUpdate Read(SoulProtocol.ScoreUpdate obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.ScoreUpdate(), reader);
				obj.score = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.ScoreUpdate(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.ScoreUpdate(), reader);
		return obj;
	}
	/// <summary>
	/// result is always written, but fields 2 to 7 are skipped when they hold their default value.
	/// For example, result 1 with id 0 and an empty name produces only 08 01. On reading, a skipped
	/// field leaves the instance's current value untouched.
	/// </summary>
	private static void Write(SoulProtocol.SearchRoleMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SearchRoleMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SearchRoleMsg), obj.GetType());
		int result = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(result, writer);
		uint id = obj.id;
		if (id != default(uint)) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }
		uint tid = obj.tid;
		if (tid != default(uint)) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(tid, writer); }
		uint level = obj.level;
		if (level != default(uint)) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(level, writer); }
		string name = obj.name;
		// Both a null name and an empty name are omitted, so a reader never sees field 5 for
		// either case.
		if (name != null && name != string.Empty) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(name, writer); }
		int scene = obj.scene;
		if (scene != default(int)) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(scene, writer); }
		int relative = obj.relative;
		if (relative != default(int)) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(relative, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SearchRoleMsg Read(SoulProtocol.SearchRoleMsg obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				obj.result = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				uint id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				uint tid = reader.ReadUInt32();
				obj.tid = tid;
				continue;
			case 4:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				uint level = reader.ReadUInt32();
				obj.level = level;
				continue;
			case 5:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				// The null check means a null from ReadString never overwrites a name the instance
				// already holds.
				var nameString = reader.ReadString();
				if (nameString != null) obj.name = nameString;
				continue;
			case 6:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				obj.scene = reader.ReadInt32();
				continue;
			case 7:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				obj.relative = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleMsg(), reader);
		return obj;
	}
	/// <summary>
	/// Unlike SearchRoleMsg, an empty name is still written here, as header 0x0A followed by length
	/// 0. Only a null name is omitted.
	/// </summary>
	private static void Write(SoulProtocol.SearchRoleReq obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SearchRoleReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SearchRoleReq), obj.GetType());
		string name = obj.name;
		if (name != null) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(name, writer); }
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SearchRoleReq Read(SoulProtocol.SearchRoleReq obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleReq(), reader);
				var nameString = reader.ReadString();
				if (nameString != null) obj.name = nameString;
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SearchRoleReq(), reader);
		return obj;
	}
	private static void Write(SoulProtocol.SectionInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SectionInfoMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SectionInfoMsg), obj.GetType());
		// Each element becomes a length-delimited sub-message under header 0x0A (field 1, wire
		// type String). StartSubItem opens the frame, the PSection overload of Write fills it, and
		// EndSubItem closes it with the returned token. The cast selects the PSection overload.
		if(obj.section != null) {	 foreach (var prop in obj.section) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken task = ProtoBuf.ProtoWriter.StartSubItem(prop, writer);
		Write((SoulProtocol.PSection) prop, writer);
		ProtoBuf.ProtoWriter.EndSubItem(task, writer);
		 }}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SectionInfoMsg Read(SoulProtocol.SectionInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionInfoMsg(), reader);
				var sectionList = obj.section == null ? new System.Collections.Generic.List<SoulProtocol.PSection>() : obj.section;
				// Repeated messages are read one sub-item at a time. Each call to Read with null
				// makes the PSection overload create its own instance. TryReadFieldHeader keeps
				// consuming consecutive field-1 entries. StartSubItem and EndSubItem must bracket
				// each item so the inner Read stops at the item's end.
				int diff = reader.FieldNumber; do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); SoulProtocol.PSection item = Read((SoulProtocol.PSection) null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); sectionList.Add(item);} while (reader.TryReadFieldHeader(diff));
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionInfoMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionInfoMsg(), reader);
		return obj;
	}
	/// <summary>
	/// All three fields are always written. A negative int32 such as offset = -1 is sign-extended
	/// to a ten-byte varint, while 0 costs a single byte after its header.
	/// </summary>
	private static void Write(SoulProtocol.SectionRewardMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SectionRewardMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SectionRewardMsg), obj.GetType());
		uint id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		int offset = obj.offset;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(offset, writer);
		int ret = obj.ret;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(ret, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SectionRewardMsg Read(SoulProtocol.SectionRewardMsg obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardMsg(), reader);
				// The id is read as an unsigned varint to match WriteUInt32 in the matching Write.
				uint id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardMsg(), reader);
				obj.offset = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardMsg(), reader);
				obj.ret = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardMsg(), reader);
		return obj;
	}
	/// <summary>
	/// Shares field numbers 1 and 2 and their wire types with SectionRewardMsg, but has no field 3.
	/// </summary>
	private static void Write(SoulProtocol.SectionRewardReq obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SectionRewardReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SectionRewardReq), obj.GetType());
		uint id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		int offset = obj.offset;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(offset, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SectionRewardReq Read(SoulProtocol.SectionRewardReq obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardReq(), reader);
				uint id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardReq(), reader);
				obj.offset = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SectionRewardReq(), reader);
		return obj;
	}
	/// <summary>
	/// A single int32 field, always written, so money = 0 still produces 08 00.
	/// </summary>
	private static void Write(SoulProtocol.SellItemMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SellItemMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SellItemMsg), obj.GetType());
		int money = obj.money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(money, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SellItemMsg Read(SoulProtocol.SellItemMsg obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemMsg(), reader);
				obj.money = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemMsg(), reader);
		return obj;
	}
	/// <summary>
	/// The local num_1 carries obj.num into the writer under field 2, after pos under field 1.
	/// </summary>
	private static void Write(SoulProtocol.SellItemReq obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType()!=typeof(SoulProtocol.SellItemReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.SellItemReq), obj.GetType());
		int pos = obj.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
		int num_1 = obj.num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num_1, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.SellItemReq Read(SoulProtocol.SellItemReq obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num)
		{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemReq(), reader);
				obj.pos = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemReq(), reader);
				// obj.num is the message field. It is separate from the local num, which holds the
				// field number currently being dispatched.
				obj.num = reader.ReadInt32();
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.SellItemReq(), reader);
		return obj;
	}
}
