/*
 * Encodes and decodes several SoulProtocol message types to and from the protobuf wire format,
 * through protobuf-net's ProtoWriter and ProtoReader, as one part of the ProtoSerializer type
 * model. Each Write method checks the exact runtime type, emits fixed field numbers with Varint or
 * length-delimited wire types, and ends by appending any retained extension data. Each Read method
 * loops over field headers until the reader reports the end of the current message. It creates its
 * target lazily and registers it with NoteObject before filling it. Nested PVector2 and VipBadge
 * values go through the matching overloads inside StartSubItem/EndSubItem pairs, and each token
 * must be handed back to its own End call on the same reader or writer.
 */
using SoulProtocol;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Merges one UseSkillDeformReq from the reader into instance, or into a new object when
	/// instance is null, and returns it. Field 1 fills id, and a second field 1 later in the same
	/// message overwrites the first, so the last value wins.
	/// </summary>
	private static SoulProtocol.UseSkillDeformReq Read(SoulProtocol.UseSkillDeformReq instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A zero-length message skips the loop entirely.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader before any data is stored, so the reader's reference tracking
				// sees the same object that is returned.
				if (instance == null)
				{
					SoulProtocol.UseSkillDeformReq created = new SoulProtocol.UseSkillDeformReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.id = value;
				break;
			}
			// Field numbers this type does not know are kept through AppendExtensionData instead
			// of being skipped, so the extension-data step at the end of a Write can emit them
			// again.
			default:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillDeformReq created = new SoulProtocol.UseSkillDeformReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		// Reached when the message had no fields: an empty payload still yields a default object
		// rather than null, so callers get a non-null return.
		if (instance == null)
		{
			SoulProtocol.UseSkillDeformReq created = new SoulProtocol.UseSkillDeformReq();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes a UseSkillMsg as fields 1 (id) and 2 (skill_id), both unconditionally even when zero,
	/// then the optional PVector2 fields 3 (pos) and 4 (dir). For example, id 300 produces the
	/// header byte 0x08 followed by the varint bytes 0xAC 0x02.
	/// </summary>
	private static void Write(SoulProtocol.UseSkillMsg request, ProtoBuf.ProtoWriter writer)
	{
		// This is an exact type check, so a subclass of UseSkillMsg is rejected by
		// ThrowUnexpectedSubtype. Only the fields declared here are written, and any state a
		// subclass adds would have no place in the output.
		if (request.GetType() != typeof(SoulProtocol.UseSkillMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseSkillMsg), request.GetType());
		}
		uint id = request.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint skillId = request.skill_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(skillId, writer);
		SoulProtocol.PVector2 pos = request.pos;
		// A null pos writes nothing, so a reader merging into an existing object leaves its pos as
		// it was. Field 3 uses the length-delimited wire type, whose header byte is (3 << 3) | 2 =
		// 0x1A.
		if (pos != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-delimited frame for the nested PVector2, and EndSubItem
			// closes it with the token it returned. The pair must match, or the length prefix will
			// not frame the nested bytes.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
			Write(pos, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		SoulProtocol.PVector2 dir = request.dir;
		if (dir != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(dir, writer);
			Write(dir, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data is written last, after all known fields, so unknown fields kept by an
		// earlier Read travel on unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Merges into instance: scalar fields are overwritten as they arrive, while pos and dir are
	/// handed their current value so the PVector2 overload receives the existing object to fill.
	/// </summary>
	private static SoulProtocol.UseSkillMsg Read(SoulProtocol.UseSkillMsg instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.id = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.skill_id = value;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// current may be null. The result is stored only when it is non-null, so otherwise
				// the pos already on instance is kept.
				SoulProtocol.PVector2 current = instance.pos;
				// StartSubItem limits the reader to the length-delimited bytes of field 3, so the
				// nested Read loop stops at the end of the vector instead of consuming the outer
				// message. EndSubItem then restores the outer limit.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				SoulProtocol.PVector2 result = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				SoulProtocol.PVector2 item = result;
				if (item != null)
				{
					instance.pos = item;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				SoulProtocol.PVector2 current = instance.dir;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				SoulProtocol.PVector2 result = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				SoulProtocol.PVector2 item = result;
				if (item != null)
				{
					instance.dir = item;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.UseSkillMsg created = new SoulProtocol.UseSkillMsg();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Uses the same layout as UseSkillMsg with one more optional PVector2, loc, in field 5. Fields
	/// 1 and 2 are written even when zero, and each of pos, dir and loc is skipped when null.
	/// </summary>
	private static void Write(SoulProtocol.UseSkillReq request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.UseSkillReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.UseSkillReq), request.GetType());
		}
		uint id = request.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint skillId = request.skill_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(skillId, writer);
		SoulProtocol.PVector2 pos = request.pos;
		if (pos != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
			Write(pos, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		SoulProtocol.PVector2 dir = request.dir;
		if (dir != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(dir, writer);
			Write(dir, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		SoulProtocol.PVector2 loc = request.loc;
		// The field 5 header is (5 << 3) | 2 = 0x2A. Skipping it when loc is null means a reader
		// merging into an existing object keeps its old loc.
		if (loc != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(loc, writer);
			Write(loc, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Mirrors the UseSkillMsg reader, with field 5 going into loc the same way pos and dir are
	/// handled. Fields may arrive in any order, because each header is dispatched on its number
	/// alone.
	/// </summary>
	private static SoulProtocol.UseSkillReq Read(SoulProtocol.UseSkillReq instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.id = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.skill_id = value;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				SoulProtocol.PVector2 current = instance.pos;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				SoulProtocol.PVector2 result = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				SoulProtocol.PVector2 item = result;
				if (item != null)
				{
					instance.pos = item;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				SoulProtocol.PVector2 current = instance.dir;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				SoulProtocol.PVector2 result = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				SoulProtocol.PVector2 item = result;
				if (item != null)
				{
					instance.dir = item;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The existing loc is handed to the PVector2 overload, the same as for pos and
				// dir, so that overload can fill the object already attached to instance.
				SoulProtocol.PVector2 current = instance.loc;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				SoulProtocol.PVector2 result = Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				SoulProtocol.PVector2 item = result;
				if (item != null)
				{
					instance.loc = item;
				}
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.UseSkillReq created = new SoulProtocol.UseSkillReq();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes four uint members, first, second, third and remain, as fields 1 to 4, each
	/// unconditionally. A zero value still costs its header byte plus a single 0x00 byte.
	/// </summary>
	private static void Write(SoulProtocol.VenusLoveInfoMsg request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VenusLoveInfoMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VenusLoveInfoMsg), request.GetType());
		}
		uint first = request.first;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(first, writer);
		uint second = request.second;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(second, writer);
		uint third = request.third;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(third, writer);
		uint remain = request.remain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(remain, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Each of fields 1 to 4 overwrites its member. A field absent from the input leaves its member
	/// at whatever instance already held, or at the default of a new object.
	/// </summary>
	private static SoulProtocol.VenusLoveInfoMsg Read(SoulProtocol.VenusLoveInfoMsg instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.first = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.second = value;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.third = value;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.remain = value;
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.VenusLoveInfoMsg created = new SoulProtocol.VenusLoveInfoMsg();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// This type has no known fields, so only extension data is emitted, and a request carrying
	/// none encodes as zero bytes.
	/// </summary>
	private static void Write(SoulProtocol.VenusLoveInfoReq request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VenusLoveInfoReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VenusLoveInfoReq), request.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Every field is unknown to this type, so there is no switch and each one goes to extension
	/// data. An empty payload falls through to the default object created after the loop.
	/// </summary>
	private static SoulProtocol.VenusLoveInfoReq Read(SoulProtocol.VenusLoveInfoReq instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				SoulProtocol.VenusLoveInfoReq created = new SoulProtocol.VenusLoveInfoReq();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			SoulProtocol.VenusLoveInfoReq created = new SoulProtocol.VenusLoveInfoReq();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Unlike VenusLoveInfoMsg, fields 1 to 3 are written only when non-zero, while remain in field
	/// 4 is written even when zero. For example, first 0, second 5, third 0 and remain 0 emit 0x10
	/// 0x05 0x20 0x00.
	/// </summary>
	private static void Write(SoulProtocol.VenusLoveMsg request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VenusLoveMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VenusLoveMsg), request.GetType());
		}
		uint first = request.first;
		if (first != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(first, writer);
		}
		uint second = request.second;
		if (second != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(second, writer);
		}
		uint third = request.third;
		if (third != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(third, writer);
		}
		// remain has no zero check, so field 4 appears in every VenusLoveMsg written here.
		uint remain = request.remain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(remain, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Because the writer omits zero values of first, second and third, an absent field here leaves
	/// the member as it was. When merging into an existing instance, an old non-zero value
	/// therefore survives if the sender's value was zero.
	/// </summary>
	private static SoulProtocol.VenusLoveMsg Read(SoulProtocol.VenusLoveMsg instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.first = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.second = value;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.third = value;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.remain = value;
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.VenusLoveMsg created = new SoulProtocol.VenusLoveMsg();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	private static void Write(SoulProtocol.VenusLoveReq request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VenusLoveReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VenusLoveReq), request.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	private static SoulProtocol.VenusLoveReq Read(SoulProtocol.VenusLoveReq instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				SoulProtocol.VenusLoveReq created = new SoulProtocol.VenusLoveReq();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			SoulProtocol.VenusLoveReq created = new SoulProtocol.VenusLoveReq();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes lv as field 1 and viplv as field 2, both even when zero, followed by extension data.
	/// </summary>
	private static void Write(SoulProtocol.VipBadgeActiveMsg request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VipBadgeActiveMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeActiveMsg), request.GetType());
		}
		uint lv = request.lv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(lv, writer);
		uint viplv = request.viplv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(viplv, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Fills lv from field 1 and viplv from field 2. Any other field number goes to extension data,
	/// and a repeated field keeps its last value.
	/// </summary>
	private static SoulProtocol.VipBadgeActiveMsg Read(SoulProtocol.VipBadgeActiveMsg instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeActiveMsg created = new SoulProtocol.VipBadgeActiveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.lv = value;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeActiveMsg created = new SoulProtocol.VipBadgeActiveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.viplv = value;
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeActiveMsg created = new SoulProtocol.VipBadgeActiveMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.VipBadgeActiveMsg created = new SoulProtocol.VipBadgeActiveMsg();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Carries only lv, as field 1 with the Varint wire type, written even when zero.
	/// </summary>
	private static void Write(SoulProtocol.VipBadgeActiveReq request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VipBadgeActiveReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeActiveReq), request.GetType());
		}
		uint lv = request.lv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(lv, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Only field 1 is recognised. A payload that also carries a field 2, such as one written for
	/// VipBadgeActiveMsg, has that field kept as extension data here.
	/// </summary>
	private static SoulProtocol.VipBadgeActiveReq Read(SoulProtocol.VipBadgeActiveReq instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeActiveReq created = new SoulProtocol.VipBadgeActiveReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.lv = value;
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeActiveReq created = new SoulProtocol.VipBadgeActiveReq();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.VipBadgeActiveReq created = new SoulProtocol.VipBadgeActiveReq();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes the badge list as repeated field 1, one length-delimited VipBadge per element in list
	/// order, then activelv, viplv and time as fields 2 to 4. A null list and an empty list both
	/// write no field 1, and the reader cannot tell them apart.
	/// </summary>
	private static void Write(SoulProtocol.VipBadgeInfoMsg request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VipBadgeInfoMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeInfoMsg), request.GetType());
		}
		List<SoulProtocol.VipBadgeInfoMsg.VipBadge> badges = request.badge;
		if (badges != null)
		{
			List<SoulProtocol.VipBadgeInfoMsg.VipBadge> list = badges;
			// Each element gets its own header and sub-item frame, so three badges produce three
			// separate field-1 entries rather than one packed block.
			foreach (SoulProtocol.VipBadgeInfoMsg.VipBadge item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		uint activelv = request.activelv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(activelv, writer);
		uint viplv = request.viplv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(viplv, writer);
		uint time = request.time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Reads the repeated badge entries and the three uint fields into instance. Scalar fields are
	/// overwritten as they arrive, and badges are added to the list in wire order.
	/// </summary>
	private static SoulProtocol.VipBadgeInfoMsg Read(SoulProtocol.VipBadgeInfoMsg instance, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Starts from the existing badge list when there is one, so badges read here are
				// appended after those already present instead of replacing them.
				List<SoulProtocol.VipBadgeInfoMsg.VipBadge> list = instance.badge;
				if (list == null)
				{
					list = new List<SoulProtocol.VipBadgeInfoMsg.VipBadge>();
				}
				// FieldNumber is remembered so that TryReadFieldHeader can consume consecutive
				// field-1 headers in this inner loop. The loop stops at the first different
				// header, which the outer loop then reads. For example, headers 1, 1, 2 add two
				// badges here, then case 2 handles activelv.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<SoulProtocol.VipBadgeInfoMsg.VipBadge> target = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each badge is read into a fresh object by passing null, so no earlier badge
					// is reused or merged into.
					SoulProtocol.VipBadgeInfoMsg.VipBadge badge = Read((SoulProtocol.VipBadgeInfoMsg.VipBadge)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(badge);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.activelv = value;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.viplv = value;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				uint value = reader.ReadUInt32();
				instance.time = value;
				break;
			}
			default:
			{
				if (instance == null)
				{
					SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			SoulProtocol.VipBadgeInfoMsg created = new SoulProtocol.VipBadgeInfoMsg();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes a nested badge as lv in field 1 and active in field 2, both even when zero. It runs
	/// inside the sub-item frame opened by the VipBadgeInfoMsg writer, so it writes no length of
	/// its own.
	/// </summary>
	private static void Write(SoulProtocol.VipBadgeInfoMsg.VipBadge request, ProtoBuf.ProtoWriter writer)
	{
		if (request.GetType() != typeof(SoulProtocol.VipBadgeInfoMsg.VipBadge))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeInfoMsg.VipBadge), request.GetType());
		}
		uint lv = request.lv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(lv, writer);
		uint active = request.active;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(active, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
}
