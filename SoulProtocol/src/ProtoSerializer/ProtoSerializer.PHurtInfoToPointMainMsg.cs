/*
 * Converts a set of protocol message types to and from the protobuf wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload rejects derived types,
 * emits each field as a header plus value, and writes nested messages as length-prefixed
 * sub-items. It then appends any unknown fields that were kept on the object. Each Read overload
 * loops over field headers and dispatches on the field number, creating the target lazily when the
 * caller passes null. It stores unrecognized fields as extension data so that a later Write can
 * replay them. Overloads call each other by static type for nested messages, so PHurtInfo and
 * PItem reach the PVector2 overloads, and PointInfoMsg.Info reaches the PAvatar overloads.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	private static void Write(SoulProtocol.PHurtInfo obj, ProtoBuf.ProtoWriter writer)
	{
        // The type check requires the exact type, because this method writes only PHurtInfo's own
        // fields and a subclass's extra fields would be silently dropped. ThrowUnexpectedSubtype
        // raises an error instead.
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PHurtInfo)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PHurtInfo), ((object)obj).GetType());
		global::System.UInt32 id;
		id = obj.id;
		// Fields 1 and 2 are written even when they are zero, so they always appear on the wire.
		// Fields 3 to 5 below are written only when nonzero.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		global::System.UInt32 index;
		index = obj.index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(index, writer);
		global::System.UInt32 hp;
		hp = obj.hp;
		// A zero hp is omitted entirely. Read then never assigns obj.hp, so the receiving object
		// keeps whatever hp it already had.
		if(hp != default(global::System.UInt32))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(hp, writer);
		}
		global::System.UInt32 mp;
		mp = obj.mp;
		if(mp != default(global::System.UInt32))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(mp, writer);
		}
		global::System.UInt32 sp;
		sp = obj.sp;
		if(sp != default(global::System.UInt32))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(sp, writer);
		}
		global::SoulProtocol.PVector2 pos;
		pos = obj.pos;
		// A null pos writes nothing, and Read then leaves the receiver's pos untouched.
		if(pos != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
		// StartSubItem and EndSubItem bracket the nested message so the writer can produce the
		// length prefix that WireType.String needs. Each token must go back to EndSubItem in
		// nesting order.
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
		Write(pos, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Replays unknown fields captured by an earlier Read, so a read-then-write round trip
		// keeps fields this code has no case for.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges into obj when one is passed. When obj is null, a new instance is created on the first
	/// field and returned.
	/// </summary>
	private static SoulProtocol.PHurtInfo Read(SoulProtocol.PHurtInfo obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order and may repeat, with the last value
		// winning for scalars.
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 id;
				// NoteObject registers the newly created instance with the reader as soon as it
				// exists, before its fields are filled. Every case repeats this lazy creation
				// because any field may come first.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 2:
				global::System.UInt32 index;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				index = reader.ReadUInt32();
				obj.index = index;
				continue;
			case 3:
				global::System.UInt32 hp;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				hp = reader.ReadUInt32();
				obj.hp = hp;
				continue;
			case 4:
				global::System.UInt32 mp;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				mp = reader.ReadUInt32();
				obj.mp = mp;
				continue;
			case 5:
				global::System.UInt32 sp;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				sp = reader.ReadUInt32();
				obj.sp = sp;
				continue;
			case 6:
				global::SoulProtocol.PVector2 pos;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				// The existing pos is passed in, so a second field 6 merges into the same PVector2
				// rather than replacing it.
				pos = obj.pos;
				ProtoBuf.SubItemToken subToken3 = ProtoBuf.ProtoReader.StartSubItem(reader);
				pos = Read(pos, reader);
				ProtoBuf.ProtoReader.EndSubItem(subToken3, reader);
				// The null check keeps the current pos if the nested Read produced nothing.
				if (pos != null) obj.pos = pos;
				continue;
			default:
				// Field numbers without a case go to extension data, so they are neither lost nor
				// treated as an error.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		// An empty message has no fields, so the loop body never runs. This line still yields a
		// new object, and Read returns null only if creation itself fails.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PHurtInfo(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PickItemMsg obj, ProtoBuf.ProtoWriter writer)
	{
        // The same exact-type rule applies here as for PHurtInfo above.
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PickItemMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PickItemMsg), ((object)obj).GetType());
		System.Collections.Generic.List<global::SoulProtocol.PItem> items;
		items = obj.items;
		if(items != null)
		{
        // The struct enumerator is disposed explicitly in the finally block, so it is released
        // even if a nested Write throws.
        System.Collections.Generic.List<global::SoulProtocol.PItem>.Enumerator en = items.GetEnumerator();
		try
		{
		while(en.MoveNext())
		{
		global::SoulProtocol.PItem item = en.Current;
		// Each element gets its own field-1 header and length prefix, so the items are written
		// unpacked. For example, three items produce three separate field-1 entries, and a null or
		// empty list writes none.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		finally
		{
		en.Dispose();
		}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PickItemMsg Read(SoulProtocol.PickItemMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				System.Collections.Generic.List<global::SoulProtocol.PItem> items;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemMsg(), reader);
				items = obj.items;
				if (items == null) items = new System.Collections.Generic.List<global::SoulProtocol.PItem>();
				// The first header has already been consumed by the outer loop. TryReadFieldHeader
				// consumes the next header only if it carries the same field number, so adjacent
				// entries are read in one pass, while a later non-adjacent field 1 returns through
				// the outer switch.
				var tmp = fieldNumber;
				do
				{
					var subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the PItem overload create a fresh element for every
					// entry.
					items.Add(Read((global::SoulProtocol.PItem)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
				}
				while(reader.TryReadFieldHeader(tmp));
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemMsg(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PickItemReq obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PickItemReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PickItemReq), ((object)obj).GetType());
		System.Collections.Generic.List<global::System.UInt32> ids;
		ids = obj.ids;
		if(ids != null)
		{
        System.Collections.Generic.List<global::System.UInt32>.Enumerator en = ids.GetEnumerator();
		try
		{
		while(en.MoveNext())
		{
		global::System.UInt32 item = en.Current;
		// Each id is written with its own varint header, not as a packed block. For example, ids
		// [5, 300] produce a header followed by one byte for 5, then a header followed by two
		// bytes for 300.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
		}
		}
		finally
		{
		en.Dispose();
		}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PickItemReq Read(SoulProtocol.PickItemReq obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				System.Collections.Generic.List<global::System.UInt32> ids;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemReq(), reader);
				ids = obj.ids;
				if (ids == null) ids = new System.Collections.Generic.List<global::System.UInt32>();
				// Both encodings are accepted. A non-String wire type means unpacked varints, one
				// per header, and String means a packed, length-prefixed run of varints.
				if(reader.WireType != ProtoBuf.WireType.String)
				{
				var tmp = fieldNumber;
				do
				{
				ids.Add(reader.ReadUInt32());
				}
				while(reader.TryReadFieldHeader(tmp));
				}
				else
				{
				var subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
				// HasSubValue stays true while bytes remain inside the packed block, so every
				// varint in it is read. A block of zero length adds nothing.
				while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, reader))
				{
				ids.Add(reader.ReadUInt32());
				}
				ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
				}
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PickItemReq(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PItem obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PItem)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PItem), ((object)obj).GetType());
		global::System.UInt32 item_id;
		item_id = obj.item_id;
		// item_id and num are always written. id (field 3) is written only when nonzero.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(item_id, writer);
		global::System.Int32 num;
		num = obj.num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		// num is a signed Int32 written as a plain varint, so a negative count takes ten bytes on
		// the wire rather than being zigzag-encoded.
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		global::System.UInt32 id;
		id = obj.id;
		// A zero id is omitted, and on read the receiver then keeps its existing id.
		if(id != default(global::System.UInt32))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		}
		global::SoulProtocol.PVector2 pos;
		pos = obj.pos;
		if(pos != null)
		{
		// pos is field 4 here, whereas PHurtInfo uses field 6 for its pos.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pos, writer);
		Write(pos, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PItem Read(SoulProtocol.PItem obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 item_id;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
				item_id = reader.ReadUInt32();
				obj.item_id = item_id;
				continue;
			case 2:
				global::System.Int32 num;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
				// ReadInt32 mirrors WriteInt32, so a negative num written above reads back with
				// its sign intact.
				num = reader.ReadInt32();
				obj.num = num;
				continue;
			case 3:
				global::System.UInt32 id;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
				id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 4:
				global::SoulProtocol.PVector2 pos;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
				pos = obj.pos;
				ProtoBuf.SubItemToken subToken0 = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The current pos is passed in so that a repeated field 4 merges into one
				// PVector2.
				pos = Read(pos, reader);
				ProtoBuf.ProtoReader.EndSubItem(subToken0, reader);
				if (pos != null) obj.pos = pos;
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PItem(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PlayerbackReportReq obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PlayerbackReportReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PlayerbackReportReq), ((object)obj).GetType());
		global::System.UInt32 id;
		id = obj.id;
		// The only field, id, is written even when it is zero, so the message is never empty on
		// the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PlayerbackReportReq Read(SoulProtocol.PlayerbackReportReq obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 id;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerbackReportReq(), reader);
				id = reader.ReadUInt32();
				obj.id = id;
				continue;
			default:
				// Any field other than 1 is kept as extension data and replayed by Write.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerbackReportReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerbackReportReq(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PlayerExitMsg obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PlayerExitMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PlayerExitMsg), ((object)obj).GetType());
		global::System.Int32 obj_id;
		obj_id = obj.obj_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		// obj_id is signed and always written, so a value of 0 or a negative value still appears
		// on the wire.
		ProtoBuf.ProtoWriter.WriteInt32(obj_id, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PlayerExitMsg Read(SoulProtocol.PlayerExitMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.Int32 obj_id;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerExitMsg(), reader);
				// The signed read matches WriteInt32 above.
				obj_id = reader.ReadInt32();
				obj.obj_id = obj_id;
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerExitMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PlayerExitMsg(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PointInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PointInfoMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PointInfoMsg), ((object)obj).GetType());
		global::System.UInt32 time;
		time = obj.time;
		// time is written unconditionally, even when zero, before the repeated info entries.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
		System.Collections.Generic.List<global::SoulProtocol.PointInfoMsg.Info> info;
		info = obj.info;
		if(info != null)
		{
        System.Collections.Generic.List<global::SoulProtocol.PointInfoMsg.Info>.Enumerator en = info.GetEnumerator();
		try
		{
		while(en.MoveNext())
		{
		global::SoulProtocol.PointInfoMsg.Info item = en.Current;
		// Each Info becomes its own length-prefixed field-2 entry. A null list writes only the
		// time field.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		finally
		{
		en.Dispose();
		}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PointInfoMsg Read(SoulProtocol.PointInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 time;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg(), reader);
				time = reader.ReadUInt32();
				obj.time = time;
				continue;
			case 2:
				System.Collections.Generic.List<global::SoulProtocol.PointInfoMsg.Info> info;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg(), reader);
				info = obj.info;
				if (info == null) info = new System.Collections.Generic.List<global::SoulProtocol.PointInfoMsg.Info>();
				// The same header look-ahead as in PickItemMsg applies here: consecutive field-2
				// entries are read in one pass, each into a new Info.
				var tmp = fieldNumber;
				do
				{
					var subItem = ProtoBuf.ProtoReader.StartSubItem(reader);
					// A null seed makes the Info overload allocate a new element for every entry.
					info.Add(Read((global::SoulProtocol.PointInfoMsg.Info)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
				}
				while(reader.TryReadFieldHeader(tmp));
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PointInfoMsg.Info obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PointInfoMsg.Info)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PointInfoMsg.Info), ((object)obj).GetType());
		global::System.UInt32 id;
		id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		global::System.UInt32 tid;
		tid = obj.tid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(tid, writer);
		global::System.UInt32 point;
		point = obj.point;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(point, writer);
		global::System.String name;
		name = obj.name;
		// Only null is skipped, so an empty name is still written as a zero-length string.
		if(name != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		global::System.UInt32 force;
		force = obj.force;
		// force and rank are written even when zero, unlike the optional fields in PHurtInfo.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(force, writer);
		global::System.UInt32 rank;
		rank = obj.rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
		global::SoulProtocol.PAvatar avatar;
		avatar = obj.avatar;
		if(avatar != null)
		{
		// The avatar is nested as a length-prefixed sub-message through the PAvatar Write
		// overload. A null avatar writes nothing.
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(avatar, writer);
		Write(avatar, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PointInfoMsg.Info Read(SoulProtocol.PointInfoMsg.Info obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 id;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				id = reader.ReadUInt32();
				obj.id = id;
				continue;
			case 2:
				global::System.UInt32 tid;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				tid = reader.ReadUInt32();
				obj.tid = tid;
				continue;
			case 3:
				global::System.UInt32 point;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				point = reader.ReadUInt32();
				obj.point = point;
				continue;
			case 4:
				global::System.String name;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				name = reader.ReadString();
				// The null check keeps any existing name if the reader yields null.
				if (name != null) obj.name = name;
				continue;
			case 5:
				global::System.UInt32 force;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				force = reader.ReadUInt32();
				obj.force = force;
				continue;
			case 6:
				global::System.UInt32 rank;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				rank = reader.ReadUInt32();
				obj.rank = rank;
				continue;
			case 7:
				global::SoulProtocol.PAvatar avatar;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				avatar = obj.avatar;
				ProtoBuf.SubItemToken subToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The existing avatar is passed in so that a repeated field 7 merges into it
				// rather than replacing it.
				avatar = Read(avatar, reader);
				ProtoBuf.ProtoReader.EndSubItem(subToken2, reader);
				if (avatar != null) obj.avatar = avatar;
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
				// Unknown fields are stored on the Info itself, not on the enclosing PointInfoMsg.
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoMsg.Info(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PointInfoReq obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PointInfoReq)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PointInfoReq), ((object)obj).GetType());
		global::System.UInt32 time;
		time = obj.time;
		// The single time field is always written, even when zero.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static SoulProtocol.PointInfoReq Read(SoulProtocol.PointInfoReq obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch(fieldNumber)
		{
			case 1:
				global::System.UInt32 time;
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoReq(), reader);
				// A missing field 1 leaves time at the receiver's current value.
				time = reader.ReadUInt32();
				obj.time = time;
				continue;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoReq(), reader);
				reader.AppendExtensionData(obj);
				continue;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PointInfoReq(), reader);
		return obj;
	}

	private static void Write(SoulProtocol.PointMainMsg obj, ProtoBuf.ProtoWriter writer)
	{
        if((object)((object)obj).GetType() != typeof(SoulProtocol.PointMainMsg)) ThrowUnexpectedSubtype(typeof(SoulProtocol.PointMainMsg), ((object)obj).GetType());
		global::System.UInt32 mypoint;
		mypoint = obj.mypoint;
		// All four fields are written unconditionally, even when zero, in field-number order.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(mypoint, writer);
		global::System.UInt32 myrank;
		myrank = obj.myrank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(myrank, writer);
		global::System.UInt32 lastpoint;
		lastpoint = obj.lastpoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(lastpoint, writer);
		global::System.UInt32 lastrank;
		lastrank = obj.lastrank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(lastrank, writer);
		// Unknown fields kept on obj are written after the four known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
