/*
 * Converts a battle report request, its nested action, buff, hurt and skill records, and several
 * monster-call messages between objects and the protobuf wire format, using protobuf-net's reader
 * and writer. Each Read loops over field headers, creates its target object only when the first
 * field arrives, and dispatches on the field number. Nested messages recurse into the matching
 * Read or Write overload inside a StartSubItem/EndSubItem pair. Each Write emits fields in
 * ascending number, skips null nested messages and lists, and finishes by appending extension data
 * that Read kept from unrecognised fields, so unknown fields survive a round trip.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills obj from the current message or sub-item of source, or fills a new CalcReportReq when
	/// obj is null. The final block returns a non-null instance even when no field is read.
	/// </summary>
	private static SoulProtocol.CalcReportReq Read(SoulProtocol.CalcReportReq obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns a positive field number for each field and 0 at the end of the
		// message or sub-item, which ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			// Field numbers without a case are stored on the object as extension data rather than
			// skipped, so the matching Write can emit them again.
			default:
			{
				// The same null check opens every case, so the object is created on whichever
				// field comes first. NoteObject registers the new instance with the reader before
				// any field is assigned.
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj2 = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				// A repeated field 1 simply overwrites stamp, so the last occurrence on the wire
				// wins.
				uint num = source.ReadUInt32();
				obj.stamp = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj3 = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				int num2 = source.ReadInt32();
				obj.result = num2;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj4 = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
					obj = newObj4;
				}
				global::System.Collections.Generic.List<SoulProtocol.CalcReportReq.Act> list2 = obj.acts;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<SoulProtocol.CalcReportReq.Act>();
				}
				// The field number is kept so the do/while below can keep consuming consecutive
				// entries that carry the same number.
				int num3 = source.FieldNumber;
				do
				{
					// Each act is a length-delimited sub-message. StartSubItem limits reading to
					// that entry's bytes, so the nested Read stops at the entry's end, and
					// EndSubItem closes that scope again.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The typed null selects the Act overload and makes it build a fresh Act for
					// each entry instead of merging into an earlier one.
					SoulProtocol.CalcReportReq.Act act = Read((SoulProtocol.CalcReportReq.Act)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(act);
				}
				while (source.TryReadFieldHeader(num3));
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj5 = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
					obj = newObj5;
				}
				global::System.Collections.Generic.List<uint> list3 = obj.relive_ids;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<uint>();
				}
				// Repeated integers can arrive packed or unpacked. For ids 3 and 7, packed means
				// one field-4 entry with wire type String holding two varints. Unpacked means two
				// separate field-4 varint entries. Either path adds 3 and then 7.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue stays true while bytes remain inside the packed block, so each
					// pass reads one varint until the block is used up.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list3.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// In unpacked form the first value's header has already been read by the outer
					// loop. The do/while therefore reads a value before it looks for the next
					// matching header.
					int num4 = source.FieldNumber;
					do
					{
						list3.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num4));
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq newObj6 = new SoulProtocol.CalcReportReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
					obj = newObj6;
				}
				uint num5 = source.ReadUInt32();
				obj.cut_times = num5;
				continue;
			}
			}
		}
		// With empty input the loop never runs, and a fresh, registered CalcReportReq is returned
		// in place of null.
		if (obj == null)
		{
			SoulProtocol.CalcReportReq result = new SoulProtocol.CalcReportReq();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// Writes an Act's fields in order 1 to 6 and then its extension data. A null or empty list
	/// adds nothing, and nested messages recurse into their own Write overloads.
	/// </summary>
	private static void Write(SoulProtocol.CalcReportReq.Act obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact Act type is accepted. A derived instance throws instead of being written
		// with only the base fields.
		if (obj.GetType() != typeof(SoulProtocol.CalcReportReq.Act))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CalcReportReq.Act), obj.GetType());
		}
		// time goes out as a 4-byte float with wire type Fixed32. Its header byte is (1 << 3) | 5
		// = 0x0D, and Read case 1 reads it back with ReadSingle.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
		global::ProtoBuf.ProtoWriter.WriteSingle(obj.time, dest);
		// type is written even when it is zero, so field 2 is always present in the output.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, dest);
		// A null skill writes nothing for field 3. On read, the skill field then keeps whatever
		// value the target object already had.
		if (obj.skill != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens a length-delimited block for the nested Skill, and EndSubItem
			// closes it after the nested Write has run.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.skill, dest);
			Write(obj.skill, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.hurt != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.hurt, dest);
			Write(obj.hurt, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		if (obj.buff != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.buff, dest);
			Write(obj.buff, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		if (obj.item_ids != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.item_ids;
			// Each id is written with its own field-6 header, which is the unpacked form. Read
			// accepts this form as well as the packed one.
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		// Extension data comes last, after all known fields, so unknown fields picked up by Read
		// are emitted again.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads an Act in the same way as the other Read overloads. Nested skill, hurt and buff
	/// sub-messages recurse into their typed Read overloads, and item_ids accepts packed or
	/// unpacked input.
	/// </summary>
	private static SoulProtocol.CalcReportReq.Act Read(SoulProtocol.CalcReportReq.Act obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj2 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				// Field 1 is read as a 32-bit float, which matches the Fixed32 wire type used by
				// Write.
				float num = source.ReadSingle();
				obj.time = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj3 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				uint num2 = source.ReadUInt32();
				obj.type = num2;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj4 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
					obj = newObj4;
				}
				// The existing skill is passed in, so a second field-3 occurrence merges into the
				// same Skill rather than replacing it. On the first occurrence it is null, and
				// Read creates one.
				SoulProtocol.CalcReportReq.Skill skill = obj.skill;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				skill = Read(skill, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				SoulProtocol.CalcReportReq.Skill skill2 = skill;
				// Read(Skill) returns a non-null instance on every path, so the assignment here
				// takes place whenever field 3 is read.
				if (skill2 != null)
				{
					obj.skill = skill2;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj5 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
					obj = newObj5;
				}
				// Same merge rule as skill: repeated field-4 entries update one Hurt object.
				SoulProtocol.CalcReportReq.Hurt hurt = obj.hurt;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				hurt = Read(hurt, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				SoulProtocol.CalcReportReq.Hurt hurt2 = hurt;
				if (hurt2 != null)
				{
					obj.hurt = hurt2;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj6 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
					obj = newObj6;
				}
				// Same merge rule for buff on field 5.
				SoulProtocol.CalcReportReq.Buff buff = obj.buff;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				buff = Read(buff, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				SoulProtocol.CalcReportReq.Buff buff2 = buff;
				if (buff2 != null)
				{
					obj.buff = buff2;
				}
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Act newObj7 = new SoulProtocol.CalcReportReq.Act();
					global::ProtoBuf.ProtoReader.NoteObject(newObj7, source);
					obj = newObj7;
				}
				global::System.Collections.Generic.List<uint> list2 = obj.item_ids;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<uint>();
				}
				// Packed and unpacked item ids are handled exactly as relive_ids is in
				// CalcReportReq.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
				}
				else
				{
					int num4 = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num4));
				}
				continue;
			}
			}
		}
		if (obj == null)
		{
			SoulProtocol.CalcReportReq.Act result = new SoulProtocol.CalcReportReq.Act();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// Writes id unconditionally and then each buff id under field 2 with its own header, followed
	/// by extension data.
	/// </summary>
	private static void Write(SoulProtocol.CalcReportReq.Buff obj, global::ProtoBuf.ProtoWriter dest)
	{
		// A subclass of Buff throws here instead of being written as a plain Buff.
		if (obj.GetType() != typeof(SoulProtocol.CalcReportReq.Buff))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CalcReportReq.Buff), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
		if (obj.buff_ids != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.buff_ids;
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a Buff. Field 1 sets id, and field 2 collects buff ids in packed or unpacked form.
	/// </summary>
	private static SoulProtocol.CalcReportReq.Buff Read(SoulProtocol.CalcReportReq.Buff obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Buff newObj = new SoulProtocol.CalcReportReq.Buff();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Buff newObj2 = new SoulProtocol.CalcReportReq.Buff();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				uint num = source.ReadUInt32();
				obj.id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Buff newObj3 = new SoulProtocol.CalcReportReq.Buff();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				global::System.Collections.Generic.List<uint> list2 = obj.buff_ids;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<uint>();
				}
				// The wire type of the current field decides the form: String means a packed,
				// length-prefixed run of varints, and anything else is one value per header.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int num2 = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num2));
				}
				continue;
			}
			}
		}
		// Empty input still produces a new registered Buff rather than null.
		if (obj == null)
		{
			SoulProtocol.CalcReportReq.Buff result = new SoulProtocol.CalcReportReq.Buff();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// The five scalar fields are written even when zero, so a Hurt always carries fields 1 to 5.
	/// They are followed by any targets and then extension data.
	/// </summary>
	private static void Write(SoulProtocol.CalcReportReq.Hurt obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.CalcReportReq.Hurt))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CalcReportReq.Hurt), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.skill_id, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.skill_stage_id, dest);
		// Header for field 4 with wire type Variant is (4 << 3) | 0 = 0x20, followed by the varint
		// of repeat.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.repeat, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.seed, dest);
		// A null or empty targets list adds no field 6 at all, and Read cannot tell these two
		// cases apart.
		if (obj.targets != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.targets;
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a Hurt. Fields 1 to 5 overwrite scalars, with the last occurrence winning, and field 6
	/// appends targets in either encoding.
	/// </summary>
	private static SoulProtocol.CalcReportReq.Hurt Read(SoulProtocol.CalcReportReq.Hurt obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj2 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				uint num = source.ReadUInt32();
				obj.id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj3 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				uint num2 = source.ReadUInt32();
				obj.skill_id = num2;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj4 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
					obj = newObj4;
				}
				uint num3 = source.ReadUInt32();
				obj.skill_stage_id = num3;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj5 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
					obj = newObj5;
				}
				uint num4 = source.ReadUInt32();
				obj.repeat = num4;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj6 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
					obj = newObj6;
				}
				uint num5 = source.ReadUInt32();
				obj.seed = num5;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Hurt newObj7 = new SoulProtocol.CalcReportReq.Hurt();
					global::ProtoBuf.ProtoReader.NoteObject(newObj7, source);
					obj = newObj7;
				}
				global::System.Collections.Generic.List<uint> list2 = obj.targets;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<uint>();
				}
				// String wire type marks the packed encoding of targets. Any other wire type is
				// handled by the repeated-header loop.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int num6 = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num6));
				}
				continue;
			}
			}
		}
		// With no fields read, a default Hurt is returned, with every scalar left at the value the
		// type's constructor gives it.
		if (obj == null)
		{
			SoulProtocol.CalcReportReq.Hurt result = new SoulProtocol.CalcReportReq.Hurt();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// Skill has two scalar fields, both always written, plus extension data. Its output is never
	/// empty.
	/// </summary>
	private static void Write(SoulProtocol.CalcReportReq.Skill obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.CalcReportReq.Skill))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CalcReportReq.Skill), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.skill_id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a Skill. It is reached from Read(Act) inside a sub-item, so ReadFieldHeader returns 0
	/// at the end of that sub-item rather than at the end of the whole stream.
	/// </summary>
	private static SoulProtocol.CalcReportReq.Skill Read(SoulProtocol.CalcReportReq.Skill obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Skill newObj = new SoulProtocol.CalcReportReq.Skill();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Skill newObj2 = new SoulProtocol.CalcReportReq.Skill();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				uint num = source.ReadUInt32();
				obj.id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CalcReportReq.Skill newObj3 = new SoulProtocol.CalcReportReq.Skill();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				uint num2 = source.ReadUInt32();
				obj.skill_id = num2;
				continue;
			}
			}
		}
		if (obj == null)
		{
			SoulProtocol.CalcReportReq.Skill result = new SoulProtocol.CalcReportReq.Skill();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// This message holds only an id list. When ids is null or empty, the output consists only of
	/// extension data.
	/// </summary>
	private static void Write(SoulProtocol.CallMonsterEnterMsg obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.CallMonsterEnterMsg))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CallMonsterEnterMsg), obj.GetType());
		}
		if (obj.ids != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.ids;
			// Each id gets its own field-1 header. For ids 5 and 9 the bytes are header, 5,
			// header, 9, where the header byte is (1 << 3) | 0 = 0x08.
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the id list, accepting a packed block or repeated field-1 entries. Any other field
	/// number goes into extension data.
	/// </summary>
	private static SoulProtocol.CallMonsterEnterMsg Read(SoulProtocol.CallMonsterEnterMsg obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CallMonsterEnterMsg newObj = new SoulProtocol.CallMonsterEnterMsg();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CallMonsterEnterMsg newObj2 = new SoulProtocol.CallMonsterEnterMsg();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				global::System.Collections.Generic.List<uint> list2 = obj.ids;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<uint>();
				}
				// Packed form: one length-delimited field 1 whose bytes are a run of varints, read
				// until HasSubValue reports none left.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int num = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num));
				}
				continue;
			}
			}
		}
		if (obj == null)
		{
			SoulProtocol.CallMonsterEnterMsg result = new SoulProtocol.CallMonsterEnterMsg();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// Writes owner_id as field 1, always, and then each id under field 2 with its own header.
	/// </summary>
	private static void Write(SoulProtocol.CallMonsterEnterReq obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.CallMonsterEnterReq))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CallMonsterEnterReq), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.owner_id, dest);
		if (obj.ids != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.ids;
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads owner_id from field 1 and ids from field 2. The lazy creation rule and packed handling
	/// are the same as in the other readers.
	/// </summary>
	private static SoulProtocol.CallMonsterEnterReq Read(SoulProtocol.CallMonsterEnterReq obj, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			default:
			{
				if (obj == null)
				{
					SoulProtocol.CallMonsterEnterReq newObj = new SoulProtocol.CallMonsterEnterReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData(obj);
				continue;
			}
			case 1:
			{
				if (obj == null)
				{
					SoulProtocol.CallMonsterEnterReq newObj2 = new SoulProtocol.CallMonsterEnterReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
					obj = newObj2;
				}
				uint num = source.ReadUInt32();
				obj.owner_id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.CallMonsterEnterReq newObj3 = new SoulProtocol.CallMonsterEnterReq();
					global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
					obj = newObj3;
				}
				global::System.Collections.Generic.List<uint> list2 = obj.ids;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<uint>();
				}
				// A packed block and separate entries can both appear for field 2 in one message.
				// Each occurrence goes through one of the two branches in turn.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list2.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int num2 = source.FieldNumber;
					do
					{
						list2.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num2));
				}
				continue;
			}
			}
		}
		// An empty message yields a fresh CallMonsterEnterReq rather than null.
		if (obj == null)
		{
			SoulProtocol.CallMonsterEnterReq result = new SoulProtocol.CallMonsterEnterReq();
			global::ProtoBuf.ProtoReader.NoteObject(result, source);
			return result;
		}
		return obj;
	}

	/// <summary>
	/// Writes actor_id and owner_id as fields 1 and 2, both always, then ids under field 3 with one
	/// header each, and finally extension data.
	/// </summary>
	private static void Write(SoulProtocol.CallMonsterIdsMsg obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.CallMonsterIdsMsg))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.CallMonsterIdsMsg), obj.GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.actor_id, dest);
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(obj.owner_id, dest);
		// A null ids list skips field 3 entirely, and an empty list writes nothing as well.
		if (obj.ids != null)
		{
			global::System.Collections.Generic.List<uint> list2 = obj.ids;
			foreach (uint item in list2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
