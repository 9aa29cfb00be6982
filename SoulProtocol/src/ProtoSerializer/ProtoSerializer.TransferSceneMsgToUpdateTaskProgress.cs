/*
 * Encodes and decodes a group of protobuf messages (scene transfer, challenge lists, level, model,
 * speed, suit and task progress updates) through protobuf-net's ProtoWriter and ProtoReader. Each
 * message type has a Write overload, which emits numbered field headers in ascending order, and a
 * Read overload, which loops over incoming headers and dispatches on the field number. Nested
 * messages are framed with StartSubItem/EndSubItem and handed to the overload for their own type,
 * so one call walks the whole object graph. Field numbers a Read does not know are kept as
 * extension data on the message, and the matching Write appends them back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{

		/// <summary>
		/// Writes scene_id as field 1 on every call, even when it is zero, and writes pos as
		/// length-delimited field 2 only when it is set.
		/// </summary>
		private static void Write(TransferSceneMsg message, ProtoWriter writer)
		{
			// The exact-type check makes a derived instance throw here instead of being written as
			// its base type, which would drop the subclass's extra members.
			if (message.GetType() != typeof(TransferSceneMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(TransferSceneMsg), message.GetType());
			}
			uint value = message.scene_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value, writer);
			PVector2 pos = message.pos;
			if (pos != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The token from StartSubItem must be handed back to EndSubItem so the writer can
				// finish the length prefix of field 2 around whatever the nested Write emitted.
				SubItemToken token = ProtoWriter.StartSubItem(pos, writer);
				ProtoSerializer.Write(pos, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Replays the unrecognised fields that Read stored on this message, so decoding and
			// then re-encoding does not lose fields this code does not model.
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// The incoming message may be null or an existing instance; fields found in the stream
		/// overwrite or merge into it, and the same instance is returned.
		/// </summary>
		private static TransferSceneMsg Read(TransferSceneMsg message, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; fields are accepted in any order.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (message == null)
						{
							message = new TransferSceneMsg();
							// The instance is created only when the first field arrives, and it is
							// registered with the reader before any of its fields are filled in.
							ProtoReader.NoteObject(message, reader);
						}
						// Unknown field numbers are stored on the message rather than discarded,
						// which is what lets the Write overload reproduce them.
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new TransferSceneMsg();
							ProtoReader.NoteObject(message, reader);
						}
						// The current pos is passed in, so a second field 2 in the same stream
						// merges into the vector already read instead of replacing it.
						PVector2 current = message.pos;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PVector2 result = ProtoSerializer.Read(current, reader);
						ProtoReader.EndSubItem(token, reader);
						PVector2 pos = result;
						// A null result leaves the existing pos untouched.
						if (pos != null)
						{
							message.pos = pos;
						}
					}
				}
				else
				{
					if (message == null)
					{
						message = new TransferSceneMsg();
						ProtoReader.NoteObject(message, reader);
					}
					uint sceneId = reader.ReadUInt32();
					message.scene_id = sceneId;
				}
			}
			// A stream with no fields at all still yields a new, registered instance, so callers
			// never receive null from this method.
			if (message == null)
			{
				message = new TransferSceneMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// A single always-present field: scene_id is field 1 as a varint, followed by any stored
		/// extension data.
		/// </summary>
		private static void Write(TransferSceneReq message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(TransferSceneReq))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(TransferSceneReq), message.GetType());
			}
			uint value = message.scene_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Same dispatch as the scene message above, with field 1 as the only known number; a
		/// repeated field 1 keeps the last value read.
		/// </summary>
		private static TransferSceneReq Read(TransferSceneReq message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null)
					{
						message = new TransferSceneReq();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						message = new TransferSceneReq();
						ProtoReader.NoteObject(message, reader);
					}
					uint sceneId = reader.ReadUInt32();
					message.scene_id = sceneId;
				}
			}
			if (message == null)
			{
				message = new TransferSceneReq();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Each challenger is written as its own length-delimited field 1 record, in list order; a
		/// null list writes nothing, and an empty list also writes no field 1.
		/// </summary>
		private static void Write(UpdateChallengeMsg message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateChallengeMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateChallengeMsg), message.GetType());
			}
			List<UpdateChallengeMsg.Challenger> challengers = message.challengers;
			if (challengers != null)
			{
				List<UpdateChallengeMsg.Challenger> list = challengers;
				for (int i = 0; i < list.Count; i++)
				{
					UpdateChallengeMsg.Challenger challenger = list[i];
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(challenger, writer);
					ProtoSerializer.Write(challenger, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Challenger records arrive as repeated field 1 entries, each framed as a sub-item and
		/// decoded by the Challenger overload.
		/// </summary>
		private static UpdateChallengeMsg Read(UpdateChallengeMsg message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null)
					{
						message = new UpdateChallengeMsg();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						message = new UpdateChallengeMsg();
						ProtoReader.NoteObject(message, reader);
					}
					List<UpdateChallengeMsg.Challenger> list = message.challengers;
					if (list == null)
					{
						list = new List<UpdateChallengeMsg.Challenger>();
					}
					// The field number is captured so that TryReadFieldHeader consumes the next
					// header only if it repeats field 1, and otherwise leaves it for the outer
					// loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<UpdateChallengeMsg.Challenger> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing default gives each entry a fresh instance, so no two list
						// elements share state; for example, three adjacent field 1 records run
						// this loop three times and add three distinct objects.
						UpdateChallengeMsg.Challenger item = ProtoSerializer.Read(default(UpdateChallengeMsg.Challenger), reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (message == null)
			{
				message = new UpdateChallengeMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Fields 1, 2, 4 and 5 are always written, even at zero; name, avatar and partner are
		/// written only when they are non-null, with avatar and partner framed as sub-items.
		/// </summary>
		private static void Write(global::SoulProtocol.UpdateChallengeMsg.Challenger message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::SoulProtocol.UpdateChallengeMsg.Challenger))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.UpdateChallengeMsg.Challenger), message.GetType());
			}
			uint value = message.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value, writer);
			uint value2 = message.tid;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value2, writer);
			string name = message.name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			uint value3 = message.rank;
			ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value3, writer);
			uint value4 = message.force;
			ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value4, writer);
			PAvatar avatar = message.avatar;
			if (avatar != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
				ProtoSerializer.Write(avatar, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			global::SoulProtocol.UpdateChallengeMsg.Partner partner = message.partner;
			if (partner != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(partner, writer);
				ProtoSerializer.Write(partner, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// The nested checks dispatch field numbers 1 to 7, and any other number falls through to
		/// extension data; scalar fields read twice keep the later value.
		/// </summary>
		private static global::SoulProtocol.UpdateChallengeMsg.Challenger Read(global::SoulProtocol.UpdateChallengeMsg.Challenger message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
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
											if (message == null)
											{
												message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
												ProtoReader.NoteObject(message, reader);
											}
											reader.AppendExtensionData(message);
										}
										else
										{
											if (message == null)
											{
												message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
												ProtoReader.NoteObject(message, reader);
											}
											// The existing partner is passed in, so a repeated
											// field 7 merges into it rather than starting over.
											global::SoulProtocol.UpdateChallengeMsg.Partner currentPartner = message.partner;
											SubItemToken token = ProtoReader.StartSubItem(reader);
											global::SoulProtocol.UpdateChallengeMsg.Partner result = ProtoSerializer.Read(currentPartner, reader);
											ProtoReader.EndSubItem(token, reader);
											global::SoulProtocol.UpdateChallengeMsg.Partner partner = result;
											if (partner != null)
											{
												message.partner = partner;
											}
										}
									}
									else
									{
										if (message == null)
										{
											message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
											ProtoReader.NoteObject(message, reader);
										}
										// As with partner, a repeated field 6 merges into the
										// avatar already on the message.
										PAvatar currentAvatar = message.avatar;
										SubItemToken token = ProtoReader.StartSubItem(reader);
										PAvatar result = ProtoSerializer.Read(currentAvatar, reader);
										ProtoReader.EndSubItem(token, reader);
										PAvatar avatar = result;
										if (avatar != null)
										{
											message.avatar = avatar;
										}
									}
								}
								else
								{
									if (message == null)
									{
										message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
										ProtoReader.NoteObject(message, reader);
									}
									uint force = reader.ReadUInt32();
									message.force = force;
								}
							}
							else
							{
								if (message == null)
								{
									message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
									ProtoReader.NoteObject(message, reader);
								}
								uint rank = reader.ReadUInt32();
								message.rank = rank;
							}
						}
						else
						{
							if (message == null)
							{
								message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
								ProtoReader.NoteObject(message, reader);
							}
							string text = reader.ReadString();
							// A null string from the reader does not clear a name that is already
							// set.
							if (text != null)
							{
								message.name = text;
							}
						}
					}
					else
					{
						if (message == null)
						{
							message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
							ProtoReader.NoteObject(message, reader);
						}
						uint tid = reader.ReadUInt32();
						message.tid = tid;
					}
				}
				else
				{
					if (message == null)
					{
						message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
						ProtoReader.NoteObject(message, reader);
					}
					uint id = reader.ReadUInt32();
					message.id = id;
				}
			}
			if (message == null)
			{
				message = new global::SoulProtocol.UpdateChallengeMsg.Challenger();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// actor_id and combat are always written as fields 1 and 2, and nick is written as field 3
		/// only when it is non-null.
		/// </summary>
		private static void Write(global::SoulProtocol.UpdateChallengeMsg.Partner message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(global::SoulProtocol.UpdateChallengeMsg.Partner))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.UpdateChallengeMsg.Partner), message.GetType());
			}
			uint value = message.actor_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value, writer);
			uint value2 = message.combat;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value2, writer);
			string nick = message.nick;
			if (nick != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(nick, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Dispatches fields 1 to 3; any other number is stored as extension data.
		/// </summary>
		private static global::SoulProtocol.UpdateChallengeMsg.Partner Read(global::SoulProtocol.UpdateChallengeMsg.Partner message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (field != 3)
						{
							if (message == null)
							{
								message = new global::SoulProtocol.UpdateChallengeMsg.Partner();
								ProtoReader.NoteObject(message, reader);
							}
							reader.AppendExtensionData(message);
						}
						else
						{
							if (message == null)
							{
								message = new global::SoulProtocol.UpdateChallengeMsg.Partner();
								ProtoReader.NoteObject(message, reader);
							}
							// A null result leaves the current nick in place.
							string text = reader.ReadString();
							if (text != null)
							{
								message.nick = text;
							}
						}
					}
					else
					{
						if (message == null)
						{
							message = new global::SoulProtocol.UpdateChallengeMsg.Partner();
							ProtoReader.NoteObject(message, reader);
						}
						uint combat = reader.ReadUInt32();
						message.combat = combat;
					}
				}
				else
				{
					if (message == null)
					{
						message = new global::SoulProtocol.UpdateChallengeMsg.Partner();
						ProtoReader.NoteObject(message, reader);
					}
					uint actorId = reader.ReadUInt32();
					message.actor_id = actorId;
				}
			}
			if (message == null)
			{
				message = new global::SoulProtocol.UpdateChallengeMsg.Partner();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// id is always written, but level_state is omitted when it is 0; for example, id 7 with
		/// level_state 0 produces only the field 1 header and value. Both fields are signed int32,
		/// so under the protobuf int32 encoding a negative value takes ten bytes.
		/// </summary>
		private static void Write(UpdateLevelMsg message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateLevelMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateLevelMsg), message.GetType());
			}
			int value = message.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(value, writer);
			int levelState = message.level_state;
			if (levelState != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				ProtoWriter.WriteInt32(levelState, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Because Write skips a zero level_state, a stream without field 2 leaves level_state at
		/// whatever the instance already holds.
		/// </summary>
		private static UpdateLevelMsg Read(UpdateLevelMsg message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (message == null)
						{
							message = new UpdateLevelMsg();
							ProtoReader.NoteObject(message, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new UpdateLevelMsg();
							ProtoReader.NoteObject(message, reader);
						}
						int levelState = reader.ReadInt32();
						message.level_state = levelState;
					}
				}
				else
				{
					if (message == null)
					{
						message = new UpdateLevelMsg();
						ProtoReader.NoteObject(message, reader);
					}
					int id = reader.ReadInt32();
					message.id = id;
				}
			}
			if (message == null)
			{
				message = new UpdateLevelMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// partner_model is omitted when it equals -1, so -1 rather than 0 is the value that costs
		/// nothing on the wire; a value of 0 is still written.
		/// </summary>
		private static void Write(UpdateModelMsg message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateModelMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateModelMsg), message.GetType());
			}
			PAvatar avatar = message.avatar;
			if (avatar != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
				ProtoSerializer.Write(avatar, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int partnerModel = message.partner_model;
			if (partnerModel != -1)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				ProtoWriter.WriteInt32(partnerModel, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is a nested avatar merged into the current one, and field 2 is a plain int32; if
		/// field 2 is absent, partner_model keeps its existing value.
		/// </summary>
		private static UpdateModelMsg Read(UpdateModelMsg message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (message == null)
						{
							message = new UpdateModelMsg();
							ProtoReader.NoteObject(message, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new UpdateModelMsg();
							ProtoReader.NoteObject(message, reader);
						}
						int partnerModel = reader.ReadInt32();
						message.partner_model = partnerModel;
					}
				}
				else
				{
					if (message == null)
					{
						message = new UpdateModelMsg();
						ProtoReader.NoteObject(message, reader);
					}
					// Passing the current avatar lets repeated field 1 entries merge into a single
					// object.
					PAvatar currentAvatar = message.avatar;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PAvatar result = ProtoSerializer.Read(currentAvatar, reader);
					ProtoReader.EndSubItem(token, reader);
					PAvatar avatar = result;
					if (avatar != null)
					{
						message.avatar = avatar;
					}
				}
			}
			if (message == null)
			{
				message = new UpdateModelMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// speed is written as field 1 on every call, even when it is zero.
		/// </summary>
		private static void Write(UpdateSpeedMsg message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateSpeedMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateSpeedMsg), message.GetType());
			}
			uint value = message.speed;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Only field 1 is recognised; any other number goes to extension data.
		/// </summary>
		private static UpdateSpeedMsg Read(UpdateSpeedMsg message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null)
					{
						message = new UpdateSpeedMsg();
						ProtoReader.NoteObject(message, reader);
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						message = new UpdateSpeedMsg();
						ProtoReader.NoteObject(message, reader);
					}
					uint speed = reader.ReadUInt32();
					message.speed = speed;
				}
			}
			if (message == null)
			{
				message = new UpdateSpeedMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Each record value gets its own field 1 header (unpacked), followed by suit_id as field
		/// 2; a null record list writes only suit_id.
		/// </summary>
		private static void Write(UpdateSuitMsg message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateSuitMsg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateSuitMsg), message.GetType());
			}
			List<uint> list = message.record;
			if (list != null)
			{
				List<uint> list2 = list;
				for (int i = 0; i < list2.Count; i++)
				{
					uint value = list2[i];
					ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
					ProtoWriter.WriteUInt32(value, writer);
				}
			}
			uint value2 = message.suit_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(value2, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is accepted in both packed and unpacked form, so streams from either style of
		/// encoder decode to the same list.
		/// </summary>
		private static UpdateSuitMsg Read(UpdateSuitMsg message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (message == null)
						{
							message = new UpdateSuitMsg();
							ProtoReader.NoteObject(message, reader);
						}
						reader.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new UpdateSuitMsg();
							ProtoReader.NoteObject(message, reader);
						}
						uint suitId = reader.ReadUInt32();
						message.suit_id = suitId;
					}
				}
				else
				{
					if (message == null)
					{
						message = new UpdateSuitMsg();
						ProtoReader.NoteObject(message, reader);
					}
					List<uint> list = message.record;
					if (list == null)
					{
						list = new List<uint>();
					}
					// A length-delimited wire type marks the packed form: one header followed by a
					// block of varints. For example, values 3 and 5 packed arrive as one field 1
					// header with length 2, and the inner loop adds 3 and then 5.
					if (reader.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// HasSubValue stays true while bytes remain inside the packed block, so
						// the loop stops exactly at its end.
						while (ProtoReader.HasSubValue(WireType.Varint, reader))
						{
							list.Add(reader.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						// The unpacked form repeats the field 1 header for each value;
						// TryReadFieldHeader keeps consuming values while the next header is again
						// field 1.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadUInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			if (message == null)
			{
				message = new UpdateSuitMsg();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// t, id and val are written as signed int32 fields 1, 2 and 3 on every call, including
		/// zeros, and then any stored extension data.
		/// </summary>
		private static void Write(UpdateTaskProgress message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(UpdateTaskProgress))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UpdateTaskProgress), message.GetType());
			}
			int value = message.t;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(value, writer);
			int value2 = message.id;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(value2, writer);
			int value3 = message.val;
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
			ProtoWriter.WriteInt32(value3, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Dispatches fields 1 to 3 onto t, id and val; missing fields leave those members as they
		/// were on the passed-in or newly created instance.
		/// </summary>
		private static UpdateTaskProgress Read(UpdateTaskProgress message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (field != 3)
						{
							if (message == null)
							{
								message = new UpdateTaskProgress();
								ProtoReader.NoteObject(message, reader);
							}
							reader.AppendExtensionData(message);
						}
						else
						{
							if (message == null)
							{
								message = new UpdateTaskProgress();
								ProtoReader.NoteObject(message, reader);
							}
							int val = reader.ReadInt32();
							message.val = val;
						}
					}
					else
					{
						if (message == null)
						{
							message = new UpdateTaskProgress();
							ProtoReader.NoteObject(message, reader);
						}
						int id = reader.ReadInt32();
						message.id = id;
					}
				}
				else
				{
					if (message == null)
					{
						message = new UpdateTaskProgress();
						ProtoReader.NoteObject(message, reader);
					}
					int t = reader.ReadInt32();
					message.t = t;
				}
			}
			if (message == null)
			{
				message = new UpdateTaskProgress();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
}
