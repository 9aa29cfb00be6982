/*
 * Serializes and deserializes the mail messages in the protobuf wire format, one Write and one
 * Read overload per message type. Each Write checks for an exact type match, then emits fields in
 * ascending field-number order. Nested messages go out as length-prefixed sub-items through the
 * matching Write overload. Each Read loops over field headers until the reader reports the end of
 * the current message or sub-item, creating the target object on the first field it sees. Unknown
 * fields are kept as extension data so a later Write can emit them again. Mail nests MailPlayer,
 * MailItem and MailMoney, and MailGetListRsp and MailInfoRsp nest Mail, so calls recurse through
 * these overloads between a StartSubItem and its matching EndSubItem.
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
	/// Reads KeyMsg field 1 into key as a string and field 2 into msgOrder as a uint; any other
	/// field becomes extension data. A null argument is replaced by a new KeyMsg on the first
	/// field, or after the loop if the stream is empty, so the method never returns null.
	/// </summary>
	private static KeyMsg Read(KeyMsg instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// ends the loop; any positive value is a field number.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					KeyMsg created = new KeyMsg();
					// The new object is registered with the reader through NoteObject before any
					// of its fields are assigned.
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string text = source.ReadString();
				// A null string leaves key as it was, so a value already on a supplied instance
				// survives.
				if (text != null)
				{
					instance.key = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					KeyMsg created = new KeyMsg();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				uint num2 = source.ReadUInt32();
				instance.msgOrder = num2;
				break;
			}
			// Extension data is stored on the instance, so the instance must exist before
			// AppendExtensionData runs, even when no known field came first.
			default:
				if (instance == null)
				{
					KeyMsg created = new KeyMsg();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// A message with zero fields still produces a new object with default values.
		if (instance == null)
		{
			KeyMsg created = new KeyMsg();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes Mail fields 1 through 12 in order. Null references (sender, receiver, title, items,
	/// content, money, args) are skipped. is_read, t and is_got are always written, even when they
	/// hold false or 0. guild_inviter and overtime are written only when nonzero.
	/// </summary>
	private static void Write(Mail instance, ProtoWriter dest)
	{
		// Only the exact Mail type is accepted; any derived type throws here before anything is
		// written.
		if (instance.GetType() != typeof(Mail))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mail), instance.GetType());
		}
		if (instance.sender != null)
		{
			// Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
			// bracket the nested Write so the length prefix covers exactly its bytes, and the two
			// calls must stay paired.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.sender, dest);
			ProtoSerializer.Write(instance.sender, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.receiver != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.receiver, dest);
			ProtoSerializer.Write(instance.receiver, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		bool is_read = instance.is_read;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_read, dest);
		if (instance.title != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.title, dest);
		}
		uint t = instance.t;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(t, dest);
		if (instance.items != null)
		{
			// Repeated field 6 is written unpacked, with one header per element. An empty list
			// writes nothing, so on the wire it looks the same as null.
			foreach (MailItem current in instance.items)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtoSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if (instance.content != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(instance.content, dest);
		}
		if (instance.money != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.money, dest);
			ProtoSerializer.Write(instance.money, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.args != null)
		{
			// Each string in args gets its own field-9 header, so element order on the wire
			// matches list order.
			using (List<string>.Enumerator enumerator = instance.args.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
					ProtoWriter.WriteString(current, dest);
				}
			}
		}
		uint guild_inviter = instance.guild_inviter;
		// Zero is skipped. If guild_inviter is 0, no bytes are written, and a Read into a fresh
		// Mail leaves the field at its default.
		if (guild_inviter != 0u)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(guild_inviter, dest);
		}
		bool is_got = instance.is_got;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_got, dest);
		uint overtime = instance.overtime;
		if (overtime != 0u)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(overtime, dest);
		}
		// Appends, after the known fields, the unknown fields that Read captured in its default
		// branch.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a Mail field by field into the given instance, or into a new one if the argument is
	/// null. Fields absent from the stream keep their current values, so passing an existing Mail
	/// merges into it.
	/// </summary>
	private static Mail Read(Mail instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The existing sender is passed to the nested Read, so fields in the sub-item are
				// merged into it rather than starting from a blank object.
				MailPlayer sender = instance.sender;
				// StartSubItem reads the length prefix and limits the nested Read to that many
				// bytes; EndSubItem then checks that the sub-item was fully consumed.
				SubItemToken token = ProtoReader.StartSubItem(source);
				MailPlayer mailPlayer = ProtoSerializer.Read(sender, source);
				ProtoReader.EndSubItem(token, source);
				MailPlayer mailPlayer2 = mailPlayer;
				if (mailPlayer2 != null)
				{
					instance.sender = mailPlayer2;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				MailPlayer receiver = instance.receiver;
				SubItemToken token = ProtoReader.StartSubItem(source);
				MailPlayer mailPlayer3 = ProtoSerializer.Read(receiver, source);
				ProtoReader.EndSubItem(token, source);
				MailPlayer mailPlayer2 = mailPlayer3;
				if (mailPlayer2 != null)
				{
					instance.receiver = mailPlayer2;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				bool flag = source.ReadBoolean();
				instance.is_read = flag;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.title = text;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				uint num2 = source.ReadUInt32();
				instance.t = num2;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<MailItem> list = instance.items;
				if (list == null)
				{
					list = new List<MailItem>();
				}
				// The current field number is captured so the loop below can keep reading
				// consecutive elements with the same number without going back through the switch.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<MailItem> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element starts from null, so every MailItem read here is a new object.
					MailItem item = ProtoSerializer.Read((MailItem)null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.content = text;
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				MailMoney money = instance.money;
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The existing money object is passed through, so a partial MailMoney in the
				// stream updates only the fields it carries.
				MailMoney mailMoney = ProtoSerializer.Read(money, source);
				ProtoReader.EndSubItem(token, source);
				MailMoney mailMoney2 = mailMoney;
				if (mailMoney2 != null)
				{
					instance.money = mailMoney2;
				}
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<string> list2 = instance.args;
				if (list2 == null)
				{
					list2 = new List<string>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					// Strings are read back in wire order, one per field-9 header, using the same
					// same-field loop as items.
					list2.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				uint num2 = source.ReadUInt32();
				instance.guild_inviter = num2;
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				bool flag = source.ReadBoolean();
				instance.is_got = flag;
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				uint num2 = source.ReadUInt32();
				instance.overtime = num2;
				break;
			}
			default:
				if (instance == null)
				{
					Mail created = new Mail();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			Mail created = new Mail();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes every uint in ts as a separate unpacked field-1 varint with its own header; a null or
	/// empty ts writes no field.
	/// </summary>
	private static void Write(MailDeleteReq instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailDeleteReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailDeleteReq), instance.GetType());
		}
		if (instance.ts != null)
		{
			using (List<uint>.Enumerator enumerator = instance.ts.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(current, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailDeleteReq, where field 1 is the only known field, so an if/else replaces a switch;
	/// all other fields become extension data.
	/// </summary>
	private static MailDeleteReq Read(MailDeleteReq instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					MailDeleteReq created = new MailDeleteReq();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					MailDeleteReq created = new MailDeleteReq();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<uint> list = instance.ts;
				if (list == null)
				{
					list = new List<uint>();
				}
				// Field 1 is accepted in both encodings. For unpacked input, each value has its
				// own varint header: headers 1, 1 carrying 5 and 9 add 5 then 9. For packed input,
				// one length-delimited header holds the varints 5 and 9 back to back.
				if (source.WireType != WireType.String)
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Inside a packed block, values are read while HasSubValue reports data left
					// before the sub-item's end; the length prefix, not a header, marks where the
					// list stops.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
			}
		}
		if (instance == null)
		{
			MailDeleteReq created = new MailDeleteReq();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes each Mail in mails as a field-1 sub-item through the Mail overload, so every mail
	/// carries its own length prefix.
	/// </summary>
	private static void Write(MailGetListRsp instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailGetListRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailGetListRsp), instance.GetType());
		}
		if (instance.mails != null)
		{
			foreach (Mail current in instance.mails)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtoSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailGetListRsp. Runs of field-1 sub-items are collected by the same-field loop, and
	/// each one is decoded as a new Mail.
	/// </summary>
	private static MailGetListRsp Read(MailGetListRsp instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					MailGetListRsp created = new MailGetListRsp();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					MailGetListRsp created = new MailGetListRsp();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<Mail> list = instance.mails;
				if (list == null)
				{
					list = new List<Mail>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Mail> mails = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null means each list entry is a separate Mail, never merged into an
					// earlier one.
					Mail item = ProtoSerializer.Read((Mail)null, source);
					ProtoReader.EndSubItem(token, source);
					mails.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (instance == null)
		{
			MailGetListRsp created = new MailGetListRsp();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes MailGetReq with the same unpacked layout as MailDeleteReq: one field-1 varint header
	/// per entry in ts.
	/// </summary>
	private static void Write(MailGetReq instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailGetReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailGetReq), instance.GetType());
		}
		if (instance.ts != null)
		{
			using (List<uint>.Enumerator enumerator = instance.ts.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(current, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailGetReq with the same dual handling as MailDeleteReq, so senders may use either the
	/// packed or the unpacked encoding for field 1.
	/// </summary>
	private static MailGetReq Read(MailGetReq instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					MailGetReq created = new MailGetReq();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					MailGetReq created = new MailGetReq();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<uint> list = instance.ts;
				if (list == null)
				{
					list = new List<uint>();
				}
				if (source.WireType != WireType.String)
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
			}
		}
		if (instance == null)
		{
			MailGetReq created = new MailGetReq();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes the single nested Mail in info as field 1; a null info writes only the extension
	/// data.
	/// </summary>
	private static void Write(MailInfoRsp instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailInfoRsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailInfoRsp), instance.GetType());
		}
		if (instance.info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.info, dest);
			ProtoSerializer.Write(instance.info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailInfoRsp, merging field 1 into any Mail already held in info. If field 1 is
	/// repeated, each later occurrence updates the same object instead of replacing it.
	/// </summary>
	private static MailInfoRsp Read(MailInfoRsp instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					MailInfoRsp created = new MailInfoRsp();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					MailInfoRsp created = new MailInfoRsp();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Mail info = instance.info;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Mail mail = ProtoSerializer.Read(info, source);
				ProtoReader.EndSubItem(token, source);
				Mail mail2 = mail;
				if (mail2 != null)
				{
					instance.info = mail2;
				}
			}
		}
		if (instance == null)
		{
			MailInfoRsp created = new MailInfoRsp();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// id and amount are always written, even when zero. amount is a signed Int32 varint, so under
	/// the protobuf encoding a negative value takes ten bytes on the wire.
	/// </summary>
	private static void Write(MailItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailItem), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(id, dest);
		int amount = instance.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(amount, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailItem field 1 as uint id and field 2 as int amount; a field that is absent leaves
	/// its value unchanged on the instance.
	/// </summary>
	private static MailItem Read(MailItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					MailItem created = new MailItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				uint id = source.ReadUInt32();
				instance.id = id;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					MailItem created = new MailItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int amount = source.ReadInt32();
				instance.amount = amount;
				break;
			}
			default:
				if (instance == null)
				{
					MailItem created = new MailItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			MailItem created = new MailItem();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// gold and diamond are always written. Fields 3 through 11 are written only when nonzero, so a
	/// MailMoney with only gold set to 100 produces just fields 1 and 2, with diamond written as 0.
	/// </summary>
	private static void Write(MailMoney instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(MailMoney))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MailMoney), instance.GetType());
		}
		int gold = instance.gold;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(gold, dest);
		int diamond = instance.diamond;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(diamond, dest);
		int coupon = instance.coupon;
		if (coupon != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(coupon, dest);
		}
		int starsoul = instance.starsoul;
		if (starsoul != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(starsoul, dest);
		}
		int credit = instance.credit;
		if (credit != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(credit, dest);
		}
		int token = instance.token;
		if (token != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(token, dest);
		}
		int common = instance.common;
		if (common != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(common, dest);
		}
		int mind = instance.mind;
		if (mind != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mind, dest);
		}
		int cowwool = instance.cowwool;
		if (cowwool != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(cowwool, dest);
		}
		int goldcowwool = instance.goldcowwool;
		if (goldcowwool != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(goldcowwool, dest);
		}
		int soulsp = instance.soulsp;
		if (soulsp != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(soulsp, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads MailMoney fields 1 through 11 as Int32. A field missing from the stream is not reset:
	/// if coupon is 5 on the instance passed in and the sender's coupon was 0 (so not written),
	/// coupon is still 5 after this Read.
	/// </summary>
	private static MailMoney Read(MailMoney instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int gold = source.ReadInt32();
				instance.gold = gold;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int diamond = source.ReadInt32();
				instance.diamond = diamond;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int coupon = source.ReadInt32();
				instance.coupon = coupon;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int starsoul = source.ReadInt32();
				instance.starsoul = starsoul;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int credit = source.ReadInt32();
				instance.credit = credit;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int token = source.ReadInt32();
				instance.token = token;
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int common = source.ReadInt32();
				instance.common = common;
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int mind = source.ReadInt32();
				instance.mind = mind;
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int cowwool = source.ReadInt32();
				instance.cowwool = cowwool;
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int goldcowwool = source.ReadInt32();
				instance.goldcowwool = goldcowwool;
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int soulsp = source.ReadInt32();
				instance.soulsp = soulsp;
				break;
			}
			default:
				if (instance == null)
				{
					MailMoney created = new MailMoney();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Field numbers above 11, or any other unmatched number, are kept as extension
				// data and written back after field 11 by the matching Write.
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			MailMoney created = new MailMoney();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
