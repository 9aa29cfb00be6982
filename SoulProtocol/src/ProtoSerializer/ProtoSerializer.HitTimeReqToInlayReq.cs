/*
 * Encodes and decodes eight message types to and from the protobuf wire format, as static
 * Write/Read overload pairs inside the partial ProtoSerializer model. Each Write first confirms
 * the instance is exactly the expected type. It then emits fields in ascending field-number order,
 * nesting child messages as length-delimited sub-items through the matching Write overload, and
 * ends by appending preserved unknown fields. Each Read loops over field headers, creates its
 * target lazily on the first field, and routes unrecognised fields into extension data. If no
 * target was supplied and no field arrived, it returns a fresh empty object. Nested and repeated
 * message fields recurse into the child type's overload, so the overloads drive one another
 * through overload resolution.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes id then times with no default check, so zero values still take bytes. For example, id
	/// 5 and times 0 become tag 0x08, byte 0x05, tag 0x10, byte 0x00.
	/// </summary>
	private static void Write(HitTimeReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only an exact HitTimeReq passes this check. A derived instance, though assignable, is
		// handed to ThrowUnexpectedSubtype instead of being encoded with only this type's fields.
		bool flag = ((object)instance).GetType() != typeof(HitTimeReq);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(HitTimeReq), ((object)instance).GetType());
		}
		uint value1 = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value1, dest);
		uint value2 = instance.times;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(value2, dest);
		// Re-emits unknown fields captured by an earlier Read, after the known ones. This lets
		// data this schema does not recognise survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Fills the supplied instance, or builds one on demand. Fields may arrive in any order, and a
	/// repeated id or times overwrites the earlier value, following protobuf's last-one-wins rule
	/// for scalar fields.
	/// </summary>
	private static HitTimeReq Read(HitTimeReq instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		// ReadFieldHeader yields a positive field number for each field and 0 once the current
		// message or sub-item is exhausted, which ends the loop. Inside a nested call, the loop
		// therefore stops at the sub-item's length boundary.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			// This if-ladder acts as a switch. Field 1 sets id, field 2 sets times and continues,
			// and any other number drops to the extension path below.
			if (num != 1)
			{
				if (num == 2)
				{
					bool flag2 = instance == null;
					if (flag2)
					{
						HitTimeReq hitTimeReq = new HitTimeReq();
						// NoteObject registers the newly created object with the reader before its
						// fields are filled. Creation is repeated in every branch, so whichever
						// field arrives first allocates the object.
						global::ProtoBuf.ProtoReader.NoteObject(hitTimeReq, source);
						instance = hitTimeReq;
					}
					uint times = source.ReadUInt32();
					instance.times = times;
					continue;
				}
				bool flag3 = instance == null;
				if (flag3)
				{
					HitTimeReq hitTimeReq2 = new HitTimeReq();
					global::ProtoBuf.ProtoReader.NoteObject(hitTimeReq2, source);
					instance = hitTimeReq2;
				}
				// An unrecognised field number is copied into the instance's extension store
				// rather than skipped, so a later Write can re-emit it through
				// AppendExtensionData.
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			else
			{
				bool flag = instance == null;
				if (flag)
				{
					HitTimeReq hitTimeReq3 = new HitTimeReq();
					global::ProtoBuf.ProtoReader.NoteObject(hitTimeReq3, source);
					instance = hitTimeReq3;
				}
				uint id = source.ReadUInt32();
				instance.id = id;
			}
		}
		// This is reached when no instance was passed in and the input held no fields, for example
		// a zero-length sub-item. An empty HitTimeReq is returned in that case instead of null.
		bool flag4 = instance == null;
		if (flag4)
		{
			HitTimeReq hitTimeReq4 = new HitTimeReq();
			global::ProtoBuf.ProtoReader.NoteObject(hitTimeReq4, source);
			instance = hitTimeReq4;
		}
		return instance;
	}

	/// <summary>
	/// Unlike HitTimeReq, skill_id and skill_stage_id are left out when zero, so a reader sees no
	/// field and keeps its default. caster and each hurt_infos entry are nested as length-delimited
	/// sub-items.
	/// </summary>
	private static void Write(HurtInfosMsg instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(HurtInfosMsg);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(HurtInfosMsg), ((object)instance).GetType());
		}
		PHurtInfo pHurtInfo = instance.caster;
		bool flag2 = pHurtInfo != null;
		// The token from StartSubItem must go back to the matching EndSubItem, which closes the
		// length-delimited block around the bytes the nested Write produced. Each pair closes
		// before the next opens, so one variable serves them all.
		global::ProtoBuf.SubItemToken value;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			value = global::ProtoBuf.ProtoWriter.StartSubItem(pHurtInfo, dest);
			Write(pHurtInfo, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
		uint skill_id = instance.skill_id;
		// default(uint) is 0. So skill_id 0 writes nothing, while skill_id 7 writes tag 0x10
		// followed by 0x07.
		bool flag3 = skill_id != default(uint);
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(skill_id, dest);
		}
		uint skill_stage_id = instance.skill_stage_id;
		bool flag4 = skill_stage_id != default(uint);
		if (flag4)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(skill_stage_id, dest);
		}
		List<PHurtInfo> list = instance.hurt_infos;
		// A null list writes nothing, just like an empty one. Each element gets its own field-4
		// header, because repeated message fields are never packed.
		bool flag5 = list != null;
		if (flag5)
		{
			// This is the expanded form of foreach over a List<T>. Changing the list during the
			// loop would make MoveNext throw, since List<T> enumerators detect modification.
			List<PHurtInfo>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PHurtInfo current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					value = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Merges into the supplied message. caster is decoded on top of the existing caster rather
	/// than replaced, and skill_id and skill_stage_id take the last value seen.
	/// </summary>
	private static HurtInfosMsg Read(HurtInfosMsg instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			switch (num)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					HurtInfosMsg hurtInfosMsg = new HurtInfosMsg();
					global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg, source);
					instance = hurtInfosMsg;
				}
				PHurtInfo pHurtInfo = instance.caster;
				// StartSubItem reads the length prefix and limits the nested Read to that many
				// bytes. EndSubItem closes that window so the outer loop resumes right after it.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The existing caster is passed in so that a second field-1 occurrence merges into
				// the first, as protobuf merges repeated embedded messages.
				PHurtInfo pHurtInfo2 = Read(pHurtInfo, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				PHurtInfo pHurtInfo3 = pHurtInfo2;
				bool flag2 = pHurtInfo3 != null;
				if (flag2)
				{
					instance.caster = pHurtInfo3;
				}
				break;
			}
			case 2:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					HurtInfosMsg hurtInfosMsg2 = new HurtInfosMsg();
					global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg2, source);
					instance = hurtInfosMsg2;
				}
				uint skill_id = source.ReadUInt32();
				instance.skill_id = skill_id;
				break;
			}
			case 3:
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					HurtInfosMsg hurtInfosMsg3 = new HurtInfosMsg();
					global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg3, source);
					instance = hurtInfosMsg3;
				}
				uint skill_stage_id = source.ReadUInt32();
				instance.skill_stage_id = skill_stage_id;
				break;
			}
			case 4:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					HurtInfosMsg hurtInfosMsg4 = new HurtInfosMsg();
					global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg4, source);
					instance = hurtInfosMsg4;
				}
				List<PHurtInfo> list = instance.hurt_infos;
				bool flag6 = list == null;
				if (flag6)
				{
					list = new List<PHurtInfo>();
				}
				// The current field number is remembered so TryReadFieldHeader can keep consuming
				// back-to-back field-4 entries here. It advances only when the next header is
				// field 4; otherwise the header is left for the outer ReadFieldHeader. Three
				// adjacent entries are read in one pass, while interleaved entries re-enter this
				// case.
				int num2 = source.FieldNumber;
				do
				{
					List<PHurtInfo> list2 = list;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element is decoded with a null target, so no earlier element is reused
					// as the merge target.
					PHurtInfo item = Read((PHurtInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			default:
			{
				bool flag7 = instance == null;
				if (flag7)
				{
					HurtInfosMsg hurtInfosMsg5 = new HurtInfosMsg();
					global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg5, source);
					instance = hurtInfosMsg5;
				}
				// Unknown field numbers are kept as extension data for a later Write to re-emit.
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
				break;
			}
			}
		}
		// An input with no fields still yields an empty HurtInfosMsg when none was supplied.
		bool flag8 = instance == null;
		if (flag8)
		{
			HurtInfosMsg hurtInfosMsg6 = new HurtInfosMsg();
			global::ProtoBuf.ProtoReader.NoteObject(hurtInfosMsg6, source);
			instance = hurtInfosMsg6;
		}
		return instance;
	}

	/// <summary>
	/// Has a single field. Each actor becomes its own field-1 sub-item, so three actors produce
	/// three header-plus-length blocks, and a null or empty list emits only the extension data.
	/// </summary>
	private static void Write(InitEnterMsg instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InitEnterMsg);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InitEnterMsg), ((object)instance).GetType());
		}
		List<PActorInfo> list = instance.actors;
		bool flag2 = list != null;
		if (flag2)
		{
			List<PActorInfo>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					PActorInfo current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Every field other than 1 goes to extension data. Field 1 runs the same repeated-message loop
	/// used for hurt_infos, here with PActorInfo elements.
	/// </summary>
	private static InitEnterMsg Read(InitEnterMsg instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			if (num != 1)
			{
				bool flag = instance == null;
				if (flag)
				{
					InitEnterMsg initEnterMsg = new InitEnterMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initEnterMsg, source);
					instance = initEnterMsg;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			else
			{
				bool flag2 = instance == null;
				if (flag2)
				{
					InitEnterMsg initEnterMsg2 = new InitEnterMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initEnterMsg2, source);
					instance = initEnterMsg2;
				}
				List<PActorInfo> list = instance.actors;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<PActorInfo>();
				}
				// Adjacent field-1 entries are consumed together in this inner loop. If another
				// field separates two field-1 entries, the outer loop returns here for the later
				// run.
				int num2 = source.FieldNumber;
				do
				{
					List<PActorInfo> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					PActorInfo item = Read((PActorInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
			}
		}
		bool flag4 = instance == null;
		if (flag4)
		{
			InitEnterMsg initEnterMsg3 = new InitEnterMsg();
			global::ProtoBuf.ProtoReader.NoteObject(initEnterMsg3, source);
			instance = initEnterMsg3;
		}
		return instance;
	}

	/// <summary>
	/// stamp and max_relive are written even when zero, while role, role_partner and both lists are
	/// skipped when null. Fields still go out in order 1 to 6, with each sub-message sitting
	/// between the scalars.
	/// </summary>
	private static void Write(InitReportMsg instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InitReportMsg);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InitReportMsg), ((object)instance).GetType());
		}
		uint stamp = instance.stamp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(stamp, dest);
		PActorInfo role = instance.role;
		bool flag2 = role != null;
		// This token is shared by the role, role_partner and enemy sub-items. Each StartSubItem
		// and EndSubItem pair completes before the next one begins.
		global::ProtoBuf.SubItemToken value;
		if (flag2)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			value = global::ProtoBuf.ProtoWriter.StartSubItem(role, dest);
			Write(role, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
		uint max_relive = instance.max_relive;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(max_relive, dest);
		PActorInfo role_partner = instance.role_partner;
		bool flag3 = role_partner != null;
		if (flag3)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			value = global::ProtoBuf.ProtoWriter.StartSubItem(role_partner, dest);
			Write(role_partner, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
		}
		List<uint> list = instance.guild_buff;
		bool flag4 = list != null;
		if (flag4)
		{
			List<uint>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					// guild_buff is written unpacked, with each value getting its own field-5
					// varint header. For example, [3, 300] becomes 0x28 0x03 0x28 0xAC 0x02.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<InitReportMsg.Enemy> list2 = instance.enemys;
		bool flag5 = list2 != null;
		if (flag5)
		{
			List<InitReportMsg.Enemy>.Enumerator enumerator2 = list2.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					InitReportMsg.Enemy current2 = enumerator2.Current;
					// Each enemy is nested under field 6 and encoded by the InitReportMsg.Enemy
					// overload of Write.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					value = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Dispatches the six known fields by number. Scalars overwrite earlier values, sub-messages
	/// merge into any existing object, and lists are read either packed or unpacked.
	/// </summary>
	private static InitReportMsg Read(InitReportMsg instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			switch (num)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					InitReportMsg initReportMsg = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg, source);
					instance = initReportMsg;
				}
				uint stamp = source.ReadUInt32();
				instance.stamp = stamp;
				break;
			}
			case 2:
			{
				bool flag2 = instance == null;
				if (flag2)
				{
					InitReportMsg initReportMsg2 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg2, source);
					instance = initReportMsg2;
				}
				PActorInfo role = instance.role;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// role is read into its current value, so repeated field-2 blocks merge into one
				// actor. role_partner below follows the same pattern under field 4.
				PActorInfo pActorInfo = Read(role, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				PActorInfo pActorInfo2 = pActorInfo;
				bool flag3 = pActorInfo2 != null;
				if (flag3)
				{
					instance.role = pActorInfo2;
				}
				break;
			}
			case 3:
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					InitReportMsg initReportMsg3 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg3, source);
					instance = initReportMsg3;
				}
				uint max_relive = source.ReadUInt32();
				instance.max_relive = max_relive;
				break;
			}
			case 4:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					InitReportMsg initReportMsg4 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg4, source);
					instance = initReportMsg4;
				}
				PActorInfo role_partner = instance.role_partner;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				PActorInfo pActorInfo3 = Read(role_partner, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				PActorInfo pActorInfo4 = pActorInfo3;
				bool flag6 = pActorInfo4 != null;
				if (flag6)
				{
					instance.role_partner = pActorInfo4;
				}
				break;
			}
			case 5:
			{
				bool flag7 = instance == null;
				if (flag7)
				{
					InitReportMsg initReportMsg5 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg5, source);
					instance = initReportMsg5;
				}
				List<uint> list = instance.guild_buff;
				bool flag8 = list == null;
				if (flag8)
				{
					list = new List<uint>();
				}
				// Accepts both encodings of a repeated uint: unpacked varints that each carry a
				// header, or one packed block of wire type String. Data from a packed writer
				// therefore reads correctly even though Write emits unpacked values.
				bool flag9 = source.WireType != global::ProtoBuf.WireType.String;
				if (flag9)
				{
					int num2 = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num2));
				}
				else
				{
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue reports whether another varint remains before the packed block
					// ends. A zero-length block adds nothing, and a block holding 0x03 0xAC 0x02
					// adds 3 and 300.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				}
				break;
			}
			case 6:
			{
				bool flag10 = instance == null;
				if (flag10)
				{
					InitReportMsg initReportMsg6 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg6, source);
					instance = initReportMsg6;
				}
				List<InitReportMsg.Enemy> list2 = instance.enemys;
				bool flag11 = list2 == null;
				if (flag11)
				{
					list2 = new List<InitReportMsg.Enemy>();
				}
				// Consecutive field-6 entries are each decoded with a null target, so every enemy
				// starts from a fresh object rather than an earlier one.
				int num3 = source.FieldNumber;
				do
				{
					List<InitReportMsg.Enemy> list3 = list2;
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					InitReportMsg.Enemy item = Read((InitReportMsg.Enemy)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
					list3.Add(item);
				}
				while (source.TryReadFieldHeader(num3));
				break;
			}
			default:
			{
				bool flag12 = instance == null;
				if (flag12)
				{
					InitReportMsg initReportMsg7 = new InitReportMsg();
					global::ProtoBuf.ProtoReader.NoteObject(initReportMsg7, source);
					instance = initReportMsg7;
				}
				// Unknown fields are preserved here rather than discarded.
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
				break;
			}
			}
		}
		bool flag13 = instance == null;
		if (flag13)
		{
			InitReportMsg initReportMsg8 = new InitReportMsg();
			global::ProtoBuf.ProtoReader.NoteObject(initReportMsg8, source);
			instance = initReportMsg8;
		}
		return instance;
	}

	/// <summary>
	/// Writes id and actor_id unconditionally. buffs are written as unpacked field-3 varints, and
	/// items as field-4 sub-items through the PItem overload.
	/// </summary>
	private static void Write(InitReportMsg.Enemy instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InitReportMsg.Enemy);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InitReportMsg.Enemy), ((object)instance).GetType());
		}
		uint id = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
		uint actor_id = instance.actor_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(actor_id, dest);
		List<uint> buffs = instance.buffs;
		bool flag2 = buffs != null;
		if (flag2)
		{
			// Each buff gets its own header. For example, buffs [1, 2] produce 0x18 0x01 0x18
			// 0x02.
			List<uint>.Enumerator enumerator = buffs.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<PItem> items = instance.items;
		bool flag3 = items != null;
		if (flag3)
		{
			List<PItem>.Enumerator enumerator2 = items.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					PItem current2 = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Mirrors the InitReportMsg reader at one level down. id and actor_id take their last value,
	/// buffs accept packed or unpacked input, and items run the repeated sub-message loop.
	/// </summary>
	private static InitReportMsg.Enemy Read(InitReportMsg.Enemy instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			switch (num)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					InitReportMsg.Enemy enemy = new InitReportMsg.Enemy();
					global::ProtoBuf.ProtoReader.NoteObject(enemy, source);
					instance = enemy;
				}
				uint id = source.ReadUInt32();
				instance.id = id;
				break;
			}
			case 2:
			{
				bool flag2 = instance == null;
				if (flag2)
				{
					InitReportMsg.Enemy enemy2 = new InitReportMsg.Enemy();
					global::ProtoBuf.ProtoReader.NoteObject(enemy2, source);
					instance = enemy2;
				}
				uint actor_id = source.ReadUInt32();
				instance.actor_id = actor_id;
				break;
			}
			case 3:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					InitReportMsg.Enemy enemy3 = new InitReportMsg.Enemy();
					global::ProtoBuf.ProtoReader.NoteObject(enemy3, source);
					instance = enemy3;
				}
				List<uint> list = instance.buffs;
				bool flag4 = list == null;
				if (flag4)
				{
					list = new List<uint>();
				}
				// Wire type String here means a packed run of varints. Any other wire type is read
				// as single varints, one per header.
				bool flag5 = source.WireType != global::ProtoBuf.WireType.String;
				if (flag5)
				{
					int num2 = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num2));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 4:
			{
				bool flag6 = instance == null;
				if (flag6)
				{
					InitReportMsg.Enemy enemy4 = new InitReportMsg.Enemy();
					global::ProtoBuf.ProtoReader.NoteObject(enemy4, source);
					instance = enemy4;
				}
				List<PItem> list2 = instance.items;
				bool flag7 = list2 == null;
				if (flag7)
				{
					list2 = new List<PItem>();
				}
				int num3 = source.FieldNumber;
				do
				{
					List<PItem> list3 = list2;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each item is decoded with a null target, so consecutive items do not merge
					// into one another.
					PItem item = Read((PItem)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					list3.Add(item);
				}
				while (source.TryReadFieldHeader(num3));
				break;
			}
			default:
			{
				bool flag8 = instance == null;
				if (flag8)
				{
					InitReportMsg.Enemy enemy5 = new InitReportMsg.Enemy();
					global::ProtoBuf.ProtoReader.NoteObject(enemy5, source);
					instance = enemy5;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
				break;
			}
			}
		}
		bool flag9 = instance == null;
		if (flag9)
		{
			InitReportMsg.Enemy enemy6 = new InitReportMsg.Enemy();
			global::ProtoBuf.ProtoReader.NoteObject(enemy6, source);
			instance = enemy6;
		}
		return instance;
	}

	/// <summary>
	/// pos is an int written through WriteInt32, so a negative value is sign-extended to a ten-byte
	/// varint: pos -1 costs ten bytes, while pos 2 costs one. holes follows as repeated field-2
	/// sub-items.
	/// </summary>
	private static void Write(InlayMsg instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InlayMsg);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InlayMsg), ((object)instance).GetType());
		}
		int pos = instance.pos;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pos, dest);
		List<InlayMsg.Hole> holes = instance.holes;
		bool flag2 = holes != null;
		if (flag2)
		{
			List<InlayMsg.Hole>.Enumerator enumerator = holes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					InlayMsg.Hole current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					// Each hole is encoded by the InlayMsg.Hole overload inside its own
					// length-delimited block.
					Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Reads pos with ReadInt32 to match the writer's signed encoding. holes are collected through
	/// the repeated sub-message loop.
	/// </summary>
	private static InlayMsg Read(InlayMsg instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			switch (num)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					InlayMsg inlayMsg = new InlayMsg();
					global::ProtoBuf.ProtoReader.NoteObject(inlayMsg, source);
					instance = inlayMsg;
				}
				int pos = source.ReadInt32();
				instance.pos = pos;
				break;
			}
			case 2:
			{
				bool flag2 = instance == null;
				if (flag2)
				{
					InlayMsg inlayMsg2 = new InlayMsg();
					global::ProtoBuf.ProtoReader.NoteObject(inlayMsg2, source);
					instance = inlayMsg2;
				}
				List<InlayMsg.Hole> list = instance.holes;
				bool flag3 = list == null;
				if (flag3)
				{
					list = new List<InlayMsg.Hole>();
				}
				int num2 = source.FieldNumber;
				do
				{
					List<InlayMsg.Hole> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each hole is decoded with a null target, so it does not merge into the
					// previous hole.
					InlayMsg.Hole item = Read((InlayMsg.Hole)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(num2));
				break;
			}
			default:
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					InlayMsg inlayMsg3 = new InlayMsg();
					global::ProtoBuf.ProtoReader.NoteObject(inlayMsg3, source);
					instance = inlayMsg3;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
				break;
			}
			}
		}
		bool flag5 = instance == null;
		if (flag5)
		{
			InlayMsg inlayMsg4 = new InlayMsg();
			global::ProtoBuf.ProtoReader.NoteObject(inlayMsg4, source);
			instance = inlayMsg4;
		}
		return instance;
	}

	/// <summary>
	/// Writes index and id as int32 varints, zero included. This message has no nested fields, so
	/// nothing recurses from here.
	/// </summary>
	private static void Write(InlayMsg.Hole instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InlayMsg.Hole);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InlayMsg.Hole), ((object)instance).GetType());
		}
		int index = instance.index;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
		int id = instance.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// The if-ladder dispatches field 2 first and continues, sends any other number except 1 to
	/// extension data, and handles field 1 in the else branch.
	/// </summary>
	private static InlayMsg.Hole Read(InlayMsg.Hole instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			if (num != 1)
			{
				if (num == 2)
				{
					bool flag = instance == null;
					if (flag)
					{
						InlayMsg.Hole hole = new InlayMsg.Hole();
						global::ProtoBuf.ProtoReader.NoteObject(hole, source);
						instance = hole;
					}
					int id = source.ReadInt32();
					instance.id = id;
					continue;
				}
				bool flag2 = instance == null;
				if (flag2)
				{
					InlayMsg.Hole hole2 = new InlayMsg.Hole();
					global::ProtoBuf.ProtoReader.NoteObject(hole2, source);
					instance = hole2;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			else
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					InlayMsg.Hole hole3 = new InlayMsg.Hole();
					global::ProtoBuf.ProtoReader.NoteObject(hole3, source);
					instance = hole3;
				}
				int index = source.ReadInt32();
				instance.index = index;
			}
		}
		bool flag4 = instance == null;
		if (flag4)
		{
			InlayMsg.Hole hole4 = new InlayMsg.Hole();
			global::ProtoBuf.ProtoReader.NoteObject(hole4, source);
			instance = hole4;
		}
		return instance;
	}

	/// <summary>
	/// Writes pos, stone and index as fields 1 to 3, all as int32 varints with no default check.
	/// For example, pos 0, stone 12 and index 1 encode as 08 00 10 0C 18 01, followed by any
	/// extension data.
	/// </summary>
	private static void Write(InlayReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		bool flag = ((object)instance).GetType() != typeof(InlayReq);
		if (flag)
		{
			ThrowUnexpectedSubtype(typeof(InlayReq), ((object)instance).GetType());
		}
		int pos = instance.pos;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pos, dest);
		int stone = instance.stone;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(stone, dest);
		int index = instance.index;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// The nested ladder tests field 1, then 2, then 3. Field 3 uses continue to avoid the
	/// extension path, while the other branches reach the loop end on their own.
	/// </summary>
	private static InlayReq Read(InlayReq instance, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int num = field;
			if (num != 1)
			{
				if (num != 2)
				{
					if (num == 3)
					{
						bool flag = instance == null;
						if (flag)
						{
							InlayReq inlayReq = new InlayReq();
							global::ProtoBuf.ProtoReader.NoteObject(inlayReq, source);
							instance = inlayReq;
						}
						int index = source.ReadInt32();
						instance.index = index;
						continue;
					}
					bool flag2 = instance == null;
					if (flag2)
					{
						InlayReq inlayReq2 = new InlayReq();
						global::ProtoBuf.ProtoReader.NoteObject(inlayReq2, source);
						instance = inlayReq2;
					}
					// Any field number outside 1 to 3 is kept as extension data for a later Write.
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
				}
				else
				{
					bool flag3 = instance == null;
					if (flag3)
					{
						InlayReq inlayReq3 = new InlayReq();
						global::ProtoBuf.ProtoReader.NoteObject(inlayReq3, source);
						instance = inlayReq3;
					}
					int stone = source.ReadInt32();
					instance.stone = stone;
				}
			}
			else
			{
				bool flag4 = instance == null;
				if (flag4)
				{
					InlayReq inlayReq4 = new InlayReq();
					global::ProtoBuf.ProtoReader.NoteObject(inlayReq4, source);
					instance = inlayReq4;
				}
				int pos = source.ReadInt32();
				instance.pos = pos;
			}
		}
		// With no fields and no supplied instance, an InlayReq holding default values is returned
		// rather than null.
		bool flag5 = instance == null;
		if (flag5)
		{
			InlayReq inlayReq5 = new InlayReq();
			global::ProtoBuf.ProtoReader.NoteObject(inlayReq5, source);
			instance = inlayReq5;
		}
		return instance;
	}
}
