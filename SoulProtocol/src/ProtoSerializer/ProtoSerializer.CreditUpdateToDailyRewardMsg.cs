/*
 * Converts a set of protocol message types to and from the protobuf wire format by calling the
 * protobuf-net reader and writer directly, one Read and Write overload per type. Each Write first
 * rejects subclasses, then writes every scalar field as a varint under its fixed field number,
 * even when it is zero. Repeated fields are written as nested length-delimited entries through the
 * matching element overload. Each Read loops over field headers until the reader reports the end
 * of the current message, and creates the object the first time a field arrives. It keeps unknown
 * fields as extension data, which Write appends after the known fields, so they survive a
 * read-then-write round trip.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills a CreditUpdate from the stream, with field 1 going to credit and field 2 to credit_max,
/// both read as uint32 varints. A non-null instance passed in is updated in place, and fields
/// absent from the stream keep their current values.
/// </summary>
private static global::SoulProtocol.CreditUpdate Read(global::SoulProtocol.CreditUpdate instance, ProtoBuf.ProtoReader source)
{
	int num;
	// ReadFieldHeader returns 0 at the end of the message or at the end of an enclosing sub-item,
	// which ends the loop. Fields may arrive in any order, and if a field number repeats, the
	// later value overwrites the earlier one.
	while ((num = source.ReadFieldHeader()) > 0)
	{
		switch (num)
		{
		case 1:
		{
			// The object is created only when a field is actually seen, so a caller-supplied
			// instance is never replaced. NoteObject registers the new object with the reader.
			if (instance == null)
			{
				instance = new global::SoulProtocol.CreditUpdate();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			// A value that does not fit in 32 bits is handled by ReadUInt32 itself, not by this
			// code.
			uint num2 = source.ReadUInt32();
			instance.credit = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.CreditUpdate();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num3 = source.ReadUInt32();
			instance.credit_max = num3;
			break;
		}
		// An unrecognised field number is not skipped. Its raw data is stored on the instance so
		// the matching Write can emit it again.
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.CreditUpdate();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	// An empty stream yields no headers at all, so this fallback still returns a default-valued
	// object instead of null.
	if (instance == null)
	{
		instance = new global::SoulProtocol.CreditUpdate();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// DailyDiscountBoxMsg declares no known fields, so the only output is whatever extension data was
/// collected when it was read.
/// </summary>
private static void Write(global::SoulProtocol.DailyDiscountBoxMsg instance, ProtoBuf.ProtoWriter dest)
{
	// The check compares exact runtime types, so a derived instance throws through
	// ThrowUnexpectedSubtype instead of being written with only its base fields.
	if (instance.GetType() != typeof(global::SoulProtocol.DailyDiscountBoxMsg))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyDiscountBoxMsg), instance.GetType());
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Every incoming field counts as unknown for this type, so each header goes straight into
/// extension data. An empty stream still produces an empty instance.
/// </summary>
private static global::SoulProtocol.DailyDiscountBoxMsg Read(global::SoulProtocol.DailyDiscountBoxMsg instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		if (instance == null)
		{
			instance = new global::SoulProtocol.DailyDiscountBoxMsg();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyDiscountBoxMsg();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes item_index as field 1 and item_num as field 2, both as varints. For example, item_index =
/// 5 and item_num = 2 encode as bytes 08 05 10 02, where 08 and 10 are the headers for field 1 and
/// field 2 with the varint wire type.
/// </summary>
private static void Write(global::SoulProtocol.DailyDiscountBoxReq instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyDiscountBoxReq))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyDiscountBoxReq), instance.GetType());
	}
	// No default-value check is made, so a zero is still written. Field 1 with value 0 costs the
	// two bytes 08 00.
	uint num = instance.item_index;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	uint value = instance.item_num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
	// Extension data goes after the known fields. A reader that sees the same field number twice
	// keeps the later value, so a stored unknown copy of field 1 or 2 cannot occur here, because
	// Read routes those numbers to the known cases.
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Mirrors the Write above: field 1 goes to item_index, field 2 to item_num, and anything else to
/// extension data.
/// </summary>
private static global::SoulProtocol.DailyDiscountBoxReq Read(global::SoulProtocol.DailyDiscountBoxReq instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyDiscountBoxReq();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num2 = source.ReadUInt32();
			instance.item_index = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountBoxReq();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num3 = source.ReadUInt32();
			instance.item_num = num3;
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountBoxReq();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyDiscountBoxReq();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes day as varint field 1, then each element of items as its own length-delimited field 2
/// entry, using the nested item overload for the body.
/// </summary>
private static void Write(global::SoulProtocol.DailyDiscountInfoMsg instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyDiscountInfoMsg))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyDiscountInfoMsg), instance.GetType());
	}
	uint num = instance.day;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	System.Collections.Generic.List<global::SoulProtocol.DailyDiscountInfoMsg.item> list = instance.items;
	// A null list and an empty list both write nothing for field 2, so after a round trip the
	// reader cannot tell them apart.
	if (list != null)
	{
		System.Collections.Generic.List<global::SoulProtocol.DailyDiscountInfoMsg.item>.Enumerator enumerator = list.GetEnumerator();
		while (enumerator.MoveNext())
		{
			global::SoulProtocol.DailyDiscountInfoMsg.item current = enumerator.Current;
			// Every element gets its own header, so three items produce three field 2 entries. The
			// header byte is 0x12, which is field 2 combined with the length-delimited wire type.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Write so the writer can produce the
			// length prefix for this element. The token must be returned to EndSubItem for this
			// same element before the next one starts.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads day and the repeated item entries. Each item entry is decoded by the nested item Read
/// inside its own sub-item boundary.
/// </summary>
private static global::SoulProtocol.DailyDiscountInfoMsg Read(global::SoulProtocol.DailyDiscountInfoMsg instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyDiscountInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num2 = source.ReadUInt32();
			instance.day = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			// Entries are added to the list taken from the instance at this point.
			global::System.Collections.Generic.List<global::SoulProtocol.DailyDiscountInfoMsg.item> list = instance.items;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::SoulProtocol.DailyDiscountInfoMsg.item>();
			}
			// The field number that started this run is remembered so the inner loop only
			// continues while the entries that follow carry the same number.
			int fieldNumber = source.FieldNumber;
			// The header of the first element was already consumed by the outer ReadFieldHeader,
			// so the body runs at least once. TryReadFieldHeader consumes the next header only
			// when it matches. Otherwise it leaves that header for the outer loop, so an
			// interleaved field such as day is still handled.
			do
			{
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Passing null makes the nested Read build a fresh element for each entry instead
				// of merging into an existing one.
				global::SoulProtocol.DailyDiscountInfoMsg.item item = Read((global::SoulProtocol.DailyDiscountInfoMsg.item)null, source);
				// EndSubItem closes the length-limited region opened by StartSubItem, so the outer
				// message continues reading from the byte just past this element.
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyDiscountInfoMsg();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes one discount entry with index as field 1 and num as field 2. For example, index 3 and num
/// 1 encode as 08 03 10 01, which the caller then wraps in a length prefix.
/// </summary>
private static void Write(global::SoulProtocol.DailyDiscountInfoMsg.item instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyDiscountInfoMsg.item))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyDiscountInfoMsg.item), instance.GetType());
	}
	uint num = instance.index;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	uint value = instance.num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Called from the DailyDiscountInfoMsg Read inside a sub-item. Here ReadFieldHeader returns 0 at
/// the element's length boundary, not at the end of the whole message.
/// </summary>
private static global::SoulProtocol.DailyDiscountInfoMsg.item Read(global::SoulProtocol.DailyDiscountInfoMsg.item instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyDiscountInfoMsg.item();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num2 = source.ReadUInt32();
			instance.index = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountInfoMsg.item();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num3 = source.ReadUInt32();
			instance.num = num3;
			break;
		}
		// Unknown fields inside an element are kept on that element, not on the outer message.
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyDiscountInfoMsg.item();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyDiscountInfoMsg.item();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// DailyDiscountInfoReq carries no known fields, so writing an instance that was built locally
/// produces zero bytes.
/// </summary>
private static void Write(global::SoulProtocol.DailyDiscountInfoReq instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyDiscountInfoReq))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyDiscountInfoReq), instance.GetType());
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Same shape as the other field-less Read methods: each header is stored as extension data, and an
/// empty stream still gives a non-null instance.
/// </summary>
private static global::SoulProtocol.DailyDiscountInfoReq Read(global::SoulProtocol.DailyDiscountInfoReq instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		if (instance == null)
		{
			instance = new global::SoulProtocol.DailyDiscountInfoReq();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyDiscountInfoReq();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes each element of task as a separate length-delimited field 1 entry with header byte 0x0A,
/// and a null list writes nothing. No other known fields exist on this message.
/// </summary>
private static void Write(global::SoulProtocol.DailyInfoMsg instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyInfoMsg))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyInfoMsg), instance.GetType());
	}
	System.Collections.Generic.List<global::SoulProtocol.DailyInfoMsg.Task> list = instance.task;
	if (list != null)
	{
		System.Collections.Generic.List<global::SoulProtocol.DailyInfoMsg.Task>.Enumerator enumerator = list.GetEnumerator();
		while (enumerator.MoveNext())
		{
			global::SoulProtocol.DailyInfoMsg.Task current = enumerator.Current;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Collects the repeated field 1 entries into Task elements. Any other field number is kept as
/// extension data.
/// </summary>
private static global::SoulProtocol.DailyInfoMsg Read(global::SoulProtocol.DailyInfoMsg instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			global::System.Collections.Generic.List<global::SoulProtocol.DailyInfoMsg.Task> list = instance.task;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::SoulProtocol.DailyInfoMsg.Task>();
			}
			// As in the other repeated readers, the captured number lets consecutive task entries
			// be read in one pass without returning to the outer switch.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// A null argument gives each entry its own Task object, decoded within the limits
				// set by StartSubItem.
				global::SoulProtocol.DailyInfoMsg.Task item = Read((global::SoulProtocol.DailyInfoMsg.Task)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyInfoMsg();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes a Task as four varints: id as field 1, total as 2, count as 3 and state as 4. For
/// example, id 7, total 10, count 4 and state 1 give 08 07 10 0A 18 04 20 01.
/// </summary>
private static void Write(global::SoulProtocol.DailyInfoMsg.Task instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyInfoMsg.Task))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyInfoMsg.Task), instance.GetType());
	}
	uint num = instance.id;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	uint num2 = instance.total;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
	uint num3 = instance.count;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
	uint value = instance.state;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Decodes fields 1 to 4 back into id, total, count and state. Because the fields are read by
/// number and not by position, their order in the stream does not matter.
/// </summary>
private static global::SoulProtocol.DailyInfoMsg.Task Read(global::SoulProtocol.DailyInfoMsg.Task instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyInfoMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num2 = source.ReadUInt32();
			instance.id = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyInfoMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num3 = source.ReadUInt32();
			instance.total = num3;
			break;
		}
		case 3:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyInfoMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num4 = source.ReadUInt32();
			instance.count = num4;
			break;
		}
		case 4:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyInfoMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num5 = source.ReadUInt32();
			instance.state = num5;
			break;
		}
		// Field numbers above 4, or any other unknown number, stay on this Task as extension data.
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyInfoMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyInfoMsg.Task();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// DailyInfoReq has no known fields, so only the extension data captured on read is written back.
/// </summary>
private static void Write(global::SoulProtocol.DailyInfoReq instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyInfoReq))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyInfoReq), instance.GetType());
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Every header read here goes to extension data. The final fallback guarantees a non-null result
/// on an empty stream.
/// </summary>
private static global::SoulProtocol.DailyInfoReq Read(global::SoulProtocol.DailyInfoReq instance, ProtoBuf.ProtoReader source)
{
	int num;
	while ((num = source.ReadFieldHeader()) > 0)
	{
		if (instance == null)
		{
			instance = new global::SoulProtocol.DailyInfoReq();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.AppendExtensionData(instance);
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyInfoReq();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Same layout as DailyInfoMsg, with task as repeated field 1, but the elements are
/// DailyNotifyMsg.Task and are written by that type's own overload.
/// </summary>
private static void Write(global::SoulProtocol.DailyNotifyMsg instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyNotifyMsg))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyNotifyMsg), instance.GetType());
	}
	System.Collections.Generic.List<global::SoulProtocol.DailyNotifyMsg.Task> list = instance.task;
	if (list != null)
	{
		System.Collections.Generic.List<global::SoulProtocol.DailyNotifyMsg.Task>.Enumerator enumerator = list.GetEnumerator();
		while (enumerator.MoveNext())
		{
			global::SoulProtocol.DailyNotifyMsg.Task current = enumerator.Current;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads the repeated field 1 entries as DailyNotifyMsg.Task elements. Overload resolution on the
/// cast null selects the matching nested Read.
/// </summary>
private static global::SoulProtocol.DailyNotifyMsg Read(global::SoulProtocol.DailyNotifyMsg instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyNotifyMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			global::System.Collections.Generic.List<global::SoulProtocol.DailyNotifyMsg.Task> list = instance.task;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::SoulProtocol.DailyNotifyMsg.Task>();
			}
			// Used by TryReadFieldHeader below to keep consuming task entries only while the next
			// header carries this same number.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::SoulProtocol.DailyNotifyMsg.Task item = Read((global::SoulProtocol.DailyNotifyMsg.Task)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyNotifyMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyNotifyMsg();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Encodes the four varint fields in the same numbering as DailyInfoMsg.Task (id, total, count,
/// state), so the two Task types produce identical bytes for identical values.
/// </summary>
private static void Write(global::SoulProtocol.DailyNotifyMsg.Task instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyNotifyMsg.Task))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyNotifyMsg.Task), instance.GetType());
	}
	uint num = instance.id;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	uint num2 = instance.total;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
	uint num3 = instance.count;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
	uint value = instance.state;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reverses the Write above. A field that is missing from the entry stays at the value it has on
/// the newly created Task.
/// </summary>
private static global::SoulProtocol.DailyNotifyMsg.Task Read(global::SoulProtocol.DailyNotifyMsg.Task instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyNotifyMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num2 = source.ReadUInt32();
			instance.id = num2;
			break;
		}
		case 2:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyNotifyMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num3 = source.ReadUInt32();
			instance.total = num3;
			break;
		}
		case 3:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyNotifyMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num4 = source.ReadUInt32();
			instance.count = num4;
			break;
		}
		case 4:
		{
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyNotifyMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			uint num5 = source.ReadUInt32();
			instance.state = num5;
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyNotifyMsg.Task();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyNotifyMsg.Task();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes each element of reward as a length-delimited field 1 entry with header byte 0x0A. The
/// element body comes from the Reward overload below.
/// </summary>
private static void Write(global::SoulProtocol.DailyRewardMsg instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyRewardMsg))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyRewardMsg), instance.GetType());
	}
	System.Collections.Generic.List<global::SoulProtocol.DailyRewardMsg.Reward> list = instance.reward;
	if (list != null)
	{
		System.Collections.Generic.List<global::SoulProtocol.DailyRewardMsg.Reward>.Enumerator enumerator = list.GetEnumerator();
		while (enumerator.MoveNext())
		{
			global::SoulProtocol.DailyRewardMsg.Reward current = enumerator.Current;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
			Write(current, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads repeated field 1 entries into Reward elements and keeps all other fields as extension
/// data.
/// </summary>
private static global::SoulProtocol.DailyRewardMsg Read(global::SoulProtocol.DailyRewardMsg instance, ProtoBuf.ProtoReader source)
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
				instance = new global::SoulProtocol.DailyRewardMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			global::System.Collections.Generic.List<global::SoulProtocol.DailyRewardMsg.Reward> list = instance.reward;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::SoulProtocol.DailyRewardMsg.Reward>();
			}
			// Several consecutive reward entries, for example three entries each headed by 0x0A,
			// are consumed in this one case before the outer loop resumes.
			int fieldNumber = source.FieldNumber;
			do
			{
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// A separate Reward object is created for each entry because null is passed in.
				global::SoulProtocol.DailyRewardMsg.Reward item = Read((global::SoulProtocol.DailyRewardMsg.Reward)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
			break;
		}
		default:
			if (instance == null)
			{
				instance = new global::SoulProtocol.DailyRewardMsg();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
			break;
		}
	}
	if (instance == null)
	{
		instance = new global::SoulProtocol.DailyRewardMsg();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
}
/// <summary>
/// Writes reward_type as field 1, reward_num as 2 and reward_id as 3, all as varints. For example,
/// type 2, num 100 and id 5 give 08 02 10 64 18 05, and a value of 128 or more would take two or
/// more bytes.
/// </summary>
private static void Write(global::SoulProtocol.DailyRewardMsg.Reward instance, ProtoBuf.ProtoWriter dest)
{
	if (instance.GetType() != typeof(global::SoulProtocol.DailyRewardMsg.Reward))
	{
		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.DailyRewardMsg.Reward), instance.GetType());
	}
	uint num = instance.reward_type;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
	uint num2 = instance.reward_num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
	uint value = instance.reward_id;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
