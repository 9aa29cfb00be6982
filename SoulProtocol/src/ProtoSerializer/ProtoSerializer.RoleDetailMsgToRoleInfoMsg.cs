/*
 * Converts several message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, inside a TypeModel subclass. Each type has a Write and a Read
 * overload. Write rejects subclasses, emits each field with its number and wire type, then appends
 * stored extension data. Read loops over field headers and dispatches on the field number,
 * creating the target object on first need and registering it with NoteObject; unknown numbers go
 * into extension data. Nested and repeated message fields are length-delimited sub-items bracketed
 * by StartSubItem/EndSubItem, and every StartSubItem needs its matching EndSubItem in the same
 * nesting order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the three int32 fields as varints every time, zeros included. Negative values take
	/// ten bytes on the wire; for example, -1 becomes ten bytes rather than one, because the int32
	/// is sign-extended to 64 bits.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.Partner.Equipment PS, ProtoBuf.ProtoWriter PW)
	{
		// The type must match exactly. A derived instance throws here instead of being written as
		// the base type, which would silently drop its extra members.
		if (PS.GetType() != typeof(SoulProtocol.RoleDetailMsg.Partner.Equipment))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.Partner.Equipment), PS.GetType());
		}
		int id = PS.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(id, PW);
		int pos = PS.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(pos, PW);
		int level = PS.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(level, PW);
		// Emits any unknown fields that Read stored on this object. A message can then pass
		// through this code and still keep fields with numbers it does not handle.
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	/// <summary>
	/// PS is either null, in which case a new object is created, or an existing instance to merge
	/// into. Fields present in the input overwrite members, and absent fields leave members
	/// unchanged.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg.Partner.Equipment Read(SoulProtocol.RoleDetailMsg.Partner.Equipment PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, and
		// that ends the loop.
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (PS == null)
						{
							// The object is created only when the first field arrives. NoteObject
							// registers the new instance with the reader before any of its content
							// is read.
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Equipment(), PR);
						}
						// Unknown field numbers are kept on the object rather than discarded, so
						// the matching Write can append them again.
						PR.AppendExtensionData(PS);
					}
					else
					{
						if (PS == null)
						{
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Equipment(), PR);
						}
						int level = PR.ReadInt32();
						PS.level = level;
					}
				}
				else
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Equipment(), PR);
					}
					int pos = PR.ReadInt32();
					PS.pos = pos;
				}
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Equipment(), PR);
				}
				int id = PR.ReadInt32();
				PS.id = id;
			}
		}
		// Even a message with no fields yields an object here, so callers never get null back when
		// they pass null in.
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Equipment(), PR);
		}
		return PS;
	}

	/// <summary>
	/// Field numbering differs from Equipment: exp is field 1 and id is field 2. Field numbers
	/// cannot be inferred from member names, and changing them breaks compatibility with existing
	/// data.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.Partner.Souls PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleDetailMsg.Partner.Souls))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.Partner.Souls), PS.GetType());
		}
		int exp = PS.exp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(exp, PW);
		int id = PS.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(id, PW);
		int pos = PS.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(pos, PW);
		int level = PS.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(level, PW);
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	/// <summary>
	/// Decodes fields 1 to 4 into exp, id, pos and level. Any other number goes into extension
	/// data, following the same lazy-creation pattern as the other Read overloads.
	/// </summary>
	private static SoulProtocol.RoleDetailMsg.Partner.Souls Read(SoulProtocol.RoleDetailMsg.Partner.Souls PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (PS == null)
							{
								ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
							}
							PR.AppendExtensionData(PS);
						}
						else
						{
							if (PS == null)
							{
								ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
							}
							int level = PR.ReadInt32();
							PS.level = level;
						}
					}
					else
					{
						if (PS == null)
						{
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
						}
						int pos = PR.ReadInt32();
						PS.pos = pos;
					}
				}
				else
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
					}
					int id = PR.ReadInt32();
					PS.id = id;
				}
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
				}
				int exp = PR.ReadInt32();
				PS.exp = exp;
			}
		}
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.Partner.Souls(), PR);
		}
		return PS;
	}

	/// <summary>
	/// key is written only when it is non-null, and value is always written as an unsigned varint.
	/// For example, value 300 encodes as the two bytes 0xAC 0x02 after the header.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailMsg.StageReward PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleDetailMsg.StageReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailMsg.StageReward), PS.GetType());
		}
		string key = PS.key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, PW);
			ProtoBuf.ProtoWriter.WriteString(key, PW);
		}
		uint value = PS.value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteUInt32(value, PW);
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	private static SoulProtocol.RoleDetailMsg.StageReward Read(SoulProtocol.RoleDetailMsg.StageReward PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.StageReward(), PR);
					}
					PR.AppendExtensionData(PS);
				}
				else
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.StageReward(), PR);
					}
					uint value = PR.ReadUInt32();
					PS.value = value;
				}
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.StageReward(), PR);
				}
				// A null string from the reader leaves any existing key untouched instead of
				// clearing it.
				string text = PR.ReadString();
				if (text != null)
				{
					PS.key = text;
				}
			}
		}
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailMsg.StageReward(), PR);
		}
		return PS;
	}

	/// <summary>
	/// A single unsigned field 1, always written. A zero id still produces a header byte and a
	/// value byte.
	/// </summary>
	private static void Write(SoulProtocol.RoleDetailReq PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleDetailReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleDetailReq), PS.GetType());
		}
		uint id = PS.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteUInt32(id, PW);
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	private static SoulProtocol.RoleDetailReq Read(SoulProtocol.RoleDetailReq PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailReq(), PR);
				}
				PR.AppendExtensionData(PS);
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailReq(), PR);
				}
				uint id = PR.ReadUInt32();
				PS.id = id;
			}
		}
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleDetailReq(), PR);
		}
		return PS;
	}

	/// <summary>
	/// Writes rune unpacked: each element gets its own field-3 header. For rune [5, 7] the output
	/// is header, 5, header, 7, and a null or empty list writes nothing.
	/// </summary>
	private static void Write(SoulProtocol.RoleExSkillInfo PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleExSkillInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleExSkillInfo), PS.GetType());
		}
		uint id = PS.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteUInt32(id, PW);
		uint lv = PS.lv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteUInt32(lv, PW);
		List<uint> rune = PS.rune;
		if (rune != null)
		{
			List<uint> list = rune;
			foreach (uint item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, PW);
				ProtoBuf.ProtoWriter.WriteUInt32(item, PW);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	private static SoulProtocol.RoleExSkillInfo Read(SoulProtocol.RoleExSkillInfo PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (PS == null)
						{
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleExSkillInfo(), PR);
						}
						PR.AppendExtensionData(PS);
					}
					else
					{
						if (PS == null)
						{
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleExSkillInfo(), PR);
						}
						List<uint> rune = PS.rune;
						if (rune == null)
						{
							rune = new List<uint>();
						}
						// Accepts both encodings for field 3. A varint wire type means unpacked
						// data, where one value is read per header and TryReadFieldHeader keeps
						// consuming headers while they are also field 3. A String wire type means
						// packed data: one length-prefixed block of concatenated varints.
						if (PR.WireType != ProtoBuf.WireType.String)
						{
							// FieldNumber is captured so that TryReadFieldHeader only consumes the
							// next header if it repeats this number. Any other header is left for
							// the outer loop.
							int fieldNumber = PR.FieldNumber;
							do
							{
								rune.Add(PR.ReadUInt32());
							}
							while (PR.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// StartSubItem reads the length prefix and limits reading to that
							// block. HasSubValue becomes false at its end, and EndSubItem checks
							// that the block was fully consumed.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(PR);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, PR))
							{
								rune.Add(PR.ReadUInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(token, PR);
						}
					}
				}
				else
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleExSkillInfo(), PR);
					}
					uint lv = PR.ReadUInt32();
					PS.lv = lv;
				}
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleExSkillInfo(), PR);
				}
				uint id = PR.ReadUInt32();
				PS.id = id;
			}
		}
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleExSkillInfo(), PR);
		}
		return PS;
	}

	/// <summary>
	/// Some fields are always written: online (1), vipbadgelv (11) and where (13). The id, tid,
	/// level, relative and force fields are skipped when zero, and name and guildname are skipped
	/// when null or empty. A skipped field is simply absent, so Read leaves that member as
	/// constructed.
	/// </summary>
	private static void Write(SoulProtocol.RoleInfoMsg PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleInfoMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg), PS.GetType());
		}
		int online = PS.online;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(online, PW);
		int id = PS.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(id, PW);
		}
		int tid = PS.tid;
		if (tid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(tid, PW);
		}
		int level = PS.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(level, PW);
		}
		string name = PS.name;
		// An empty string is treated like null and produces no field 5. A reader therefore cannot
		// tell an empty name from a missing one.
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, PW);
			ProtoBuf.ProtoWriter.WriteString(name, PW);
		}
		int relative = PS.relative;
		if (relative != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(relative, PW);
		}
		int force = PS.force;
		if (force != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(force, PW);
		}
		// Each equipment element is its own field-8 record, because message lists cannot be
		// packed. A null list writes nothing.
		List<SoulProtocol.RoleInfoMsg.Item> equipment = PS.equipment;
		if (equipment != null)
		{
			List<SoulProtocol.RoleInfoMsg.Item> list = equipment;
			foreach (SoulProtocol.RoleInfoMsg.Item item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, PW);
				// StartSubItem reserves the length prefix and EndSubItem fills it in once the
				// nested Write has finished. The token must be ended before any sibling field is
				// written.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, PW);
				Write(item, PW);
				ProtoBuf.ProtoWriter.EndSubItem(token, PW);
			}
		}
		// A single nested message written as field 9, and omitted entirely when avatar is null.
		SoulProtocol.PAvatar avatar = PS.avatar;
		if (avatar != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, PW);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(avatar, PW);
			Write(avatar, PW);
			ProtoBuf.ProtoWriter.EndSubItem(token, PW);
		}
		List<SoulProtocol.RoleInfoMsg.StageReward> stage_reward = PS.stage_reward;
		if (stage_reward != null)
		{
			List<SoulProtocol.RoleInfoMsg.StageReward> rewardList = stage_reward;
			foreach (SoulProtocol.RoleInfoMsg.StageReward reward in rewardList)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, PW);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, PW);
				Write(reward, PW);
				ProtoBuf.ProtoWriter.EndSubItem(token, PW);
			}
		}
		// Written even when zero, unlike the conditional int32 fields above it.
		uint vipbadgelv = PS.vipbadgelv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteUInt32(vipbadgelv, PW);
		// The nested partner message goes in field 12, using the same sub-item bracketing as
		// avatar, and is skipped when null.
		SoulProtocol.RoleInfoMsg.Partner partner = PS.partner;
		if (partner != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, PW);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(partner, PW);
			Write(partner, PW);
			ProtoBuf.ProtoWriter.EndSubItem(token, PW);
		}
		// Written unconditionally as field 13, so a where value of 0 still appears on the wire.
		int where = PS.where;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(where, PW);
		string guildname = PS.guildname;
		if (guildname != null && guildname != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, PW);
			ProtoBuf.ProtoWriter.WriteString(guildname, PW);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}

	/// <summary>
	/// Dispatches fields 1 to 14 through nested comparisons. Numbers above 14 and any others not
	/// matched go into extension data. Scalar fields overwrite on each occurrence, so with
	/// duplicates the last value wins.
	/// </summary>
	private static SoulProtocol.RoleInfoMsg Read(SoulProtocol.RoleInfoMsg PS, ProtoBuf.ProtoReader PR)
	{
		int field;
		while ((field = PR.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											if (field != 9)
											{
												if (field != 10)
												{
													if (field != 11)
													{
														if (field != 12)
														{
															if (field != 13)
															{
																if (field != 14)
																{
																	if (PS == null)
																	{
																		ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
																	}
																	PR.AppendExtensionData(PS);
																}
																else
																{
																	if (PS == null)
																	{
																		ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
																	}
																	// A null result leaves the current guildname in
																	// place, the same as for name.
																	string guildname = PR.ReadString();
																	if (guildname != null)
																	{
																		PS.guildname = guildname;
																	}
																}
															}
															else
															{
																if (PS == null)
																{
																	ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
																}
																int where = PR.ReadInt32();
																PS.where = where;
															}
														}
														else
														{
															if (PS == null)
															{
																ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
															}
															// The current partner is passed to the nested Read
															// so that incoming data merges into it rather than
															// replacing it. This matches protobuf's rule that
															// repeated occurrences of a message field merge.
															SoulProtocol.RoleInfoMsg.Partner partner = PS.partner;
															ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(PR);
															SoulProtocol.RoleInfoMsg.Partner readPartner = Read(partner, PR);
															ProtoBuf.ProtoReader.EndSubItem(token, PR);
															SoulProtocol.RoleInfoMsg.Partner newPartner = readPartner;
															// The result is assigned only when it is non-null,
															// so a null from the nested Read never clears an
															// existing partner.
															if (newPartner != null)
															{
																PS.partner = newPartner;
															}
														}
													}
													else
													{
														if (PS == null)
														{
															ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
														}
														uint vipbadgelv = PR.ReadUInt32();
														PS.vipbadgelv = vipbadgelv;
													}
												}
												else
												{
													if (PS == null)
													{
														ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
													}
													List<SoulProtocol.RoleInfoMsg.StageReward> stage_reward = PS.stage_reward;
													if (stage_reward == null)
													{
														stage_reward = new List<SoulProtocol.RoleInfoMsg.StageReward>();
													}
													// Each element is read with null, so every stage
													// reward is a fresh instance. The do-while loop
													// consumes a run of consecutive field-10 headers in
													// one pass.
													int fieldNumber = PR.FieldNumber;
													do
													{
														List<SoulProtocol.RoleInfoMsg.StageReward> rewardList = stage_reward;
														// Every element is bracketed by its own
														// StartSubItem/EndSubItem pair. The nested Read
														// stops at that element's length boundary instead of
														// running into the next record.
														ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(PR);
														SoulProtocol.RoleInfoMsg.StageReward item = Read((SoulProtocol.RoleInfoMsg.StageReward)null, PR);
														ProtoBuf.ProtoReader.EndSubItem(token, PR);
														rewardList.Add(item);
													}
													while (PR.TryReadFieldHeader(fieldNumber));
												}
											}
											else
											{
												if (PS == null)
												{
													ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
												}
												// Like partner, the existing avatar is handed to the
												// nested Read for merging, and the reference is
												// replaced only when a non-null result comes back.
												SoulProtocol.PAvatar avatar = PS.avatar;
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(PR);
												SoulProtocol.PAvatar readAvatar = Read(avatar, PR);
												ProtoBuf.ProtoReader.EndSubItem(token, PR);
												SoulProtocol.PAvatar newAvatar = readAvatar;
												if (newAvatar != null)
												{
													PS.avatar = newAvatar;
												}
											}
										}
										else
										{
											if (PS == null)
											{
												ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
											}
											List<SoulProtocol.RoleInfoMsg.Item> equipment = PS.equipment;
											if (equipment == null)
											{
												equipment = new List<SoulProtocol.RoleInfoMsg.Item>();
											}
											// Equipment records are read one sub-item at a time,
											// just like stage rewards, with a fresh Item per
											// element. This branch has no packed path because
											// message elements are always length-delimited.
											int fieldNumber = PR.FieldNumber;
											do
											{
												List<SoulProtocol.RoleInfoMsg.Item> itemList = equipment;
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(PR);
												SoulProtocol.RoleInfoMsg.Item item = Read((SoulProtocol.RoleInfoMsg.Item)null, PR);
												ProtoBuf.ProtoReader.EndSubItem(token, PR);
												itemList.Add(item);
											}
											while (PR.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (PS == null)
										{
											ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
										}
										int force = PR.ReadInt32();
										PS.force = force;
									}
								}
								else
								{
									if (PS == null)
									{
										ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
									}
									int relative = PR.ReadInt32();
									PS.relative = relative;
								}
							}
							else
							{
								if (PS == null)
								{
									ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
								}
								// Reads the length-prefixed UTF-8 string for field 5. A null
								// result keeps the prior name.
								string name = PR.ReadString();
								if (name != null)
								{
									PS.name = name;
								}
							}
						}
						else
						{
							if (PS == null)
							{
								ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
							}
							int level = PR.ReadInt32();
							PS.level = level;
						}
					}
					else
					{
						if (PS == null)
						{
							ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
						}
						int tid = PR.ReadInt32();
						PS.tid = tid;
					}
				}
				else
				{
					if (PS == null)
					{
						ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
					}
					int id = PR.ReadInt32();
					PS.id = id;
				}
			}
			else
			{
				if (PS == null)
				{
					ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
				}
				int online = PR.ReadInt32();
				PS.online = online;
			}
		}
		if (PS == null)
		{
			ProtoBuf.ProtoReader.NoteObject(PS = new SoulProtocol.RoleInfoMsg(), PR);
		}
		return PS;
	}

	/// <summary>
	/// pos, item and amount are always written, while level and holeNum are skipped when zero.
	/// holeNum is written as stored and is not derived from the number of entries in holes.
	/// </summary>
	private static void Write(SoulProtocol.RoleInfoMsg.Item PS, ProtoBuf.ProtoWriter PW)
	{
		if (PS.GetType() != typeof(SoulProtocol.RoleInfoMsg.Item))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.RoleInfoMsg.Item), PS.GetType());
		}
		int pos = PS.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(pos, PW);
		int item = PS.item;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(item, PW);
		int amount = PS.amount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, PW);
		ProtoBuf.ProtoWriter.WriteInt32(amount, PW);
		int level = PS.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(level, PW);
		}
		int holeNum = PS.holeNum;
		if (holeNum != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, PW);
			ProtoBuf.ProtoWriter.WriteInt32(holeNum, PW);
		}
		List<SoulProtocol.RoleInfoMsg.Item.Hole> holes = PS.holes;
		if (holes != null)
		{
			List<SoulProtocol.RoleInfoMsg.Item.Hole> list = holes;
			// Each hole becomes its own field-6 sub-item, written through the Hole overload
			// between StartSubItem and EndSubItem.
			foreach (SoulProtocol.RoleInfoMsg.Item.Hole hole in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, PW);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hole, PW);
				Write(hole, PW);
				ProtoBuf.ProtoWriter.EndSubItem(token, PW);
			}
		}
		// Appended after all known fields, so unknown fields stored on this item follow field 6 on
		// the wire.
		ProtoBuf.ProtoWriter.AppendExtensionData(PS, PW);
	}
}
