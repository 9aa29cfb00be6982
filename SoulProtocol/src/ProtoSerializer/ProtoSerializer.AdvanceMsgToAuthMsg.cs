/*
 * Protobuf wire-format serializers for a set of message classes, built on protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload checks the exact runtime type and emits the
 * fields in field-number order as varints, length-prefixed strings or nested sub-messages. It then
 * re-emits any extension data stored on the object. Each Read overload loops over field headers,
 * dispatches on the field number, and copies unknown numbers into the object's extension store.
 * Nested lists and avatars are written between StartSubItem and EndSubItem and read through the
 * matching overload given a null instance. Read creates its target lazily, registers it with
 * NoteObject, and returns a fresh instance even for an empty payload.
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
	/// Writes pos as field 1 even when it is zero, then one length-delimited field 2 entry per
	/// hole, then extension data. For example, pos = 300 becomes header byte 0x08 (field 1 shifted
	/// left three bits, wire type 0) followed by the varint bytes 0xAC 0x02.
	/// </summary>
	private static void Write(AdvanceMsg message, ProtoWriter writer)
	{
		// Only the exact type passes this check; a derived instance makes ThrowUnexpectedSubtype
		// throw instead of being written with only the base fields.
		if (message.GetType() != typeof(AdvanceMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdvanceMsg), message.GetType());
		}
		int pos = message.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(pos, writer);
		// A null list writes no field 2, and neither does an empty one. Holes are not packed:
		// three holes produce three separate field 2 entries, each with its own 0x12 header.
		List<AdvanceMsg.Hole> holes = message.holes;
		bool flag = holes == null;
		if (!flag)
		{
			List<AdvanceMsg.Hole> list = holes;
			foreach (AdvanceMsg.Hole hole in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The StartSubItem/EndSubItem pair makes the length prefix cover exactly the bytes
				// the Hole overload writes, so every start needs its matching end before the next
				// hole.
				SubItemToken token = ProtoWriter.StartSubItem(hole, writer);
				ProtoSerializer.Write(hole, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Re-emits fields captured as extension data during a Read, so numbers this code does not
		// know survive a read-then-write round trip.
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Accepts null, as nested callers pass, or an existing instance to merge into. A repeated
	/// field 1 overwrites the earlier value, so the last one wins. The loop stops when
	/// ReadFieldHeader returns zero or less, at the end of the message or the current sub-item.
	/// </summary>
	private static AdvanceMsg Read(AdvanceMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AdvanceMsg result = new AdvanceMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					List<AdvanceMsg.Hole> list = message.holes;
					bool flag2 = list == null;
					if (flag2)
					{
						list = new List<AdvanceMsg.Hole>();
					}
					// Reads a run of consecutive hole entries in one pass. TryReadFieldHeader
					// consumes the next header only when it carries the same field number;
					// otherwise it leaves that header for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<AdvanceMsg.Hole> items = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the Hole overload allocate the element itself, so
						// each list entry is a new object.
						AdvanceMsg.Hole item = ProtoSerializer.Read((AdvanceMsg.Hole)null, reader);
						ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Any other field number, such as one from a newer schema, is copied raw into
					// the extension store, where the Write overload can emit it again.
					bool flag3 = message == null;
					if (flag3)
					{
						AdvanceMsg result = new AdvanceMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
			}
			else
			{
				bool flag4 = message == null;
				if (flag4)
				{
					AdvanceMsg result = new AdvanceMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.pos = reader.ReadInt32();
			}
		}
		// An empty payload never enters the loop. This fallback guarantees a non-null result
		// registered with the reader.
		bool flag5 = message == null;
		if (flag5)
		{
			AdvanceMsg result = new AdvanceMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Writes index as field 1 and id as field 2, both even when zero. For example, index = 2 and
	/// id = 5 give the four bytes 08 02 10 05.
	/// </summary>
	private static void Write(AdvanceMsg.Hole message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AdvanceMsg.Hole))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdvanceMsg.Hole), message.GetType());
		}
		int index = message.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(index, writer);
		int id = message.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(id, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Dispatches index (field 1), id (field 2) and everything else to extension data. It is called
	/// from the AdvanceMsg reader inside a sub-item, so the loop ends at the sub-item boundary
	/// rather than the end of the stream.
	/// </summary>
	private static AdvanceMsg.Hole Read(AdvanceMsg.Hole message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AdvanceMsg.Hole result = new AdvanceMsg.Hole();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
				else
				{
					bool flag2 = message == null;
					if (flag2)
					{
						AdvanceMsg.Hole result = new AdvanceMsg.Hole();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					message.id = reader.ReadInt32();
				}
			}
			else
			{
				bool flag3 = message == null;
				if (flag3)
				{
					AdvanceMsg.Hole result = new AdvanceMsg.Hole();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				// A negative index written by WriteInt32 is sign-extended to ten varint bytes and
				// still reads back as the same Int32 here.
				message.index = reader.ReadInt32();
			}
		}
		bool flag4 = message == null;
		if (flag4)
		{
			AdvanceMsg.Hole result = new AdvanceMsg.Hole();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Carries only pos as field 1, always written; it has the same field layout as the scalar part
	/// of AdvanceMsg, without holes.
	/// </summary>
	private static void Write(AdvanceReq message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AdvanceReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdvanceReq), message.GetType());
		}
		int pos = message.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(pos, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Field 1 sets pos; any other number goes to extension data, so a payload holding an
	/// AdvanceMsg's holes would land in this object's extension store.
	/// </summary>
	private static AdvanceReq Read(AdvanceReq message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				bool flag = message == null;
				if (flag)
				{
					AdvanceReq result = new AdvanceReq();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				IExtensible extensionObject = message;
				reader.AppendExtensionData(extensionObject);
			}
			else
			{
				bool flag2 = message == null;
				if (flag2)
				{
					AdvanceReq result = new AdvanceReq();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.pos = reader.ReadInt32();
			}
		}
		bool flag3 = message == null;
		if (flag3)
		{
			AdvanceReq result = new AdvanceReq();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Null title or content omits that field entirely, while an empty string is still written as a
	/// header plus a zero length. Type is always written as field 3.
	/// </summary>
	private static void Write(AdvertiseMsg message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AdvertiseMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AdvertiseMsg), message.GetType());
		}
		string title = message.title;
		bool flag = title == null;
		if (!flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(title, writer);
		}
		string content = message.content;
		bool flag2 = content == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(content, writer);
		}
		int type = message.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(type, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// The nested if chain tests fields 1, 2 and 3 in turn; the innermost else sends unmatched
	/// numbers to extension data.
	/// </summary>
	private static AdvertiseMsg Read(AdvertiseMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						bool flag = message == null;
						if (flag)
						{
							AdvertiseMsg result = new AdvertiseMsg();
							ProtoReader.NoteObject(result, reader);
							message = result;
						}
						IExtensible extensionObject = message;
						reader.AppendExtensionData(extensionObject);
					}
					else
					{
						bool flag2 = message == null;
						if (flag2)
						{
							AdvertiseMsg result = new AdvertiseMsg();
							ProtoReader.NoteObject(result, reader);
							message = result;
						}
						message.type = reader.ReadInt32();
					}
				}
				else
				{
					bool flag3 = message == null;
					if (flag3)
					{
						AdvertiseMsg result = new AdvertiseMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					// Assigns only non-null strings, so when ReadString yields null the existing
					// content is kept.
					string text = reader.ReadString();
					bool flag4 = text != null;
					if (flag4)
					{
						message.content = text;
					}
				}
			}
			else
			{
				bool flag5 = message == null;
				if (flag5)
				{
					AdvertiseMsg result = new AdvertiseMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				// The same non-null rule applies to title; an empty string on the wire replaces
				// the current title with an empty one.
				string text2 = reader.ReadString();
				bool flag6 = text2 != null;
				if (flag6)
				{
					message.title = text2;
				}
			}
		}
		bool flag7 = message == null;
		if (flag7)
		{
			AdvertiseMsg result = new AdvertiseMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Writes id as an unsigned varint, so its maximum value 4294967295 takes five bytes, while a
	/// negative ret written as Int32 takes ten. Both fields are written even when zero.
	/// </summary>
	private static void Write(AnswerChallengeMsg message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AnswerChallengeMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AnswerChallengeMsg), message.GetType());
		}
		uint id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		int ret = message.ret;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(ret, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Field 1 is read with ReadUInt32 to match the unsigned encoding; reading it as Int32 would
	/// turn values above 2147483647 negative.
	/// </summary>
	private static AnswerChallengeMsg Read(AnswerChallengeMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AnswerChallengeMsg result = new AnswerChallengeMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
				else
				{
					bool flag2 = message == null;
					if (flag2)
					{
						AnswerChallengeMsg result = new AnswerChallengeMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					message.ret = reader.ReadInt32();
				}
			}
			else
			{
				bool flag3 = message == null;
				if (flag3)
				{
					AnswerChallengeMsg result = new AnswerChallengeMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.id = reader.ReadUInt32();
			}
		}
		bool flag4 = message == null;
		if (flag4)
		{
			AnswerChallengeMsg result = new AnswerChallengeMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Uses the same field numbers and encodings as AnswerChallengeMsg, so both overloads produce
	/// identical bytes for identical id and ret values.
	/// </summary>
	private static void Write(AnswerChallengeReq message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AnswerChallengeReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AnswerChallengeReq), message.GetType());
		}
		uint id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		int ret = message.ret;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(ret, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Mirrors the AnswerChallengeMsg reader: field 1 becomes id, field 2 becomes ret, and the rest
	/// is kept as extension data.
	/// </summary>
	private static AnswerChallengeReq Read(AnswerChallengeReq message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AnswerChallengeReq result = new AnswerChallengeReq();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
				else
				{
					bool flag2 = message == null;
					if (flag2)
					{
						AnswerChallengeReq result = new AnswerChallengeReq();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					message.ret = reader.ReadInt32();
				}
			}
			else
			{
				bool flag3 = message == null;
				if (flag3)
				{
					AnswerChallengeReq result = new AnswerChallengeReq();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.id = reader.ReadUInt32();
			}
		}
		bool flag4 = message == null;
		if (flag4)
		{
			AnswerChallengeReq result = new AnswerChallengeReq();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Writes the three unsigned fields 1 to 3 unconditionally and nick as field 4 only when it is
	/// not null.
	/// </summary>
	private static void Write(AskChallengeMsg message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AskChallengeMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AskChallengeMsg), message.GetType());
		}
		uint id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint level = message.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(level, writer);
		uint combat = message.combat;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(combat, writer);
		string nick = message.nick;
		bool flag = nick == null;
		if (!flag)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Four nested tests pick id, level, combat or nick; a number outside 1 to 4 reaches the
	/// extension branch.
	/// </summary>
	private static AskChallengeMsg Read(AskChallengeMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							bool flag = message == null;
							if (flag)
							{
								AskChallengeMsg result = new AskChallengeMsg();
								ProtoReader.NoteObject(result, reader);
								message = result;
							}
							IExtensible extensionObject = message;
							reader.AppendExtensionData(extensionObject);
						}
						else
						{
							bool flag2 = message == null;
							if (flag2)
							{
								AskChallengeMsg result = new AskChallengeMsg();
								ProtoReader.NoteObject(result, reader);
								message = result;
							}
							// A null result from ReadString leaves the current nick untouched
							// instead of clearing it.
							string text = reader.ReadString();
							bool flag3 = text != null;
							if (flag3)
							{
								message.nick = text;
							}
						}
					}
					else
					{
						bool flag4 = message == null;
						if (flag4)
						{
							AskChallengeMsg result = new AskChallengeMsg();
							ProtoReader.NoteObject(result, reader);
							message = result;
						}
						message.combat = reader.ReadUInt32();
					}
				}
				else
				{
					bool flag5 = message == null;
					if (flag5)
					{
						AskChallengeMsg result = new AskChallengeMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					message.level = reader.ReadUInt32();
				}
			}
			else
			{
				bool flag6 = message == null;
				if (flag6)
				{
					AskChallengeMsg result = new AskChallengeMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.id = reader.ReadUInt32();
			}
		}
		bool flag7 = message == null;
		if (flag7)
		{
			AskChallengeMsg result = new AskChallengeMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Holds only the unsigned id in field 1, always written.
	/// </summary>
	private static void Write(AskChallengeReq message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AskChallengeReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AskChallengeReq), message.GetType());
		}
		uint id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Field 1 sets id; anything else is kept as extension data.
	/// </summary>
	private static AskChallengeReq Read(AskChallengeReq message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				bool flag = message == null;
				if (flag)
				{
					AskChallengeReq result = new AskChallengeReq();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				IExtensible extensionObject = message;
				reader.AppendExtensionData(extensionObject);
			}
			else
			{
				bool flag2 = message == null;
				if (flag2)
				{
					AskChallengeReq result = new AskChallengeReq();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.id = reader.ReadUInt32();
			}
		}
		bool flag3 = message == null;
		if (flag3)
		{
			AskChallengeReq result = new AskChallengeReq();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Writes id and rate as signed varints in fields 1 and 2, even when zero.
	/// </summary>
	private static void Write(AttentionRateMsg message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AttentionRateMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AttentionRateMsg), message.GetType());
		}
		int id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(id, writer);
		int rate = message.rate;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(rate, writer);
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Reads id and rate, with a later duplicate of either field replacing the earlier value.
	/// </summary>
	private static AttentionRateMsg Read(AttentionRateMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AttentionRateMsg result = new AttentionRateMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
				else
				{
					bool flag2 = message == null;
					if (flag2)
					{
						AttentionRateMsg result = new AttentionRateMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					message.rate = reader.ReadInt32();
				}
			}
			else
			{
				bool flag3 = message == null;
				if (flag3)
				{
					AttentionRateMsg result = new AttentionRateMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.id = reader.ReadInt32();
			}
		}
		bool flag4 = message == null;
		if (flag4)
		{
			AttentionRateMsg result = new AttentionRateMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Declares no fields of its own, so the output is exactly the stored extension data. An
	/// instance read from some payload writes that payload's fields back out.
	/// </summary>
	private static void Write(AttentionRateReq message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AttentionRateReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AttentionRateReq), message.GetType());
		}
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Every header, whatever its number, is routed into the extension store; an empty payload
	/// still returns a registered new instance.
	/// </summary>
	private static AttentionRateReq Read(AttentionRateReq message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			bool flag = message == null;
			if (flag)
			{
				AttentionRateReq result = new AttentionRateReq();
				ProtoReader.NoteObject(result, reader);
				message = result;
			}
			IExtensible extensionObject = message;
			reader.AppendExtensionData(extensionObject);
		}
		bool flag2 = message == null;
		if (flag2)
		{
			AttentionRateReq result = new AttentionRateReq();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Writes errorNo only when it is non-zero, so a zero error code adds no bytes and a reader
	/// keeps whatever value its target object starts with. Role entries follow as repeated field 2
	/// sub-messages.
	/// </summary>
	private static void Write(AuthMsg message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AuthMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AuthMsg), message.GetType());
		}
		int errorNo = message.errorNo;
		bool flag = errorNo != 0;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(errorNo, writer);
		}
		List<AuthMsg.RoleList> roleList = message.roleList;
		bool flag2 = roleList == null;
		if (!flag2)
		{
			List<AuthMsg.RoleList> list = roleList;
			foreach (AuthMsg.RoleList roleList2 in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(roleList2, writer);
				ProtoSerializer.Write(roleList2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}

	/// <summary>
	/// Field 1 sets errorNo and field 2 starts a run of role entries; other numbers go to extension
	/// data.
	/// </summary>
	private static AuthMsg Read(AuthMsg message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					bool flag = message == null;
					if (flag)
					{
						AuthMsg result = new AuthMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					List<AuthMsg.RoleList> list = message.roleList;
					bool flag2 = list == null;
					if (flag2)
					{
						list = new List<AuthMsg.RoleList>();
					}
					// The run continues while the next header is field 2 again. A different header
					// ends the do-while and is handled by the next pass of the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<AuthMsg.RoleList> items = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each role entry is read inside its own sub-item through the RoleList
						// overload, which receives null and allocates the element.
						AuthMsg.RoleList item = ProtoSerializer.Read((AuthMsg.RoleList)null, reader);
						ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					bool flag3 = message == null;
					if (flag3)
					{
						AuthMsg result = new AuthMsg();
						ProtoReader.NoteObject(result, reader);
						message = result;
					}
					IExtensible extensionObject = message;
					reader.AppendExtensionData(extensionObject);
				}
			}
			else
			{
				bool flag4 = message == null;
				if (flag4)
				{
					AuthMsg result = new AuthMsg();
					ProtoReader.NoteObject(result, reader);
					message = result;
				}
				message.errorNo = reader.ReadInt32();
			}
		}
		bool flag5 = message == null;
		if (flag5)
		{
			AuthMsg result = new AuthMsg();
			ProtoReader.NoteObject(result, reader);
			message = result;
		}
		return message;
	}

	/// <summary>
	/// Always writes id, level, career and suit. Nick is written only when not null, avatar as a
	/// nested field 6 only when not null, and del_remain_time as field 7 only when non-zero. For
	/// example, del_remain_time = 60 adds 0x38 0x3C, while 0 adds nothing.
	/// </summary>
	private static void Write(AuthMsg.RoleList message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(AuthMsg.RoleList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AuthMsg.RoleList), message.GetType());
		}
		int id = message.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(id, writer);
		string nick = message.nick;
		bool flag = nick == null;
		if (!flag)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		int level = message.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(level, writer);
		int career = message.career;
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
		ProtoWriter.WriteInt32(career, writer);
		uint suit = message.suit;
		ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(suit, writer);
		PAvatar avatar = message.avatar;
		bool flag2 = avatar == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			// The avatar body is wrapped in its own sub-item so its length prefix is computed
			// independently of the surrounding role entry.
			SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
			ProtoSerializer.Write(avatar, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		uint del_remain_time = message.del_remain_time;
		bool flag3 = del_remain_time != 0u;
		if (flag3)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(del_remain_time, writer);
		}
		// Extension data is appended after field 7, so re-emitted unknown fields follow the known
		// ones for this role entry.
		IExtensible extensionObject = message;
		ProtoWriter.AppendExtensionData(extensionObject, writer);
	}
}
