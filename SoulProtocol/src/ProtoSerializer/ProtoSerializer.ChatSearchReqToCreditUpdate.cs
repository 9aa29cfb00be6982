/*
 * Converts each chat, chip, city, click, command, naming, role and credit message to and from the
 * protobuf wire format, with one Write and, for most types, one Read overload per type. Each Write
 * rejects subclasses, emits the type's fields by number with a wire type, and ends by re-emitting
 * any unknown fields kept from an earlier read. Each Read loops over field headers and creates its
 * target on the first field, or at the end if there were none. It routes each known field number
 * to the matching member and keeps unknown numbers as extension data. Nested WorldMsg values go
 * through the WorldMsg overloads inside length-delimited sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// The nick field is written only when it is non-null, so a null nick is simply absent on the
	/// wire, while an empty string is still written as field 1 with zero length.
	/// </summary>
	private static void Write(SoulProtocol.ChatSearchReq value, ProtoWriter writer) {
		// The exact type must match: a derived instance throws here instead of being written with
		// only the base fields.
		if (value.GetType() != typeof(SoulProtocol.ChatSearchReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatSearchReq), value.GetType());
		var nick = value.nick; if (nick != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		// Fields that an earlier Read could not match are written back here, after the known
		// fields, so a message read and written again keeps them.
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// The value parameter may be null, which means "create a new instance". It may also be an
	/// existing instance, in which case incoming fields overwrite or extend it.
	/// </summary>
	private static SoulProtocol.ChatSearchReq Read(SoulProtocol.ChatSearchReq value, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns zero or less at the end of the message or of the current
		// sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0) {
			// The instance is created on the first field and registered with the reader through
			// NoteObject before any member is set.
			if (value == null) { global::SoulProtocol.ChatSearchReq created = new global::SoulProtocol.ChatSearchReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// A null from ReadString leaves the current nick untouched rather than clearing
				// it.
				case 1: { var text = reader.ReadString(); if (text != null) { value.nick = text; }} break;
				// Unrecognised field numbers are kept as extension data on the object instead of
				// being skipped, which is what the Write overload later re-emits.
				default: reader.AppendExtensionData(value); break;
			}
		}
		// A message with no fields at all still yields a fresh instance, so this method does not
		// return null when called with null.
		if (value == null) { global::SoulProtocol.ChatSearchReq created = new global::SoulProtocol.ChatSearchReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ChatWorldReq value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ChatWorldReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatWorldReq), value.GetType());
		// The text is written as field 1 only when txt is non-null.
		var txt = value.txt; if (txt != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(txt, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ChatWorldReq Read(SoulProtocol.ChatWorldReq value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ChatWorldReq created = new global::SoulProtocol.ChatWorldReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var text = reader.ReadString(); if (text != null) { value.txt = text; }} break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ChatWorldReq created = new global::SoulProtocol.ChatWorldReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ChatWorldRsp value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ChatWorldRsp)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChatWorldRsp), value.GetType());
		// Elements are written only when world_msg is a List<WorldMsg>; each element becomes its
		// own field-1 entry.
		var messages = value.world_msg; if (messages != null) {
			var list = messages as List<SoulProtocol.WorldMsg>; if (list != null) {
				foreach (var item in list) {
					// Each message gets its own header with the length-delimited wire type. Three
					// messages therefore produce three separate field-1 entries, not one combined
					// block.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem opens a length-prefixed region, the WorldMsg Write overload
					// fills it, and EndSubItem closes it with the final length. The three calls
					// must stay in this order and pairing.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ChatWorldRsp Read(SoulProtocol.ChatWorldRsp value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ChatWorldRsp created = new global::SoulProtocol.ChatWorldRsp(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// Consecutive field-1 entries are read in one pass: TryReadFieldHeader consumes
				// the next header only when it carries the same field number. Each entry is opened
				// as a sub-item and decoded by the WorldMsg Read overload, starting from null.
				case 1: { var list = value.world_msg; if (list == null) list = new List<SoulProtocol.WorldMsg>(); int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoReader.StartSubItem(reader); SoulProtocol.WorldMsg item = Read((SoulProtocol.WorldMsg)null, reader); ProtoReader.EndSubItem(token, reader); list.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ChatWorldRsp created = new global::SoulProtocol.ChatWorldRsp(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.Chip value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.Chip)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Chip), value.GetType());
		var id = value.id;
		// Both Chip fields are written unconditionally, so zero values still appear on the wire as
		// field 1 or 2 with a single zero byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		var state = value.state;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(state, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.Chip Read(SoulProtocol.Chip value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.Chip created = new global::SoulProtocol.Chip(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// Fields 1 and 2 are plain unsigned varints read into id and state. A repeated
				// field number simply overwrites the earlier value.
				case 1: { var number = reader.ReadUInt32(); value.id = number; } break;
				case 2: { var number = reader.ReadUInt32(); value.state = number; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.Chip created = new global::SoulProtocol.Chip(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ChipChooseMsg value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ChipChooseMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChipChooseMsg), value.GetType());
		var id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		// Chips are written unpacked: each uint gets its own field-2 header, so [5, 9] becomes two
		// field-2 varints. This happens only when chips is a List<uint>.
		var chips = value.chips; if (chips != null) {
			var list = chips as List<uint>; if (list != null) {
				foreach (var chip in list) {
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(chip, writer);
				}
			}
		}
		// Gold is omitted when it is zero. A reader then leaves gold at its default, so zero and
		// absent look the same.
		var gold = value.gold; if (gold != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(gold, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ChipChooseMsg Read(SoulProtocol.ChipChooseMsg value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ChipChooseMsg created = new global::SoulProtocol.ChipChooseMsg(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var number = reader.ReadUInt32(); value.id = number; } break;
				// Both encodings of a repeated uint are accepted. The unpacked form arrives as
				// Variant entries, each with its own field-2 header. The packed form arrives as
				// one length-delimited block, where HasSubValue keeps reading varints until the
				// block ends. For example, a packed block holding 3 and 7 gives two ReadUInt32
				// calls.
				case 2: { var list = value.chips; if (list == null) list = new List<uint>(); if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadUInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadUInt32()); ProtoReader.EndSubItem(token, reader); }} break;
				case 3: { var number = reader.ReadUInt32(); value.gold = number; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ChipChooseMsg created = new global::SoulProtocol.ChipChooseMsg(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ChipChooseReq value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ChipChooseReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ChipChooseReq), value.GetType());
		var id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		// The ten_times value is sent as a uint varint under field 2 even when it is zero.
		var tenTimes = value.ten_times;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(tenTimes, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ChipChooseReq Read(SoulProtocol.ChipChooseReq value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ChipChooseReq created = new global::SoulProtocol.ChipChooseReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var number = reader.ReadUInt32(); value.id = number; } break;
				// A later field-2 entry replaces any earlier ten_times value.
				case 2: { var number = reader.ReadUInt32(); value.ten_times = number; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ChipChooseReq created = new global::SoulProtocol.ChipChooseReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.CityArrived value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.CityArrived)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CityArrived), value.GetType());
		// City ids are written unpacked as field-1 varints, one header per id, and only when ids
		// is a List<uint>.
		var ids = value.ids; if (ids != null) {
			var list = ids as List<uint>; if (list != null) {
				foreach (var id in list) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(id, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.CityArrived Read(SoulProtocol.CityArrived value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.CityArrived created = new global::SoulProtocol.CityArrived(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// Field 1 accepts both unpacked Variant entries and a packed length-delimited
				// block of varints, read the same way as the chips list.
				case 1: { var list = value.ids; if (list == null) list = new List<uint>(); if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadUInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadUInt32()); ProtoReader.EndSubItem(token, reader); }} break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.CityArrived created = new global::SoulProtocol.CityArrived(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ClickItemMsg value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ClickItemMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ClickItemMsg), value.GetType());
		// Positions are signed ints written with WriteInt32. Under the protobuf int32 rules, a
		// negative position is sign-extended and takes ten bytes, whereas a small positive one
		// takes a single byte.
		var positions = value.pos; if (positions != null) {
			var list = positions as List<int>; if (list != null) {
				foreach (var position in list) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(position, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ClickItemMsg Read(SoulProtocol.ClickItemMsg value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ClickItemMsg created = new global::SoulProtocol.ClickItemMsg(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// This is the signed counterpart of the packed/unpacked handling: ReadInt32 is
				// used in both branches, so negative positions come back with their sign.
				case 1: { var list = value.pos; if (list == null) list = new List<int>(); if (reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadInt32()); ProtoReader.EndSubItem(token, reader); }} break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ClickItemMsg created = new global::SoulProtocol.ClickItemMsg(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.ClickItemReq value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.ClickItemReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ClickItemReq), value.GetType());
		// The all and pos fields are always written as int32 varints, fields 1 and 2, including
		// when they are zero.
		var all = value.all;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(all, writer);
		var position = value.pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(position, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.ClickItemReq Read(SoulProtocol.ClickItemReq value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.ClickItemReq created = new global::SoulProtocol.ClickItemReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var number = reader.ReadInt32(); value.all = number; } break;
				// Field 2 is stored in pos. Like all, it is a single value here, unlike the
				// repeated pos list of ClickItemMsg.
				case 2: { var number = reader.ReadInt32(); value.pos = number; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.ClickItemReq created = new global::SoulProtocol.ClickItemReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.Command value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.Command)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Command), value.GetType());
		// The command text is field 1, written only when non-null.
		var cmd = value.cmd; if (cmd != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(cmd, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.Command Read(SoulProtocol.Command value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.Command created = new global::SoulProtocol.Command(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				// A null string read leaves cmd unchanged.
				case 1: { var text = reader.ReadString(); if (text != null) { value.cmd = text; }} break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.Command created = new global::SoulProtocol.Command(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.CreateNameMsg value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.CreateNameMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CreateNameMsg), value.GetType());
		// The name is field 1 and is skipped entirely when null.
		var name = value.name; if (name != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.CreateNameMsg Read(SoulProtocol.CreateNameMsg value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.CreateNameMsg created = new global::SoulProtocol.CreateNameMsg(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var text = reader.ReadString(); if (text != null) { value.name = text; }} break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.CreateNameMsg created = new global::SoulProtocol.CreateNameMsg(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.CreateNameReq value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.CreateNameReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CreateNameReq), value.GetType());
		// Career is an unsigned varint in field 1, always written.
		var career = value.career;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(career, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.CreateNameReq Read(SoulProtocol.CreateNameReq value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.CreateNameReq created = new global::SoulProtocol.CreateNameReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var number = reader.ReadUInt32(); value.career = number; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.CreateNameReq created = new global::SoulProtocol.CreateNameReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	private static void Write(SoulProtocol.CreateRoleReq value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.CreateRoleReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CreateRoleReq), value.GetType());
		// Strings in fields 1 and 3 are optional and skipped when null. The numbers in fields 2
		// and 4 are always written, so the output stays in field order 1 to 4 when all are
		// present.
		var name = value.name; if (name != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		var career = value.career;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(career, writer);
		var uuid = value.uuid; if (uuid != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(uuid, writer);
		}
		var serverId = value.serverId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		// The serverId is a signed int32 under field 4, so a negative id costs ten bytes on the
		// wire.
		ProtoWriter.WriteInt32(serverId, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static SoulProtocol.CreateRoleReq Read(SoulProtocol.CreateRoleReq value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) { global::SoulProtocol.CreateRoleReq created = new global::SoulProtocol.CreateRoleReq(); ProtoReader.NoteObject(created, reader); value = created; }
			switch (field) {
				case 1: { var text = reader.ReadString(); if (text != null) { value.name = text; }} break;
				// Field numbers map one to one onto name, career, uuid and serverId. Unknown
				// numbers fall through to extension data.
				case 2: { var career = reader.ReadUInt32(); value.career = career; } break;
				case 3: { var text = reader.ReadString(); if (text != null) { value.uuid = text; }} break;
				case 4: { var serverId = reader.ReadInt32(); value.serverId = serverId; } break;
				default: reader.AppendExtensionData(value); break;
			}
		}
		if (value == null) { global::SoulProtocol.CreateRoleReq created = new global::SoulProtocol.CreateRoleReq(); ProtoReader.NoteObject(created, reader); value = created; }
		return value;
	}
	/// <summary>
	/// Both credit values are unsigned varints written without a zero check: credit goes to field 1
	/// and credit_max to field 2.
	/// </summary>
	private static void Write(SoulProtocol.CreditUpdate value, ProtoWriter writer) {
		if (value.GetType() != typeof(SoulProtocol.CreditUpdate)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CreditUpdate), value.GetType());
		var credit = value.credit;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(credit, writer);
		var creditMax = value.credit_max;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(creditMax, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}
}
