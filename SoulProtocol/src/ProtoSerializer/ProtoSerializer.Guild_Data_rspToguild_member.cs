/*
 * Converts guild-related protocol messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects any object whose runtime
 * type is not exactly the declared message type. It then emits the fields in ascending
 * field-number order and finishes with any stored extension data. Each Read overload loops over
 * field headers, creates the target object only when needed, and keeps unknown fields as extension
 * data. It returns a non-null object even when the input holds no fields. Guild_Mem_Data_rsp nests
 * guild_member messages as length-delimited sub-items, so its Write and Read call the guild_member
 * overloads for each list element.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Decodes a Guild_Data_rsp, filling obj when one is passed or building a new one otherwise.
	/// Fields 1–16 each map to one member and are all read as signed 32-bit varints, except field
	/// 15. A field that appears twice overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	private static SoulProtocol.Guild_Data_rsp Read(SoulProtocol.Guild_Data_rsp obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Positive values are field numbers.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// Lazy creation: the object is built on the first field actually read. NoteObject
				// registers the new instance with the reader before any member is set. Every case
				// below repeats this guard because any field may come first.
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj2 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.guild_id = reader.ReadInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj3 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string text = reader.ReadString();
				// A null result leaves the current guild_name in place rather than clearing it.
				if (text != null)
				{
					obj.guild_name = text;
				}
				break;
			}
			case 3:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj4 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				obj.guild_president_id = reader.ReadInt32();
				break;
			case 4:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj5 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.guild_president_name = text2;
				}
				break;
			}
			case 5:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj6 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				obj.guild_auto_join = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj7 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				obj.guild_mem_cur = reader.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj8 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj8, reader);
					obj = obj8;
				}
				obj.guild_mem_max = reader.ReadInt32();
				break;
			case 8:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj9 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj9, reader);
					obj = obj9;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.guild_public_notice = text3;
				}
				break;
			}
			case 9:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj10 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj10, reader);
					obj = obj10;
				}
				obj.guild_rank_point = reader.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj11 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj11, reader);
					obj = obj11;
				}
				obj.guild_rank_place = reader.ReadInt32();
				break;
			case 11:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj12 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj12, reader);
					obj = obj12;
				}
				obj.guild_grade = reader.ReadInt32();
				break;
			case 12:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj13 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj13, reader);
					obj = obj13;
				}
				obj.guild_money = reader.ReadInt32();
				break;
			case 13:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj14 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj14, reader);
					obj = obj14;
				}
				obj.guild_develop = reader.ReadInt32();
				break;
			case 14:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj15 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj15, reader);
					obj = obj15;
				}
				obj.guild_impeach_role = reader.ReadInt32();
				break;
			case 15:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj16 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj16, reader);
					obj = obj16;
				}
				// Field 15 is the only field of this message read as unsigned. A value above
				// int.MaxValue such as 3000000000 therefore round-trips intact.
				obj.guild_impeach_time = reader.ReadUInt32();
				break;
			case 16:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj17 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj17, reader);
					obj = obj17;
				}
				obj.guild_present_max = reader.ReadInt32();
				break;
			// Field numbers this reader does not know are stored on the object as extension data
			// rather than discarded. The matching Write then re-emits them through
			// AppendExtensionData.
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Data_rsp obj18 = new SoulProtocol.Guild_Data_rsp();
					ProtoReader.NoteObject(obj18, reader);
					obj = obj18;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the stream had no fields at all, for example a zero-length sub-item. An
		// empty instance is still created, so callers never receive null.
		if (obj == null)
		{
			SoulProtocol.Guild_Data_rsp obj19 = new SoulProtocol.Guild_Data_rsp();
			ProtoReader.NoteObject(obj19, reader);
			obj = obj19;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Guild_Error_rsp. Fields 1 and 2 are always written, even when zero, while field 3
	/// is written only when the string is non-null. Calling GetType on a null obj throws, so
	/// callers must pass an instance.
	/// </summary>
	private static void Write(SoulProtocol.Guild_Error_rsp obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype fail
		// instead of being written as if it were the base type.
		if ((object)obj2 != typeof(SoulProtocol.Guild_Error_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Guild_Error_rsp), (global::System.Type)obj2);
		}
		int num = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		// Signed 32-bit varints follow the protobuf rule: a negative value such as -1 takes ten
		// bytes on the wire, while small positive values take one.
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.param;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num2, writer);
		// The member is spelled @params because params is a C# keyword. The @ prefix lets it be
		// used as an identifier.
		string text = obj.@params;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		// Extension data collected by an earlier Read is written after the known fields, so
		// unknown fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Guild_Error_rsp with the same lazy-create pattern. Fields 1 and 2 are ints, field
	/// 3 is a string, and anything else goes to extension data.
	/// </summary>
	private static SoulProtocol.Guild_Error_rsp Read(SoulProtocol.Guild_Error_rsp obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.Guild_Error_rsp obj2 = new SoulProtocol.Guild_Error_rsp();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.type = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					SoulProtocol.Guild_Error_rsp obj3 = new SoulProtocol.Guild_Error_rsp();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				obj.param = reader.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Error_rsp obj4 = new SoulProtocol.Guild_Error_rsp();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.@params = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Error_rsp obj5 = new SoulProtocol.Guild_Error_rsp();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.Guild_Error_rsp obj6 = new SoulProtocol.Guild_Error_rsp();
			ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Guild_Info_rsp, whose param list is written unpacked: every element gets its own
	/// field-2 header. For example, param [5, 7] produces two separate field-2 varints.
	/// </summary>
	private static void Write(SoulProtocol.Guild_Info_rsp obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		if ((object)obj2 != typeof(SoulProtocol.Guild_Info_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Guild_Info_rsp), (global::System.Type)obj2);
		}
		int num = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num, writer);
		global::System.Collections.Generic.List<int> list = obj.param;
		// A null list and an empty list both write nothing for field 2. A reader therefore cannot
		// tell the two apart.
		if (list != null)
		{
			global::System.Collections.Generic.List<int> list2 = list;
			foreach (int current in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		string text = obj.@params;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Guild_Info_rsp. The repeated int field 2 is accepted in both unpacked and packed
	/// encodings, so data from writers using either form can be read.
	/// </summary>
	private static SoulProtocol.Guild_Info_rsp Read(SoulProtocol.Guild_Info_rsp obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.Guild_Info_rsp obj2 = new SoulProtocol.Guild_Info_rsp();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.type = reader.ReadInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Info_rsp obj3 = new SoulProtocol.Guild_Info_rsp();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				// Values are appended to any list obj already holds. Reading into a pre-filled
				// object therefore adds to its existing elements instead of replacing them.
				global::System.Collections.Generic.List<int> list = obj.param;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				// A non-String wire type means a single unpacked varint. String means a packed
				// run: one length prefix followed by concatenated varints.
				if (reader.WireType != WireType.String)
				{
					// TryReadFieldHeader consumes the next header only if it carries this same
					// field number. A run of consecutive field-2 entries is thus gathered in one
					// pass, and any other field is left for the outer loop.
					int num2 = num;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					// StartSubItem limits reading to the packed run's length prefix. HasSubValue
					// stays true while bytes of that run remain, and each iteration appends one
					// decoded int.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					for (; ProtoReader.HasSubValue(WireType.Varint, reader); list.Add(reader.ReadInt32()))
					{
					}
					// EndSubItem must receive the token from the matching StartSubItem. It returns
					// the reader to the outer message's bounds.
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Info_rsp obj4 = new SoulProtocol.Guild_Info_rsp();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.@params = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Info_rsp obj5 = new SoulProtocol.Guild_Info_rsp();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.Guild_Info_rsp obj6 = new SoulProtocol.Guild_Info_rsp();
			ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Guild_Mem_Data_rsp. Fields 1 and 2 are always written, and field 3 repeats once
	/// per guild_member as a length-delimited sub-message.
	/// </summary>
	private static void Write(SoulProtocol.Guild_Mem_Data_rsp obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		if ((object)obj2 != typeof(SoulProtocol.Guild_Mem_Data_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Guild_Mem_Data_rsp), (global::System.Type)obj2);
		}
		int num = obj.data_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num2, writer);
		global::System.Collections.Generic.List<SoulProtocol.guild_member> list = obj.mem;
		if (list != null)
		{
			global::System.Collections.Generic.List<SoulProtocol.guild_member> list2 = list;
			foreach (SoulProtocol.guild_member current in list2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// The token from StartSubItem brackets the nested message. EndSubItem closes it
				// after the member's own fields are written, so the sub-message's length is known.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// Overload resolution picks the guild_member Write. A null element in mem would
				// make that Write's GetType call throw.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Guild_Mem_Data_rsp. For field 3 it reads consecutive guild_member sub-messages and
	/// appends each one to the list.
	/// </summary>
	private static SoulProtocol.Guild_Mem_Data_rsp Read(SoulProtocol.Guild_Mem_Data_rsp obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Data_rsp obj2 = new SoulProtocol.Guild_Mem_Data_rsp();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.data_type = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Data_rsp obj3 = new SoulProtocol.Guild_Mem_Data_rsp();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				obj.type = reader.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Data_rsp obj4 = new SoulProtocol.Guild_Mem_Data_rsp();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				global::System.Collections.Generic.List<SoulProtocol.guild_member> list = obj.mem;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<SoulProtocol.guild_member>();
				}
				// Same run-gathering as the int lists. Adjacent field-3 entries are read in one
				// loop, and each iteration handles one complete sub-message.
				int num2 = num;
				do
				{
					global::System.Collections.Generic.List<SoulProtocol.guild_member> obj5 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the guild_member Read build a fresh object per element.
					// Because that Read never returns null, an empty sub-message still adds one
					// default member.
					SoulProtocol.guild_member guild_member = Read((SoulProtocol.guild_member)null, reader);
					// EndSubItem must follow the nested Read so the reader leaves this member's
					// bounds before the next header is checked.
					ProtoReader.EndSubItem(token, reader);
					obj5.Add(guild_member);
				}
				while (reader.TryReadFieldHeader(num2));
				break;
			}
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Data_rsp obj6 = new SoulProtocol.Guild_Mem_Data_rsp();
					ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.Guild_Mem_Data_rsp obj7 = new SoulProtocol.Guild_Mem_Data_rsp();
			ProtoReader.NoteObject(obj7, reader);
			obj = obj7;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Guild_Mem_Info_rsp. role_id is an unsigned varint, type is a signed varint, and
	/// the param list is written unpacked as field 3 with one header per element.
	/// </summary>
	private static void Write(SoulProtocol.Guild_Mem_Info_rsp obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		if ((object)obj2 != typeof(SoulProtocol.Guild_Mem_Info_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Guild_Mem_Info_rsp), (global::System.Type)obj2);
		}
		uint num = obj.role_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num, writer);
		int num2 = obj.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num2, writer);
		global::System.Collections.Generic.List<int> list = obj.param;
		if (list != null)
		{
			global::System.Collections.Generic.List<int> list2 = list;
			foreach (int current in list2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Guild_Mem_Info_rsp. The repeated field 3 is accepted packed or unpacked, exactly
	/// as in the Guild_Info_rsp reader.
	/// </summary>
	private static SoulProtocol.Guild_Mem_Info_rsp Read(SoulProtocol.Guild_Mem_Info_rsp obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Info_rsp obj2 = new SoulProtocol.Guild_Mem_Info_rsp();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.role_id = reader.ReadUInt32();
				break;
			case 2:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Info_rsp obj3 = new SoulProtocol.Guild_Mem_Info_rsp();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				obj.type = reader.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Info_rsp obj4 = new SoulProtocol.Guild_Mem_Info_rsp();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				global::System.Collections.Generic.List<int> list = obj.param;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int num2 = num;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num2));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					for (; ProtoReader.HasSubValue(WireType.Varint, reader); list.Add(reader.ReadInt32()))
					{
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Info_rsp obj5 = new SoulProtocol.Guild_Mem_Info_rsp();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.Guild_Mem_Info_rsp obj6 = new SoulProtocol.Guild_Mem_Info_rsp();
			ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Guild_Mem_Operator_req as three signed varints in fields 1–3. All three are
	/// written unconditionally, so zero values still occupy bytes.
	/// </summary>
	private static void Write(SoulProtocol.Guild_Mem_Operator_req obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		if ((object)obj2 != typeof(SoulProtocol.Guild_Mem_Operator_req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Guild_Mem_Operator_req), (global::System.Type)obj2);
		}
		int num = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.mem_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.param;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num3, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Guild_Mem_Operator_req. Repeated occurrences of a field overwrite earlier ones,
	/// and unknown fields go to extension data.
	/// </summary>
	private static SoulProtocol.Guild_Mem_Operator_req Read(SoulProtocol.Guild_Mem_Operator_req obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Operator_req obj2 = new SoulProtocol.Guild_Mem_Operator_req();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.type = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Operator_req obj3 = new SoulProtocol.Guild_Mem_Operator_req();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				obj.mem_id = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Operator_req obj4 = new SoulProtocol.Guild_Mem_Operator_req();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				obj.param = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					SoulProtocol.Guild_Mem_Operator_req obj5 = new SoulProtocol.Guild_Mem_Operator_req();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.Guild_Mem_Operator_req obj6 = new SoulProtocol.Guild_Mem_Operator_req();
			ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// Encodes one guild_member, usually as a sub-message inside Guild_Mem_Data_rsp. Fields 1 and
	/// 3–9 are always written and field 2 only when non-null. Fields 10 and 11 are skipped at their
	/// default values.
	/// </summary>
	private static void Write(SoulProtocol.guild_member obj, ProtoWriter writer)
	{
		object obj2 = ((global::System.Object)obj).GetType();
		if ((object)obj2 != typeof(SoulProtocol.guild_member))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.guild_member), (global::System.Type)obj2);
		}
		uint num = obj.role_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num, writer);
		string text = obj.role_name;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		uint num2 = obj.join_time;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num2, writer);
		int num3 = obj.jobs;
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
		ProtoWriter.WriteInt32(num3, writer);
		uint num4 = obj.fortune;
		ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num4, writer);
		uint num5 = obj.off_line_time;
		ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num5, writer);
		uint num6 = obj.career;
		ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num6, writer);
		uint num7 = obj.level;
		ProtoWriter.WriteFieldHeader(8, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num7, writer);
		uint num8 = obj.battle_power;
		ProtoWriter.WriteFieldHeader(9, WireType.Varint, writer);
		ProtoWriter.WriteUInt32(num8, writer);
		bool flag = obj.is_war_open;
		// is_war_open is written only when true. A false value is omitted and reads back as false
		// only if the receiving object starts out false.
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(flag, writer);
		}
		uint num9 = obj.handle;
		// handle is omitted when 0, so a zero handle costs no bytes. For example, handle 0
		// produces no field 11, while handle 5 produces header plus value.
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Varint, writer);
			ProtoWriter.WriteUInt32(num9, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes one guild_member. Inside a Guild_Mem_Data_rsp this runs within a sub-item, so
	/// ReadFieldHeader returns 0 at the member's end rather than at the end of the whole message.
	/// </summary>
	private static SoulProtocol.guild_member Read(SoulProtocol.guild_member obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SoulProtocol.guild_member obj2 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.role_id = reader.ReadUInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					SoulProtocol.guild_member obj3 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.role_name = text;
				}
				break;
			}
			case 3:
				if (obj == null)
				{
					SoulProtocol.guild_member obj4 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				obj.join_time = reader.ReadUInt32();
				break;
			case 4:
				if (obj == null)
				{
					SoulProtocol.guild_member obj5 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				obj.jobs = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					SoulProtocol.guild_member obj6 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				obj.fortune = reader.ReadUInt32();
				break;
			case 6:
				if (obj == null)
				{
					SoulProtocol.guild_member obj7 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				obj.off_line_time = reader.ReadUInt32();
				break;
			case 7:
				if (obj == null)
				{
					SoulProtocol.guild_member obj8 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj8, reader);
					obj = obj8;
				}
				obj.career = reader.ReadUInt32();
				break;
			case 8:
				if (obj == null)
				{
					SoulProtocol.guild_member obj9 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj9, reader);
					obj = obj9;
				}
				obj.level = reader.ReadUInt32();
				break;
			case 9:
				if (obj == null)
				{
					SoulProtocol.guild_member obj10 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj10, reader);
					obj = obj10;
				}
				obj.battle_power = reader.ReadUInt32();
				break;
			case 10:
				if (obj == null)
				{
					SoulProtocol.guild_member obj11 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj11, reader);
					obj = obj11;
				}
				// Field 10 is decoded with ReadBoolean to match the WriteBoolean used by the
				// writer.
				obj.is_war_open = reader.ReadBoolean();
				break;
			case 11:
				if (obj == null)
				{
					SoulProtocol.guild_member obj12 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj12, reader);
					obj = obj12;
				}
				// Field 11 is set only when present on the wire. An absent handle leaves whatever
				// value the object already had, the default 0 for a freshly created member.
				obj.handle = reader.ReadUInt32();
				break;
			default:
				if (obj == null)
				{
					SoulProtocol.guild_member obj13 = new SoulProtocol.guild_member();
					ProtoReader.NoteObject(obj13, reader);
					obj = obj13;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			SoulProtocol.guild_member obj14 = new SoulProtocol.guild_member();
			ProtoReader.NoteObject(obj14, reader);
			obj = obj14;
		}
		return obj;
	}
}
