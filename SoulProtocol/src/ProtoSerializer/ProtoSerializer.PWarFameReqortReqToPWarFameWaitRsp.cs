/*
 * Static Read and Write pairs in this part of a TypeModel subclass convert the war fame message
 * types to and from protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each
 * Write rejects subclasses, emits fields in ascending field-number order, wraps nested messages in
 * sub-item tokens, and ends by appending any stored extension data. Each Read loops over field
 * headers, creates its instance on the first field it meets, and keeps unrecognised fields as
 * extension data. Nesting is handled by calling the matching overload: PWarFameWaitRsp writes a
 * PWarFameRole, which writes a PAvatar and a Partner, and PWarFameRewardListRsq reads and writes
 * PReward items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
using SoulProtocol;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a PWarFameReqortReq by mapping field 1 to time and keeping every other field as
	/// extension data. A non-null instance passed in is filled in place, so values it already holds
	/// survive unless the payload overwrites them.
	/// </summary>
	private static PWarFameReqortReq Read(PWarFameReqortReq instance, ProtoReader reader)
	{
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop.
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				// The instance is created and registered with NoteObject before anything is stored
				// on it, so that every branch has a target object. This guard repeats in each
				// branch because any field may be the first one on the wire.
				if (instance == null)
				{
					instance = new PWarFameReqortReq();
					ProtoReader.NoteObject(instance, reader);
				}
				// An unknown field number is not an error: its raw bytes are kept on the instance
				// so that a later Write can emit them again through
				// ProtoWriter.AppendExtensionData.
				reader.AppendExtensionData(instance);
				continue;
			}
			if (instance == null)
			{
				instance = new PWarFameReqortReq();
				ProtoReader.NoteObject(instance, reader);
			}
			uint num = reader.ReadUInt32();
			instance.time = num;
		}
		// With an empty payload the loop never runs, so a new default instance is returned rather
		// than null. Callers therefore always receive an object.
		if (instance == null)
		{
			instance = new PWarFameReqortReq();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	private static void Write(PWarFameRewardListRsq instance, ProtoWriter writer)
	{
		// Only the exact type is accepted, because this method writes just the declared fields and
		// a subclass's extra data would be lost without notice.
		if (instance.GetType() != typeof(PWarFameRewardListRsq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameRewardListRsq), instance.GetType());
		}
		// Each reward is written as its own field-1 entry rather than as one packed block. A null
		// list and an empty list both produce no field 1 on the wire.
		List<PWarFameRewardListRsq.PReward> rewards = instance.rewards;
		if (rewards != null)
		{
			List<PWarFameRewardListRsq.PReward>.Enumerator enumerator = rewards.GetEnumerator();
			while (enumerator.MoveNext())
			{
				PWarFameRewardListRsq.PReward current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem must be paired around the nested write, because the
				// token is what lets the writer complete the length-delimited item.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				ProtoSerializer.Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads the repeated field 1 as PReward sub-messages and appends them to a list. Items are
	/// added to the instance's rewards list when it already has one.
	/// </summary>
	private static PWarFameRewardListRsq Read(PWarFameRewardListRsq instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (instance == null)
				{
					instance = new PWarFameRewardListRsq();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
				continue;
			}
			if (instance == null)
			{
				instance = new PWarFameRewardListRsq();
				ProtoReader.NoteObject(instance, reader);
			}
			List<PWarFameRewardListRsq.PReward> list = instance.rewards;
			if (list == null)
			{
				list = new List<PWarFameRewardListRsq.PReward>();
			}
			// The field number is kept so that TryReadFieldHeader consumes only further headers
			// with the same number. For the fields 1, 1, 1, 5 the inner loop reads three rewards,
			// then returns with field 5 unread for the outer loop to handle as extension data.
			int fieldNumber = reader.FieldNumber;
			while (true)
			{
				List<PWarFameRewardListRsq.PReward> rewardList = list;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// A null instance is passed so that every reward is a new PReward object rather
				// than a merge into an earlier one.
				PWarFameRewardListRsq.PReward item = ProtoSerializer.Read((PWarFameRewardListRsq.PReward)null, reader);
				ProtoReader.EndSubItem(token, reader);
				rewardList.Add(item);
				if (!reader.TryReadFieldHeader(fieldNumber))
				{
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new PWarFameRewardListRsq();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// period, index and isGet are written on every call, including zero and false, so they are
	/// present on the wire even when they hold their defaults.
	/// </summary>
	private static void Write(PWarFameRewardListRsq.PReward instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameRewardListRsq.PReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameRewardListRsq.PReward), instance.GetType());
		}
		uint period = instance.period;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(period, writer);
		uint index = instance.index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(index, writer);
		bool isGet = instance.isGet;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isGet, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Dispatches field 1 to period, field 2 to index and field 3 to isGet. If a field repeats, the
	/// value read last overwrites the earlier ones.
	/// </summary>
	private static PWarFameRewardListRsq.PReward Read(PWarFameRewardListRsq.PReward instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			uint num;
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new PWarFameRewardListRsq.PReward();
							ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
					if (instance == null)
					{
						instance = new PWarFameRewardListRsq.PReward();
						ProtoReader.NoteObject(instance, reader);
					}
					bool isGet = reader.ReadBoolean();
					instance.isGet = isGet;
					continue;
				}
				else
				{
					if (instance == null)
					{
						instance = new PWarFameRewardListRsq.PReward();
						ProtoReader.NoteObject(instance, reader);
					}
					num = reader.ReadUInt32();
					instance.index = num;
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameRewardListRsq.PReward();
					ProtoReader.NoteObject(instance, reader);
				}
				num = reader.ReadUInt32();
				instance.period = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameRewardListRsq.PReward();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same field numbers as PReward, with period in field 1 and index in field 2, and
	/// writes both even when they are zero.
	/// </summary>
	private static void Write(PWarFameRewardReq instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameRewardReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameRewardReq), instance.GetType());
		}
		uint period = instance.period;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(period, writer);
		uint index = instance.index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(index, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads field 1 into period and field 2 into index. Any other field is kept as extension data,
	/// and the final guard still yields an instance for an empty payload.
	/// </summary>
	private static PWarFameRewardReq Read(PWarFameRewardReq instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			uint num;
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new PWarFameRewardReq();
						ProtoReader.NoteObject(instance, reader);
					}
					reader.AppendExtensionData(instance);
					continue;
				}
				if (instance == null)
				{
					instance = new PWarFameRewardReq();
					ProtoReader.NoteObject(instance, reader);
				}
				num = reader.ReadUInt32();
				instance.index = num;
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameRewardReq();
					ProtoReader.NoteObject(instance, reader);
				}
				num = reader.ReadUInt32();
				instance.period = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameRewardReq();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// id and rank are always written. nick is written only when it is non-null. tid and force are
	/// skipped when they are zero, so a zero travels as an absent field.
	/// </summary>
	private static void Write(PWarFameRole instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameRole))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameRole), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		string nick = instance.nick;
		if (nick != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		uint rank = instance.rank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(rank, writer);
		uint tid = instance.tid;
		if (tid != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tid, writer);
		}
		uint force = instance.force;
		if (force != 0u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(force, writer);
		}
		// A nested message is written only when it is non-null. It is framed as a length-delimited
		// field, with field 6 used for avatar and field 7 for partner.
		PAvatar avatar = instance.avatar;
		if (avatar != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
			ProtoSerializer.Write(avatar, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		PWarFameRole.Partner partner = instance.partner;
		if (partner != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(partner, writer);
			ProtoSerializer.Write(partner, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		// Supporter ids are written unpacked, one field-8 header for each id. For example, the
		// list 7, 9 becomes two separate field-8 varints.
		List<uint> supporter = instance.supporter;
		if (supporter != null)
		{
			List<uint>.Enumerator enumerator = supporter.GetEnumerator();
			while (enumerator.MoveNext())
			{
				uint current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads up to eight fields into a PWarFameRole. Scalars overwrite the current values, nested
	/// messages merge into any existing objects, and supporter ids are appended to a list.
	/// </summary>
	private static PWarFameRole Read(PWarFameRole instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (reader.FieldNumber != 4)
						{
							if (reader.FieldNumber != 5)
							{
								if (reader.FieldNumber != 6)
								{
									if (reader.FieldNumber != 7)
									{
										if (reader.FieldNumber != 8)
										{
											if (instance == null)
											{
												instance = new PWarFameRole();
												ProtoReader.NoteObject(instance, reader);
											}
											reader.AppendExtensionData(instance);
										}
										else
										{
											if (instance == null)
											{
												instance = new PWarFameRole();
												ProtoReader.NoteObject(instance, reader);
											}
											List<uint> list = instance.supporter;
											if (list == null)
											{
												list = new List<uint>();
											}
											// Both encodings of a repeated field are accepted
											// here. A String wire type means a packed block, which
											// is read until HasSubValue finds no more varints in
											// it. Otherwise the values arrive as separate field-8
											// entries, and TryReadFieldHeader gathers consecutive
											// ones.
											if (reader.WireType == WireType.String)
											{
												SubItemToken token = ProtoReader.StartSubItem(reader);
												while (ProtoReader.HasSubValue(WireType.Variant, reader))
												{
													list.Add(reader.ReadUInt32());
												}
												ProtoReader.EndSubItem(token, reader);
											}
											else
											{
												int fieldNumber = reader.FieldNumber;
												while (true)
												{
													list.Add(reader.ReadUInt32());
													if (!reader.TryReadFieldHeader(fieldNumber))
													{
														break;
													}
												}
											}
										}
									}
									else
									{
										if (instance == null)
										{
											instance = new PWarFameRole();
											ProtoReader.NoteObject(instance, reader);
										}
										// The existing partner is passed in so that the
										// sub-message's fields merge into it. The result is stored
										// only when it is non-null, so an existing partner is
										// never replaced with null.
										PWarFameRole.Partner existingPartner = instance.partner;
										SubItemToken token = ProtoReader.StartSubItem(reader);
										PWarFameRole.Partner partner = ProtoSerializer.Read(existingPartner, reader);
										ProtoReader.EndSubItem(token, reader);
										PWarFameRole.Partner partner2 = partner;
										if (partner2 != null)
										{
											instance.partner = partner2;
										}
									}
								}
								else
								{
									if (instance == null)
									{
										instance = new PWarFameRole();
										ProtoReader.NoteObject(instance, reader);
									}
									// Same merge pattern as partner. The current avatar is handed
									// to the PAvatar reader and the returned object is assigned
									// only when it is non-null.
									PAvatar existingAvatar = instance.avatar;
									SubItemToken token = ProtoReader.StartSubItem(reader);
									PAvatar pAvatar = ProtoSerializer.Read(existingAvatar, reader);
									ProtoReader.EndSubItem(token, reader);
									PAvatar pAvatar2 = pAvatar;
									if (pAvatar2 != null)
									{
										instance.avatar = pAvatar2;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new PWarFameRole();
									ProtoReader.NoteObject(instance, reader);
								}
								uint num = reader.ReadUInt32();
								instance.force = num;
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new PWarFameRole();
								ProtoReader.NoteObject(instance, reader);
							}
							uint num = reader.ReadUInt32();
							instance.tid = num;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new PWarFameRole();
							ProtoReader.NoteObject(instance, reader);
						}
						uint num = reader.ReadUInt32();
						instance.rank = num;
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new PWarFameRole();
						ProtoReader.NoteObject(instance, reader);
					}
					// The string is assigned only when it is non-null, so a null result leaves the
					// earlier nick unchanged.
					string text = reader.ReadString();
					if (text != null)
					{
						instance.nick = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameRole();
					ProtoReader.NoteObject(instance, reader);
				}
				uint num = reader.ReadUInt32();
				instance.id = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameRole();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// actor_id and combat are always written, in fields 1 and 2. nick goes in field 3 only when it
	/// is non-null.
	/// </summary>
	private static void Write(PWarFameRole.Partner instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameRole.Partner))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameRole.Partner), instance.GetType());
		}
		uint actor_id = instance.actor_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(actor_id, writer);
		uint combat = instance.combat;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(combat, writer);
		string nick = instance.nick;
		if (nick != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Maps field 1 to actor_id, field 2 to combat and field 3 to nick. Unknown fields become
	/// extension data, and an empty sub-item still returns a new Partner.
	/// </summary>
	private static PWarFameRole.Partner Read(PWarFameRole.Partner instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new PWarFameRole.Partner();
							ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new PWarFameRole.Partner();
							ProtoReader.NoteObject(instance, reader);
						}
						string text = reader.ReadString();
						if (text != null)
						{
							instance.nick = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new PWarFameRole.Partner();
						ProtoReader.NoteObject(instance, reader);
					}
					uint num = reader.ReadUInt32();
					instance.combat = num;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameRole.Partner();
					ProtoReader.NoteObject(instance, reader);
				}
				uint num = reader.ReadUInt32();
				instance.actor_id = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameRole.Partner();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// The single state value is always written as field 1, even when it is zero.
	/// </summary>
	private static void Write(PWarFameTipsRsp instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameTipsRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameTipsRsp), instance.GetType());
		}
		uint state = instance.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(state, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads field 1 into state and keeps everything else as extension data.
	/// </summary>
	private static PWarFameTipsRsp Read(PWarFameTipsRsp instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			if (reader.FieldNumber != 1)
			{
				if (instance == null)
				{
					instance = new PWarFameTipsRsp();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameTipsRsp();
					ProtoReader.NoteObject(instance, reader);
				}
				uint num = reader.ReadUInt32();
				instance.state = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameTipsRsp();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes period, today and rank as fields 1 to 3 on every call, whatever their values.
	/// </summary>
	private static void Write(PWarFameToEnterRsp instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameToEnterRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameToEnterRsp), instance.GetType());
		}
		uint period = instance.period;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(period, writer);
		uint today = instance.today;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(today, writer);
		uint rank = instance.rank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(rank, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Each branch ends with continue or at the end of the loop body, so exactly one field is
	/// consumed per pass before the next header is read.
	/// </summary>
	private static PWarFameToEnterRsp Read(PWarFameToEnterRsp instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			uint num;
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new PWarFameToEnterRsp();
							ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
					if (instance == null)
					{
						instance = new PWarFameToEnterRsp();
						ProtoReader.NoteObject(instance, reader);
					}
					num = reader.ReadUInt32();
					instance.rank = num;
					continue;
				}
				else
				{
					if (instance == null)
					{
						instance = new PWarFameToEnterRsp();
						ProtoReader.NoteObject(instance, reader);
					}
					num = reader.ReadUInt32();
					instance.today = num;
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameToEnterRsp();
					ProtoReader.NoteObject(instance, reader);
				}
				num = reader.ReadUInt32();
				instance.period = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameToEnterRsp();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// first, two and three are written as fields 1, 2 and 3 on every call, including when they are
	/// zero.
	/// </summary>
	private static void Write(PWarFameTopThreeRsp instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameTopThreeRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameTopThreeRsp), instance.GetType());
		}
		uint first = instance.first;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(first, writer);
		uint two = instance.two;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(two, writer);
		uint three = instance.three;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(three, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Fields 1, 2 and 3 set first, two and three. Others are kept as extension data, and a later
	/// duplicate overwrites an earlier value.
	/// </summary>
	private static PWarFameTopThreeRsp Read(PWarFameTopThreeRsp instance, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			uint num;
			if (reader.FieldNumber != 1)
			{
				if (reader.FieldNumber != 2)
				{
					if (reader.FieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new PWarFameTopThreeRsp();
							ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
					if (instance == null)
					{
						instance = new PWarFameTopThreeRsp();
						ProtoReader.NoteObject(instance, reader);
					}
					num = reader.ReadUInt32();
					instance.three = num;
					continue;
				}
				else
				{
					if (instance == null)
					{
						instance = new PWarFameTopThreeRsp();
						ProtoReader.NoteObject(instance, reader);
					}
					num = reader.ReadUInt32();
					instance.two = num;
					continue;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PWarFameTopThreeRsp();
					ProtoReader.NoteObject(instance, reader);
				}
				num = reader.ReadUInt32();
				instance.first = num;
			}
		}
		if (instance == null)
		{
			instance = new PWarFameTopThreeRsp();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// The five scalars period, day, myRank, thatRank and time are always written as fields 1 to 5.
	/// The nested role in field 6 is written only when that is non-null, and it is encoded by the
	/// PWarFameRole writer.
	/// </summary>
	private static void Write(PWarFameWaitRsp instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PWarFameWaitRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PWarFameWaitRsp), instance.GetType());
		}
		uint period = instance.period;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(period, writer);
		uint day = instance.day;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(day, writer);
		uint myRank = instance.myRank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(myRank, writer);
		uint thatRank = instance.thatRank;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(thatRank, writer);
		uint time = instance.time;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(time, writer);
		PWarFameRole that = instance.that;
		if (that != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(that, writer);
			ProtoSerializer.Write(that, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
