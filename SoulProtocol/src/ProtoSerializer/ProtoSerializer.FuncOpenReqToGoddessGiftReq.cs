/*
 * Encodes and decodes a group of SoulProtocol message classes in the protobuf wire format, as part
 * of the ProtoSerializer type model. Every Write overload first checks that the object is exactly
 * the expected class, then emits its fields in field-number order, and finally appends any unknown
 * fields the object kept from an earlier read. Most types also have a Read overload that loops
 * over field headers until the message ends and creates the target object only when it is first
 * needed. Nested messages (GetItemInfo inside GetItemMsg, GlobalLog inside GlobalLogUpdate) are
 * bracketed by sub-item tokens, and the outer method calls the inner type's overload directly. The
 * Write and Read for one type must agree on field numbers and wire types, so a change to one side
 * needs the same change on the other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes a FuncOpenReq as a single varint field 1 holding id, followed by any retained unknown
	/// fields.
	/// </summary>
	private static void Write(FuncOpenReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		// Only the exact class passes this check, so a derived instance is handed to
		// ThrowUnexpectedSubtype instead of being written with its extra members silently dropped.
		if (actualType != typeof(global::SoulProtocol.FuncOpenReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FuncOpenReq), actualType);
		global::System.Int32 val__id = obj.id;
		// The id is written even when it is zero. The header byte is (1 << 3) | 0 = 0x08, so id =
		// 300 encodes as 08 AC 02. Under protobuf varint rules, a negative id takes ten bytes
		// after the header.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__id, dest);
		// Re-emits the fields that Read stored through AppendExtensionData, so unknown fields
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fills obj when one is passed in; otherwise it creates the object on demand. The result is
	/// never null, even for an empty body.
	/// </summary>
	private static global::SoulProtocol.FuncOpenReq Read(global::SoulProtocol.FuncOpenReq obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns a positive field number while data remains in the current
		// message or sub-item, and 0 at its end, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		// Creates the instance only when the first field arrives and registers it with the reader
		// through NoteObject before its members are filled.
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncOpenReq(), source);
		global::System.Int32 val__id = source.ReadInt32();
		obj.id = val__id;
		continue;
		}
		// Any field number other than 1 is not dropped: it is stored on the object as extension
		// data and written back later by Write.
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncOpenReq(), source);
		source.AppendExtensionData(obj);
		}

		// Handles an empty input, where the loop never runs, by returning a fresh default
		// FuncOpenReq rather than null.
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncOpenReq(), source);
		return obj;
	}
	/// <summary>
	/// Same layout as FuncOpenReq, but func_id is unsigned, so no value needs the ten-byte negative
	/// form. For example, func_id = 5 encodes as 08 05.
	/// </summary>
	private static void Write(FuncTipMsg obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.FuncTipMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FuncTipMsg), actualType);
		global::System.UInt32 val__func_id = obj.func_id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__func_id, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::SoulProtocol.FuncTipMsg Read(global::SoulProtocol.FuncTipMsg obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncTipMsg(), source);
		// The value is read as an unsigned varint to match WriteUInt32. If the same field appears
		// more than once, the last value read wins.
		global::System.UInt32 val__func_id = source.ReadUInt32();
		obj.func_id = val__func_id;
		continue;
		}
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncTipMsg(), source);
		source.AppendExtensionData(obj);
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.FuncTipMsg(), source);
		return obj;
	}
	/// <summary>
	/// Writes id (field 1) and index (field 2) unconditionally, including zeros. giftK (field 3) is
	/// written only when it holds at least one character.
	/// </summary>
	private static void Write(GetActRewardReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetActRewardReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetActRewardReq), actualType);
		global::System.Int32 val__id = obj.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__id, dest);
		global::System.Int32 val__index = obj.index;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__index, dest);
		global::System.String val__giftK = obj.giftK;
		// A null giftK and an empty giftK both produce no bytes. A reader therefore sees the same
		// result in both cases: giftK keeps whatever value the object starts with.
		if (val__giftK != null)
		{
			if (val__giftK != "")
			{
		// A string field uses header (3 << 3) | 2 = 0x1A, followed by a length prefix and the
		// string bytes, so giftK = "ab" writes 1A 02 61 62.
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		ProtoWriter.WriteString(val__giftK, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::SoulProtocol.GetActRewardReq Read(global::SoulProtocol.GetActRewardReq obj, ProtoReader source)
	{
		int num;
		// The switch sits directly inside the while loop. A continue in a case jumps back to read
		// the next header.
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1: // id
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetActRewardReq(), source);
		global::System.Int32 val__id = source.ReadInt32();
		obj.id = val__id;
		continue;
		} // case 1: // id
		case 2: // index
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetActRewardReq(), source);
		global::System.Int32 val__index = source.ReadInt32();
		obj.index = val__index;
		continue;
		} // case 2: // index
		case 3: // giftK
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetActRewardReq(), source);
		global::System.String val__giftK = source.ReadString();
		// The null check leaves the existing giftK untouched if the reader yields no string.
		if (val__giftK != null) obj.giftK = val__giftK;
		continue;
		} // case 3: // giftK
		default:
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetActRewardReq(), source);
		source.AppendExtensionData(obj);
		// This break leaves only the switch, not the loop, so reading goes on with the next field
		// after an unknown one is stored.
		break;
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetActRewardReq(), source);
		return obj;
	}
	/// <summary>
	/// Writes famehall_class as an always-present unsigned varint in field 1, followed by any
	/// extension data.
	/// </summary>
	private static void Write(GetFameHallPersonReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetFameHallPersonReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetFameHallPersonReq), actualType);
		global::System.UInt32 val__famehall_class = obj.famehall_class;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__famehall_class, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Uses the same pattern as the other single-field readers: field 1 is decoded, and every other
	/// field is kept as extension data.
	/// </summary>
	private static global::SoulProtocol.GetFameHallPersonReq Read(global::SoulProtocol.GetFameHallPersonReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallPersonReq(), source);
		global::System.UInt32 val__famehall_class = source.ReadUInt32();
		obj.famehall_class = val__famehall_class;
		continue;
		}
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallPersonReq(), source);
		source.AppendExtensionData(obj);
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallPersonReq(), source);
		return obj;
	}
	/// <summary>
	/// Writes famehall_type as an always-present unsigned varint in field 1, followed by any
	/// extension data.
	/// </summary>
	private static void Write(GetFameHallSelfReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetFameHallSelfReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetFameHallSelfReq), actualType);
		global::System.UInt32 val__famehall_type = obj.famehall_type;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__famehall_type, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::SoulProtocol.GetFameHallSelfReq Read(global::SoulProtocol.GetFameHallSelfReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallSelfReq(), source);
		global::System.UInt32 val__famehall_type = source.ReadUInt32();
		obj.famehall_type = val__famehall_type;
		continue;
		}
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallSelfReq(), source);
		source.AppendExtensionData(obj);
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetFameHallSelfReq(), source);
		return obj;
	}
	/// <summary>
	/// Writes type (unsigned, field 1) and result (signed, field 2), both even when zero. result =
	/// -1 takes ten bytes after its 0x10 header, while type = 1 is just 08 01.
	/// </summary>
	private static void Write(GetGroupBoxMsg obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetGroupBoxMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetGroupBoxMsg), actualType);
		global::System.UInt32 val__type = obj.type;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__type, dest);
		global::System.Int32 val__result = obj.result;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__result, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each recognized case lazily creates the message and overwrites one member. Fields may arrive
	/// in any order.
	/// </summary>
	private static global::SoulProtocol.GetGroupBoxMsg Read(global::SoulProtocol.GetGroupBoxMsg obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1: // type
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxMsg(), source);
		global::System.UInt32 val__type = source.ReadUInt32();
		obj.type = val__type;
		continue;
		} // case 1: // type
		case 2: // result
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxMsg(), source);
		global::System.Int32 val__result = source.ReadInt32();
		obj.result = val__result;
		continue;
		} // case 2: // result
		default:
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxMsg(), source);
		source.AppendExtensionData(obj);
		break;
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxMsg(), source);
		return obj;
	}
	/// <summary>
	/// Writes the single unsigned type field, always present, followed by any extension data.
	/// </summary>
	private static void Write(GetGroupBoxReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetGroupBoxReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetGroupBoxReq), actualType);
		global::System.UInt32 val__type = obj.type;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__type, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::SoulProtocol.GetGroupBoxReq Read(global::SoulProtocol.GetGroupBoxReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxReq(), source);
		global::System.UInt32 val__type = source.ReadUInt32();
		obj.type = val__type;
		continue;
		}
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxReq(), source);
		source.AppendExtensionData(obj);
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetGroupBoxReq(), source);
		return obj;
	}
	/// <summary>
	/// Writes itemid and itemnum unconditionally. For example, itemid = 1001 and itemnum = 3 encode
	/// as 08 E9 07 10 03, because 1001 splits into the 7-bit groups 105 (sent with the continuation
	/// bit as E9) and 7.
	/// </summary>
	private static void Write(GetItemInfo obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetItemInfo)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetItemInfo), actualType);
		global::System.UInt32 val__itemid = obj.itemid;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__itemid, dest);
		global::System.UInt32 val__itemnum = obj.itemnum;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__itemnum, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Called with null from GetItemMsg for each list element, so every element becomes a new
	/// GetItemInfo instance.
	/// </summary>
	private static global::SoulProtocol.GetItemInfo Read(global::SoulProtocol.GetItemInfo obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1: // itemid
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemInfo(), source);
		global::System.UInt32 val__itemid = source.ReadUInt32();
		obj.itemid = val__itemid;
		continue;
		} // case 1: // itemid
		case 2: // itemnum
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemInfo(), source);
		global::System.UInt32 val__itemnum = source.ReadUInt32();
		obj.itemnum = val__itemnum;
		continue;
		} // case 2: // itemnum
		default:
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemInfo(), source);
		source.AppendExtensionData(obj);
		break;
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemInfo(), source);
		return obj;
	}
	/// <summary>
	/// Unlike the request types above, the eight scalar counters here are written only when
	/// non-zero. A message that grants only diamond = 50 therefore encodes its scalars as just 10
	/// 32.
	/// </summary>
	private static void Write(GetItemMsg obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GetItemMsg)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GetItemMsg), actualType);
		global::System.UInt32 val__gold = obj.gold;
		// Skipping zero is lossless on read, because an absent field leaves the counter at the
		// value it starts with.
		if(val__gold != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__gold, dest);
		}
		global::System.UInt32 val__diamond = obj.diamond;
		if(val__diamond != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__diamond, dest);
		}
		global::System.UInt32 val__exp = obj.exp;
		if(val__exp != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__exp, dest);
		}
		global::System.UInt32 val__ep = obj.ep;
		if(val__ep != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__ep, dest);
		}
		global::System.UInt32 val__credit = obj.credit;
		if(val__credit != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__credit, dest);
		}
		global::System.UInt32 val__starsoul = obj.starsoul;
		if(val__starsoul != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__starsoul, dest);
		}
		global::System.UInt32 val__commonticket = obj.commonticket;
		if(val__commonticket != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__commonticket, dest);
		}
		global::System.UInt32 val__mindticket = obj.mindticket;
		if(val__mindticket != default(global::System.UInt32))
		{
		ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__mindticket, dest);
		}
		global::System.Collections.Generic.List<global::SoulProtocol.GetItemInfo> val__items = obj.items;
		// A null list and an empty list both write nothing for field 9.
		if (val__items != null)
		{
		foreach(global::SoulProtocol.GetItemInfo item in (global::System.Collections.Generic.List<global::SoulProtocol.GetItemInfo>)val__items)
		{
		// Each element gets its own header, (9 << 3) | 2 = 0x4A, so three items produce three
		// separate field-9 records rather than one packed block.
		ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
		// StartSubItem and EndSubItem wrap the nested body so it is emitted with its length
		// prefix. The token must be passed back to EndSubItem before the next element starts.
		SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
		Write(item, dest);
		ProtoWriter.EndSubItem(tok, dest);
		}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads all nine fields in any order. Fields 1 to 8 overwrite scalar counters, and field 9
	/// collects GetItemInfo entries.
	/// </summary>
	private static global::SoulProtocol.GetItemMsg Read(global::SoulProtocol.GetItemMsg obj, ProtoReader source)
	{
		int num;
			while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1: // gold
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__gold = source.ReadUInt32();
		obj.gold = val__gold;
		continue;
		} // case 1: // gold
		case 2: // diamond
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__diamond = source.ReadUInt32();
		obj.diamond = val__diamond;
		continue;
		} // case 2: // diamond
		case 3: // exp
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__exp = source.ReadUInt32();
		obj.exp = val__exp;
		continue;
		} // case 3: // exp
		case 4: // ep
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__ep = source.ReadUInt32();
		obj.ep = val__ep;
		continue;
		} // case 4: // ep
		case 5: // credit
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__credit = source.ReadUInt32();
		obj.credit = val__credit;
		continue;
		} // case 5: // credit
		case 6: // starsoul
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__starsoul = source.ReadUInt32();
		obj.starsoul = val__starsoul;
		continue;
		} // case 6: // starsoul
		case 7: // commonticket
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__commonticket = source.ReadUInt32();
		obj.commonticket = val__commonticket;
		continue;
		} // case 7: // commonticket
		case 8: // mindticket
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.UInt32 val__mindticket = source.ReadUInt32();
		obj.mindticket = val__mindticket;
		continue;
		} // case 8: // mindticket
		case 9: // items
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		global::System.Collections.Generic.List<global::SoulProtocol.GetItemInfo> tmp9 = obj.items;
		if (tmp9 == null) tmp9 = new global::System.Collections.Generic.List<global::SoulProtocol.GetItemInfo>();
		// Keeps the current field number so the do-while can consume a run of consecutive field-9
		// records in one pass. A later, non-adjacent field-9 record re-enters this case.
		int fieldNumber9 = source.FieldNumber;
		do {
		// StartSubItem limits reading to the element's length prefix, so the nested Read stops at
		// the element boundary, and EndSubItem returns to the outer message.
		SubItemToken tok = ProtoReader.StartSubItem(source);
		global::SoulProtocol.GetItemInfo item = Read((global::SoulProtocol.GetItemInfo)null, source);
		ProtoReader.EndSubItem(tok, source);
		tmp9.Add(item);
		} while (source.TryReadFieldHeader(fieldNumber9));
		continue;
		} // case 9: // items
		default:
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		source.AppendExtensionData(obj);
		break;
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GetItemMsg(), source);
		return obj;
	}
	/// <summary>
	/// Writes the nested logs message as length-delimited field 1 only when it is non-null,
	/// followed by any extension data.
	/// </summary>
	private static void Write(GlobalLogUpdate obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GlobalLogUpdate)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GlobalLogUpdate), actualType);
		global::SoulProtocol.GlobalLogUpdate.GlobalLog val__logs = obj.logs;
		if (val__logs != null)
		{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
		SubItemToken tok = ProtoWriter.StartSubItem(val__logs, dest);
		Write(val__logs, dest);
		ProtoWriter.EndSubItem(tok, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::SoulProtocol.GlobalLogUpdate Read(global::SoulProtocol.GlobalLogUpdate obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
		if (num == 1) {
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate(), source);
		// Passes the existing nested object into Read, so a repeated field 1 merges into the same
		// GlobalLog instead of replacing it. A null value starts a new one.
		global::SoulProtocol.GlobalLogUpdate.GlobalLog val__logs = obj.logs;
		SubItemToken tok = ProtoReader.StartSubItem(source);
		val__logs = Read(val__logs, source);
		ProtoReader.EndSubItem(tok, source);
		// Stores the result back, which matters when logs was null before this field and Read
		// created a new GlobalLog.
		if (val__logs != null) obj.logs = val__logs;
		continue;
		}
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate(), source);
		source.AppendExtensionData(obj);
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate(), source);
		return obj;
	}
	/// <summary>
	/// winner and loser are written whenever they are non-null, so an empty string is still sent as
	/// a zero-length field, unlike giftK. rank and time are always written.
	/// </summary>
	private static void Write(GlobalLogUpdate.GlobalLog obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GlobalLogUpdate.GlobalLog)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GlobalLogUpdate.GlobalLog), actualType);
		global::System.String val__winner = obj.winner;
		if (val__winner != null)
		{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
		ProtoWriter.WriteString(val__winner, dest);
		}
		global::System.String val__loser = obj.loser;
		if (val__loser != null)
		{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
		ProtoWriter.WriteString(val__loser, dest);
		}
		global::System.Int32 val__rank = obj.rank;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__rank, dest);
		global::System.UInt32 val__time = obj.time;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__time, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each case updates one member in place on the existing object or on a new one, so merging
	/// from GlobalLogUpdate keeps fields that are absent from the later record.
	/// </summary>
	private static global::SoulProtocol.GlobalLogUpdate.GlobalLog Read(global::SoulProtocol.GlobalLogUpdate.GlobalLog obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
		case 1: // winner
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		global::System.String val__winner = source.ReadString();
		// A null result from ReadString does not overwrite a winner already present.
		if (val__winner != null) obj.winner = val__winner;
		continue;
		} // case 1: // winner
		case 2: // loser
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		global::System.String val__loser = source.ReadString();
		if (val__loser != null) obj.loser = val__loser;
		continue;
		} // case 2: // loser
		case 3: // rank
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		global::System.Int32 val__rank = source.ReadInt32();
		obj.rank = val__rank;
		continue;
		} // case 3: // rank
		case 4: // time
		{
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		global::System.UInt32 val__time = source.ReadUInt32();
		obj.time = val__time;
		continue;
		} // case 4: // time
		default:
		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		source.AppendExtensionData(obj);
		break;
		}

		if (((object)(obj)) == null) ProtoReader.NoteObject(obj = new global::SoulProtocol.GlobalLogUpdate.GlobalLog(), source);
		return obj;
	}
	/// <summary>
	/// id (field 1) is always written, but type (field 2) only when non-zero. So id = 7 with type =
	/// 0 encodes as 08 07, and type = 2 adds 10 02.
	/// </summary>
	private static void Write(GoddessGiftReq obj, ProtoWriter dest)
	{
		global::System.Type actualType = obj.GetType();
		if (actualType != typeof(global::SoulProtocol.GoddessGiftReq)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GoddessGiftReq), actualType);
		global::System.UInt32 val__id = obj.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteUInt32(val__id, dest);
		global::System.Int32 val__type = obj.type;
		// A zero type is left off the wire, so a reader sees no field 2 and keeps its starting
		// value for type.
		if(val__type != default(global::System.Int32))
		{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
		ProtoWriter.WriteInt32(val__type, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
