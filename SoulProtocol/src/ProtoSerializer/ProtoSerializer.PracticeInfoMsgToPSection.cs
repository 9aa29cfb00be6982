/*
 * Converts a set of SoulProtocol message types to and from the protobuf wire format, using Write
 * and Read overloads on the ProtoSerializer type model. Each Write first rejects any runtime
 * subtype. It then emits the known fields in ascending field-number order, each as a header plus
 * value, and ends by appending any extension data the object carries. Each Read loops over field
 * headers until the reader signals the end of the current message. It assigns known fields by
 * number, stores unknown ones as extension data, and returns a non-null object. The PReqCreateTeam
 * pair hands its nested info field to the PTeamIndex overloads, bracketed by StartSubItem and
 * EndSubItem.
 */
using System;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Merges fields from the reader into instance, or into a new PracticeInfoMsg when instance
		/// is null, and returns that object. Fields absent from the stream keep whatever value
		/// instance already held. A field number that appears twice is simply assigned twice, so
		/// the last occurrence wins.
		/// </summary>
		private static global::SoulProtocol.PracticeInfoMsg Read(global::SoulProtocol.PracticeInfoMsg instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				// ReadFieldHeader returns the next field number, or zero or less at the end of the
				// message or of the enclosing sub-item, which ends the loop.
				while ((num = source.ReadFieldHeader()) > 0)
				{
						uint num2;
						switch(num)
						{
						case 1:
						{
								// The object is created lazily on the first field and registered
								// with NoteObject so the reader can track it. Every case repeats
								// this check, so whichever field arrives first triggers the
								// creation.
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoMsg(), source);
								}
								// Fields 1 to 3 are varints read as unsigned 32-bit values; for
								// example, the bytes 08 05 (header for field 1, varint type, then
								// 5) set level_id to 5.
								num2 = source.ReadUInt32();
								instance.level_id = num2;
								continue;
						}
						case 2:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoMsg(), source);
								}
								num2 = source.ReadUInt32();
								instance.level_num = num2;
								continue;
						}
						case 3:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoMsg(), source);
								}
								num2 = source.ReadUInt32();
								instance.level_max = num2;
								continue;
						}
						// Any field number other than 1 to 3 is not discarded. It is kept on the
						// instance as extension data, so a later Write of the same object emits it
						// again.
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoMsg(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				// A stream with no fields at all still produces a freshly constructed object here,
				// so callers never receive null.
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoMsg(), source);
				}
				return instance;
		}
		/// <summary>
		/// Serializes a PracticeInfoReq, whose only known field is level_id.
		/// </summary>
		private static void Write(global::SoulProtocol.PracticeInfoReq source, global::ProtoBuf.ProtoWriter dest)
		{
				// The comparison is on the exact runtime type, so a subclass of PracticeInfoReq is
				// rejected through ThrowUnexpectedSubtype instead of being written with only the
				// base fields.
				if(source.GetType() != typeof(global::SoulProtocol.PracticeInfoReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PracticeInfoReq), source.GetType());
				{
						uint num = source.level_id;
						// level_id is written even when it is zero. For level_id = 300 the output
						// is 08 AC 02: the header for field 1 with varint type, then 300 in
						// little-endian 7-bit groups (0x2C with the continuation bit, then 0x02).
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				// Extension data captured by an earlier Read is appended after the known fields,
				// so unknown fields survive a read-then-write round trip.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Follows the same lazy-creation pattern as the PracticeInfoMsg reader, but only field 1
		/// is recognised; every other field number goes to extension data.
		/// </summary>
		private static global::SoulProtocol.PracticeInfoReq Read(global::SoulProtocol.PracticeInfoReq instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoReq(), source);
								}
								uint num2 = source.ReadUInt32();
								instance.level_id = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoReq(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PracticeInfoReq(), source);
				}
				return instance;
		}
		/// <summary>
		/// Emits the eight PReport fields in the order 1 to 8. The uint fields are written
		/// unconditionally, zero included, while nick is written only when it is non-null.
		/// </summary>
		private static void Write(global::SoulProtocol.PReport source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReport)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReport), source.GetType());
				{
						uint num = source.period;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						uint num = source.type;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						uint num = source.index;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						uint num = source.id;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						string str = source.nick;
						// A null nick produces no field 5 at all, so a reader merging into an
						// existing PReport leaves that object's nick as it was.
						if (str != null)
						{
								// Field 5 uses the length-delimited wire type, giving the header
								// byte (5 << 3) | 2 = 0x2A, followed by the UTF-8 byte length and
								// the bytes.
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
								global::ProtoBuf.ProtoWriter.WriteString(str, dest);
						}
				}
				{
						uint num = source.state;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						uint num = source.rank;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				{
						uint num = source.time;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads PReport fields 1 to 8 into instance, creating it on the first field when it is
		/// null. Any other number is kept as extension data.
		/// </summary>
		private static global::SoulProtocol.PReport Read(global::SoulProtocol.PReport instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				// Dispatch is by field number on each header, so fields are accepted in any order,
				// not only the ascending order that the matching Write produces.
				while ((num = source.ReadFieldHeader()) > 0)
				{
						uint num2;
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.period = num2;
								continue;
						}
						case 2:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.type = num2;
								continue;
						}
						case 3:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.index = num2;
								continue;
						}
						case 4:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.id = num2;
								continue;
						}
						case 5:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								// The string is assigned only when ReadString returns non-null, so
								// this branch can never set nick back to null.
								string str = source.ReadString();
								if (str != null)
								{
										instance.nick = str;
								}
								continue;
						}
						case 6:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.state = num2;
								continue;
						}
						case 7:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.rank = num2;
								continue;
						}
						case 8:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								num2 = source.ReadUInt32();
								instance.time = num2;
								continue;
						}
						// Field numbers 9 and above, or any other number outside 1 to 8, are
						// stored as extension data instead of being dropped.
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReport(), source);
				}
				return instance;
		}
		/// <summary>
		/// PReqClose has no known fields, so the output consists only of the extension data the
		/// object holds, which may be nothing.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqClose source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqClose)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqClose), source.GetType());
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// With no known fields, the switch has only a default branch: every field read is kept as
		/// extension data. An empty stream still returns a new PReqClose.
		/// </summary>
		private static global::SoulProtocol.PReqClose Read(global::SoulProtocol.PReqClose instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqClose(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqClose(), source);
				}
				return instance;
		}
		/// <summary>
		/// Serializes PReqCreateTeam, whose single known field 1 holds a nested PTeamIndex message.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqCreateTeam source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqCreateTeam)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqCreateTeam), source.GetType());
				{
						global::SoulProtocol.PTeamIndex subValue = source.info;
						// A null info writes nothing for field 1. Otherwise the PTeamIndex is
						// written as a length-delimited sub-message, with header byte (1 << 3) | 2
						// = 0x0A.
						if (subValue != null)
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
								// StartSubItem and EndSubItem must bracket the nested Write. The
								// token pairs them, so the writer can place the correct length
								// prefix before the nested content.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
								// Overload resolution on the static type PTeamIndex selects the
								// matching Write overload of this class for the nested content.
								Write(subValue, dest);
								global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
						}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads PReqCreateTeam field 1 as a nested PTeamIndex and keeps any other field as
		/// extension data.
		/// </summary>
		private static global::SoulProtocol.PReqCreateTeam Read(global::SoulProtocol.PReqCreateTeam instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqCreateTeam(), source);
								}
								// The current info is passed as the starting instance for the
								// nested Read, rather than always starting from null.
								global::SoulProtocol.PTeamIndex subValue = instance.info;
								// StartSubItem confines the reader to this field's length prefix,
								// so the nested loop stops at the sub-message boundary. EndSubItem
								// must follow before the next outer header is read.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								global::SoulProtocol.PTeamIndex newSubValue = Read(subValue, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								// info is replaced only by a non-null result; a null return leaves
								// the previous value in place.
								if (newSubValue != null)
								{
										instance.info = newSubValue;
								}
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqCreateTeam(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqCreateTeam(), source);
				}
				return instance;
		}
		/// <summary>
		/// Like PReqClose, this message has no known fields, so only extension data is written.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqEnterStage source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqEnterStage)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqEnterStage), source.GetType());
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Has only the default branch: each field read is kept as extension data, and an empty
		/// stream yields a newly constructed PReqEnterStage.
		/// </summary>
		private static global::SoulProtocol.PReqEnterStage Read(global::SoulProtocol.PReqEnterStage instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqEnterStage(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqEnterStage(), source);
				}
				return instance;
		}
		/// <summary>
		/// teamId is always written as field 1 with varint type, even when it is zero.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqEnterTeam source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqEnterTeam)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqEnterTeam), source.GetType());
				{
						uint num = source.teamId;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads teamId from field 1 and keeps any other field number as extension data.
		/// </summary>
		private static global::SoulProtocol.PReqEnterTeam Read(global::SoulProtocol.PReqEnterTeam instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqEnterTeam(), source);
								}
								uint num2 = source.ReadUInt32();
								instance.teamId = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqEnterTeam(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqEnterTeam(), source);
				}
				return instance;
		}
		/// <summary>
		/// No known fields; the output is the object's extension data alone.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqExitTeam source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqExitTeam)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqExitTeam), source.GetType());
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Every field read goes to extension data; the method returns a new PReqExitTeam when
		/// instance was null, even for an empty stream.
		/// </summary>
		private static global::SoulProtocol.PReqExitTeam Read(global::SoulProtocol.PReqExitTeam instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqExitTeam(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqExitTeam(), source);
				}
				return instance;
		}
		/// <summary>
		/// id is written as field 1 with varint type, with no skip for zero.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqInviteMember source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqInviteMember)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqInviteMember), source.GetType());
				{
						uint num = source.id;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads id from field 1 and stores every other field number as extension data.
		/// </summary>
		private static global::SoulProtocol.PReqInviteMember Read(global::SoulProtocol.PReqInviteMember instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqInviteMember(), source);
								}
								uint num2 = source.ReadUInt32();
								instance.id = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqInviteMember(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqInviteMember(), source);
				}
				return instance;
		}
		/// <summary>
		/// No known fields; only the extension data is written.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqNearbyPlayers source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqNearbyPlayers)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqNearbyPlayers), source.GetType());
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Every field read is stored as extension data, and an empty stream returns a new
		/// PReqNearbyPlayers.
		/// </summary>
		private static global::SoulProtocol.PReqNearbyPlayers Read(global::SoulProtocol.PReqNearbyPlayers instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqNearbyPlayers(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqNearbyPlayers(), source);
				}
				return instance;
		}
		/// <summary>
		/// id is always written as field 1 with varint type, including zero.
		/// </summary>
		private static void Write(global::SoulProtocol.PReqRemoveMember source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PReqRemoveMember)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PReqRemoveMember), source.GetType());
				{
						uint num = source.id;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads id from field 1 and keeps all other field numbers as extension data.
		/// </summary>
		private static global::SoulProtocol.PReqRemoveMember Read(global::SoulProtocol.PReqRemoveMember instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqRemoveMember(), source);
								}
								uint num2 = source.ReadUInt32();
								instance.id = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqRemoveMember(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.PReqRemoveMember(), source);
				}
				return instance;
		}
		/// <summary>
		/// Writes ProductMsg with signed 32-bit varints. flag (field 1) is always written, but
		/// fields 2 to 6 are skipped when they equal zero. For flag = 0, equipmentNum = 4 and every
		/// other field 0, the output is 08 00 18 04.
		/// </summary>
		private static void Write(global::SoulProtocol.ProductMsg source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.ProductMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ProductMsg), source.GetType());
				{
						int num = source.flag;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						// WriteInt32 sign-extends a negative value to 64 bits, so it occupies ten
						// bytes; flag = -1 becomes header 08, nine FF bytes, then 01.
						global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				{
						int num = source.equipment;
						// Zero is treated as the default and omitted. A reader therefore sees no
						// field 2 and leaves equipment as its instance already had it.
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.equipmentNum;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.srcStonePos;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.desStoneId;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.desStoneNum;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads fields 1 to 6 as signed 32-bit values. The writer omits zero values for fields 2
		/// to 6, so when merging into an existing instance, an absent field keeps the old value
		/// rather than becoming zero.
		/// </summary>
		private static global::SoulProtocol.ProductMsg Read(global::SoulProtocol.ProductMsg instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						int num2;
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.flag = num2;
								continue;
						}
						case 2:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.equipment = num2;
								continue;
						}
						case 3:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.equipmentNum = num2;
								continue;
						}
						case 4:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.srcStonePos = num2;
								continue;
						}
						case 5:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.desStoneId = num2;
								continue;
						}
						case 6:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								num2 = source.ReadInt32();
								instance.desStoneNum = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductMsg(), source);
				}
				return instance;
		}
		/// <summary>
		/// Writes each of item, pos, target and num only when it is non-zero. A ProductReq with all
		/// four at zero and no extension data therefore serializes to no bytes at all.
		/// </summary>
		private static void Write(global::SoulProtocol.ProductReq source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.ProductReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ProductReq), source.GetType());
				{
						int num = source.item;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.pos;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.target;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				{
						int num = source.num;
						if (num != default(int))
						{
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
								global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
						}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
		/// <summary>
		/// Reads fields 1 to 4 as signed 32-bit values. An empty stream returns a newly constructed
		/// ProductReq, because fields the writer omitted for being zero are never assigned here.
		/// </summary>
		private static global::SoulProtocol.ProductReq Read(global::SoulProtocol.ProductReq instance, global::ProtoBuf.ProtoReader source)
		{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
						int num2;
						switch(num)
						{
						case 1:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
								}
								num2 = source.ReadInt32();
								instance.item = num2;
								continue;
						}
						case 2:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
								}
								num2 = source.ReadInt32();
								instance.pos = num2;
								continue;
						}
						case 3:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
								}
								num2 = source.ReadInt32();
								instance.target = num2;
								continue;
						}
						case 4:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
								}
								num2 = source.ReadInt32();
								instance.num = num2;
								continue;
						}
						default:
						{
								if (instance == null)
								{
									    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
								}
								source.AppendExtensionData(instance);
								continue;
						}
						}
				}
				if (instance == null)
				{
						global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SoulProtocol.ProductReq(), source);
				}
				return instance;
		}
		/// <summary>
		/// Writes id, get, cur and state as fields 1 to 4. Each is a signed 32-bit varint written
		/// even when it is zero, unlike the zero-skipping ProductMsg and ProductReq writers.
		/// </summary>
		private static void Write(global::SoulProtocol.PSection source, global::ProtoBuf.ProtoWriter dest)
		{
				if(source.GetType() != typeof(global::SoulProtocol.PSection)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PSection), source.GetType());
				{
						int num = source.id;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				{
						int num = source.get;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				{
						int num = source.cur;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				{
						int num = source.state;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				// Extension data is emitted last, after field 4, preserving any unknown fields
				// stored on this PSection.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
		}
}
