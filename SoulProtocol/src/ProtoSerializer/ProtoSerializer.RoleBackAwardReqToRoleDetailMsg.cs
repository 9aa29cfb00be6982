/*
 * Encodes and decodes RoleBackAwardReq, RoleCellSkillInfo and RoleDetailMsg, with its nested Item,
 * Hole and Partner records, in the protobuf wire format. Each Write emits its fields in ascending
 * field-number order and then appends any retained extension data. Each Read loops over field
 * headers until the current message or sub-item ends. Nested and repeated messages are bracketed
 * by StartSubItem and EndSubItem. The Reads create their object lazily, so they either build a new
 * instance or merge into one passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    	/// <summary>
    	/// Emits req_type as field 1 with varint wire type, then any retained unknown fields. The
    	/// field is written even when it is zero. A value of 300 goes out as the header byte 0x08
    	/// followed by the varint bytes 0xAC 0x02.
    	/// </summary>
    	private static void Write(SoulProtocol.RoleBackAwardReq message, ProtoWriter writer) {
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
		// before anything is written, because this method handles only the declared fields.
		if(message.GetType() != typeof(SoulProtocol.RoleBackAwardReq)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleBackAwardReq), message.GetType());
		}
		uint reqType = (uint)message.req_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(reqType, writer);
		// Writes back any fields the object stored as extension data when it was read, so unknown
		// fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero, which marks the end of the current message
	/// or sub-item. The message argument may be null, in which case an instance is created on
	/// demand; otherwise it is an existing object into which the fields are merged.
	/// </summary>
	private static SoulProtocol.RoleBackAwardReq Read(SoulProtocol.RoleBackAwardReq message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				// Creation is deferred to the first field, and NoteObject registers the new
				// instance with the reader before its fields are filled in.
				if(message == null) {
					SoulProtocol.RoleBackAwardReq created = new SoulProtocol.RoleBackAwardReq();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// A repeated field 1 simply overwrites req_type, so the last occurrence in the
				// stream wins.
				message.req_type = (uint)reader.ReadUInt32();
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleBackAwardReq created = new SoulProtocol.RoleBackAwardReq();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Any field number other than 1 is not discarded but stored on the message as
				// extension data, which the Write above appends back.
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		// Reached with message still null when the input held no fields at all, so the caller
		// still receives a fresh instance rather than null.
		if(message == null) {
			SoulProtocol.RoleBackAwardReq created = new SoulProtocol.RoleBackAwardReq();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes id as field 1 and lv as field 2, both unconditionally, then any retained extension
	/// data. For id 5 and lv 3 the body is the four bytes 0x08 0x05 0x10 0x03.
	/// </summary>
	private static void Write(SoulProtocol.RoleCellSkillInfo message, ProtoWriter writer) {
		if(message.GetType() != typeof(SoulProtocol.RoleCellSkillInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleCellSkillInfo), message.GetType());
		}
		uint id = (uint)message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint lv = (uint)message.lv;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(lv, writer);
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Uses the same loop as the award request reader. Fields 1 and 2 set id and lv in whatever
	/// order they arrive, later duplicates overwrite earlier ones, and other numbers go to
	/// extension data.
	/// </summary>
	private static SoulProtocol.RoleCellSkillInfo Read(SoulProtocol.RoleCellSkillInfo message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				if(message == null) {
					SoulProtocol.RoleCellSkillInfo created = new SoulProtocol.RoleCellSkillInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.id = (uint)reader.ReadUInt32();
				break;
			case 2:
				if(message == null) {
					SoulProtocol.RoleCellSkillInfo created = new SoulProtocol.RoleCellSkillInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.lv = (uint)reader.ReadUInt32();
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleCellSkillInfo created = new SoulProtocol.RoleCellSkillInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		if(message == null) {
			SoulProtocol.RoleCellSkillInfo created = new SoulProtocol.RoleCellSkillInfo();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes the role detail fields in ascending field-number order. The scalar fields 1, 2, 3, 5,
	/// 6, 7 and 11 are always emitted, while the string, list and nested-message fields are emitted
	/// only when present.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg message, ProtoWriter writer) {
		if(message.GetType() != typeof(SoulProtocol.RoleDetailMsg)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg), message.GetType());
		}
		uint id = (uint)message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint tid = (uint)message.tid;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(tid, writer);
		uint level = (uint)message.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(level, writer);
		// A null name omits field 4 entirely, but an empty string is still written as a
		// zero-length field, unlike guildname below.
		if(message.name != null) {
			string name = message.name;
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// relative, force and online go through WriteInt32, so a negative value such as -1 is
		// sign-extended and takes ten varint bytes rather than one.
		int relative = (int)message.relative;
		ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
		ProtoWriter.WriteInt32(relative, writer);
		int force = (int)message.force;
		ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
		ProtoWriter.WriteInt32(force, writer);
		int online = (int)message.online;
		ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
		ProtoWriter.WriteInt32(online, writer);
		// Each list element gets its own field-8 header and length-prefixed body. A list of three
		// items produces three separate field-8 entries, and an empty list produces nothing.
		if(message.equipment != null) {
			System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item> equipment = message.equipment;
			foreach(SoulProtocol.RoleDetailMsg.Item item in equipment) {
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				// StartSubItem reserves the length prefix and EndSubItem fills it in once the
				// nested Write returns. Each StartSubItem must therefore be closed with its own
				// token before the next sibling starts.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The avatar is a single embedded message under field 9, written through the PAvatar
		// overload of Write.
		if(message.avatar != null) {
			SoulProtocol.PAvatar avatar = message.avatar;
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
			Write(avatar, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if(message.stage_reward != null) {
			System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.StageReward> stageRewards = message.stage_reward;
			foreach(SoulProtocol.RoleDetailMsg.StageReward reward in stageRewards) {
				ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// vipbadgelv is emitted even when zero, like the other scalar fields of this message.
		uint vipBadgeLevel = (uint)message.vipbadgelv;
		ProtoWriter.WriteFieldHeader(11, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(vipBadgeLevel, writer);
		// The partner block is nested as field 12 through the Partner overload further down, which
		// in turn nests its own equipment and souls lists.
		if(message.partner != null) {
			SoulProtocol.RoleDetailMsg.Partner partner = message.partner;
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(partner, writer);
			Write(partner, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// guildname is skipped both when null and when empty. A reader then never sees field 13
		// for such a role and keeps whatever guildname the target object already had.
		if(message.guildname != null && message.guildname != "") {
			string guildName = message.guildname;
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(guildName, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Mirrors the Write above. Each case handles one field number, nested messages are read
	/// between StartSubItem and EndSubItem so the nested Read stops at that sub-item's length, and
	/// unknown numbers become extension data.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg Read(SoulProtocol.RoleDetailMsg message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.id = (uint)reader.ReadUInt32();
				break;
			case 2:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.tid = (uint)reader.ReadUInt32();
				break;
			case 3:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.level = (uint)reader.ReadUInt32();
				break;
			case 4:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// The string read replaces any name already on a merged object. A zero-length
					// field yields an empty name rather than leaving the old one.
					string name = reader.ReadString();
					if(name != null) {
						message.name = name;
					}
				}
				break;
			case 5:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.relative = (int)reader.ReadInt32();
				break;
			case 6:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.force = (int)reader.ReadInt32();
				break;
			case 7:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.online = (int)reader.ReadInt32();
				break;
			case 8:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item> equipment = message.equipment;
					SubItemToken token;
					if(equipment == null) {
						equipment = new System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item>();
					}
					// The field number is captured so the loop below can keep consuming
					// consecutive entries with the same number without going back through the
					// outer switch.
					int number = reader.FieldNumber;
					// Each pass reads one length-prefixed Item, passing null so that Read creates
					// a new object. TryReadFieldHeader only advances when the next header carries
					// the same field number. For three adjacent field-8 entries the loop runs
					// three times, and a header with a different number is left for the outer
					// while loop.
					do {
						token = ProtoReader.StartSubItem(reader);
						SoulProtocol.RoleDetailMsg.Item item = Read((SoulProtocol.RoleDetailMsg.Item)null, reader);
						ProtoReader.EndSubItem(token, reader);
						equipment.Add(item);
					} while(reader.TryReadFieldHeader(number));
				}
				break;
			case 9:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// The current avatar is handed to the nested Read rather than null, and the
					// result is stored back only when it is non-null.
					SoulProtocol.PAvatar avatar = message.avatar;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SoulProtocol.PAvatar read = Read(avatar, reader);
					ProtoReader.EndSubItem(token, reader);
					if(read != null) {
						message.avatar = read;
					}
				}
				break;
			case 10:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.StageReward> stageRewards = message.stage_reward;
					SubItemToken token;
					if(stageRewards == null) {
						stageRewards = new System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.StageReward>();
					}
					// Same repeated-field loop as for equipment, consuming adjacent field-10
					// entries and reading each one into a new StageReward.
					int number = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						SoulProtocol.RoleDetailMsg.StageReward reward = Read((SoulProtocol.RoleDetailMsg.StageReward)null, reader);
						ProtoReader.EndSubItem(token, reader);
						stageRewards.Add(reward);
					} while(reader.TryReadFieldHeader(number));
				}
				break;
			case 11:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.vipbadgelv = (uint)reader.ReadUInt32();
				break;
			case 12:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// As with the avatar, the existing partner is passed to the Partner overload
					// of Read below, which fills a non-null object in place. Repeated field-12
					// entries therefore merge into one partner.
					SoulProtocol.RoleDetailMsg.Partner partner = message.partner;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SoulProtocol.RoleDetailMsg.Partner read = Read(partner, reader);
					ProtoReader.EndSubItem(token, reader);
					if(read != null) {
						message.partner = read;
					}
				}
				break;
			case 13:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// Like name, an empty guild string read from the wire replaces any previous
					// guildname on a merged object.
					string guildName = reader.ReadString();
					if(guildName != null) {
						message.guildname = guildName;
					}
				}
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		// With an empty body, for example a zero-length sub-item, the loop exits at once and this
		// step still yields a fresh RoleDetailMsg.
		if(message == null) {
			SoulProtocol.RoleDetailMsg created = new SoulProtocol.RoleDetailMsg();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes an equipment entry: pos, item and amount always, level and holeNum only when
	/// non-zero, then each hole as its own field-6 sub-item.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.Item message, ProtoWriter writer) {
		if(message.GetType() != typeof(SoulProtocol.RoleDetailMsg.Item)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.Item), message.GetType());
		}
		int pos = (int)message.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(pos, writer);
		int itemId = (int)message.item;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int amount = (int)message.amount;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(amount, writer);
		int level = (int)message.level;
		// Zero is treated as absent, so an item with level 0 and holeNum 0 costs only fields 1 to
		// 3. A reader then leaves level and holeNum as they were on the target object.
		if(level != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		int holeNum = (int)message.holeNum;
		if(holeNum != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
			ProtoWriter.WriteInt32(holeNum, writer);
		}
		// Holes use field 6, with one length-prefixed entry per element written through the Hole
		// overload that follows.
		if(message.holes != null) {
			System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item.Hole> holes = message.holes;
			foreach(SoulProtocol.RoleDetailMsg.Item.Hole hole in holes) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(hole, writer);
				Write(hole, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Reads an equipment entry. Field order on the wire does not matter because each case sets its
	/// own property, and fields 4 and 5 are left untouched when the writer skipped them as zero.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg.Item Read(SoulProtocol.RoleDetailMsg.Item message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.pos = (int)reader.ReadInt32();
				break;
			case 2:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.item = (int)reader.ReadInt32();
				break;
			case 3:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.amount = (int)reader.ReadInt32();
				break;
			case 4:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.level = (int)reader.ReadInt32();
				break;
			case 5:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.holeNum = (int)reader.ReadInt32();
				break;
			case 6:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item.Hole> holes = message.holes;
					SubItemToken token;
					if(holes == null) {
						holes = new System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Item.Hole>();
					}
					// Collects consecutive field-6 hole entries in one pass, reading each into a
					// new Hole within its own sub-item bounds.
					int number = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						SoulProtocol.RoleDetailMsg.Item.Hole hole = Read((SoulProtocol.RoleDetailMsg.Item.Hole)null, reader);
						ProtoReader.EndSubItem(token, reader);
						holes.Add(hole);
					} while(reader.TryReadFieldHeader(number));
				}
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		if(message == null) {
			SoulProtocol.RoleDetailMsg.Item created = new SoulProtocol.RoleDetailMsg.Item();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes index as field 1 and id as field 2, both present even when zero, followed by
	/// extension data.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.Item.Hole message, ProtoWriter writer) {
		if(message.GetType() != typeof(SoulProtocol.RoleDetailMsg.Item.Hole)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.Item.Hole), message.GetType());
		}
		int index = (int)message.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(index, writer);
		int id = (int)message.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Reads index and id in any order, letting later duplicates overwrite earlier ones. Any other
	/// number is kept as extension data.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg.Item.Hole Read(SoulProtocol.RoleDetailMsg.Item.Hole message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item.Hole created = new SoulProtocol.RoleDetailMsg.Item.Hole();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.index = (int)reader.ReadInt32();
				break;
			case 2:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item.Hole created = new SoulProtocol.RoleDetailMsg.Item.Hole();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.id = (int)reader.ReadInt32();
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Item.Hole created = new SoulProtocol.RoleDetailMsg.Item.Hole();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		if(message == null) {
			SoulProtocol.RoleDetailMsg.Item.Hole created = new SoulProtocol.RoleDetailMsg.Item.Hole();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	/// <summary>
	/// Writes the partner: actor_id, force and level always, name only when non-null, then each
	/// equipment and souls element as a separate length-prefixed entry under fields 5 and 6.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.Partner message, ProtoWriter writer) {
		if(message.GetType() != typeof(SoulProtocol.RoleDetailMsg.Partner)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.Partner), message.GetType());
		}
		int actorId = (int)message.actor_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(actorId, writer);
		// Field 2 is omitted for a null name, but an empty name is still written.
		if(message.name != null) {
			string name = message.name;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int force = (int)message.force;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(force, writer);
		int level = (int)message.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
		ProtoWriter.WriteInt32(level, writer);
		// The Equipment and Souls overloads of Write run between StartSubItem and EndSubItem, so
		// their output is bounded by the length prefix of that element.
		if(message.equipment != null) {
			System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Equipment> equipment = message.equipment;
			foreach(SoulProtocol.RoleDetailMsg.Partner.Equipment piece in equipment) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(piece, writer);
				Write(piece, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if(message.souls != null) {
			System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Souls> souls = message.souls;
			foreach(SoulProtocol.RoleDetailMsg.Partner.Souls soul in souls) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(soul, writer);
				Write(soul, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}
	/// <summary>
	/// Called from the RoleDetailMsg reader with either the existing partner or null. With an
	/// existing partner, fields are written straight into that object and the same object is
	/// returned.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg.Partner Read(SoulProtocol.RoleDetailMsg.Partner message, ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			switch(field) {
			case 1:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.actor_id = (int)reader.ReadInt32();
				break;
			case 2:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					string name = reader.ReadString();
					if(name != null) {
						message.name = name;
					}
				}
				break;
			case 3:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.force = (int)reader.ReadInt32();
				break;
			case 4:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				message.level = (int)reader.ReadInt32();
				break;
			case 5:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// Repeated field 5 is consumed by the same do-while pattern, each element read
					// from null inside its own sub-item.
					System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Equipment> equipment = message.equipment;
					SubItemToken token;
					if(equipment == null) {
						equipment = new System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Equipment>();
					}
					int number = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						SoulProtocol.RoleDetailMsg.Partner.Equipment piece = Read((SoulProtocol.RoleDetailMsg.Partner.Equipment)null, reader);
						ProtoReader.EndSubItem(token, reader);
						equipment.Add(piece);
					} while(reader.TryReadFieldHeader(number));
				}
				break;
			case 6:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				{
					// Likewise for field 6, reading consecutive Souls entries until
					// TryReadFieldHeader sees a different number.
					System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Souls> souls = message.souls;
					SubItemToken token;
					if(souls == null) {
						souls = new System.Collections.Generic.List<SoulProtocol.RoleDetailMsg.Partner.Souls>();
					}
					int number = reader.FieldNumber;
					do {
						token = ProtoReader.StartSubItem(reader);
						SoulProtocol.RoleDetailMsg.Partner.Souls soul = Read((SoulProtocol.RoleDetailMsg.Partner.Souls)null, reader);
						ProtoReader.EndSubItem(token, reader);
						souls.Add(soul);
					} while(reader.TryReadFieldHeader(number));
				}
				break;
			default:
				if(message == null) {
					SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)message);
				break;
			}
		}
		// An empty partner sub-item reaches here with message still null. This yields a new
		// Partner, which the caller then stores in message.partner.
		if(message == null) {
			SoulProtocol.RoleDetailMsg.Partner created = new SoulProtocol.RoleDetailMsg.Partner();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
}
