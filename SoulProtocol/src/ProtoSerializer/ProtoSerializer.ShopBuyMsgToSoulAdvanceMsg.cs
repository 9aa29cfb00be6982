/*
 * Hand-written protobuf-net serializers for shop and soul messages, kept as static Write/Read
 * pairs on the partial TypeModel. Each Write emits the known fields with fixed field numbers and
 * wire types, then re-emits any extension data held on the object. Each Read loops over field
 * headers until the reader reports 0. It creates the object on the first field, or after the loop
 * if there were none, and dispatches on the field number, storing unrecognised numbers as
 * extension data. ShopGetMsg carries its PShopItem entries as length-delimited sub-messages,
 * delegating to the PShopItem pair between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes id as field 1 and ret as field 2 on every call, even when they are zero, so a reader
	/// always sees both fields.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopBuyMsg value, ProtoWriter writer)
	{
		// The field layout is for this exact type, so a derived instance is rejected by throwing
		// rather than written with fields it cannot describe.
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopBuyMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopBuyMsg), ((object)value).GetType());
		uint id = value.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		int ret = value.ret;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(ret, writer);
		// Extension data goes last, so fields that an earlier Read could not recognise are written
		// back out after the known ones and survive a round trip.
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// A non-null value is merged into, because fields present in the stream overwrite its members
	/// and absent ones keep their current values. A null value means a fresh instance is created on
	/// the first field, or at the end if the message is empty.
	/// </summary>
	private static global::SoulProtocol.ShopBuyMsg Read(global::SoulProtocol.ShopBuyMsg value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number and 0 at the end of the message or
		// sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						global::SoulProtocol.ShopBuyMsg created = new global::SoulProtocol.ShopBuyMsg();
						// The new instance is registered with the reader before any field is
						// stored into it.
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// A field number other than 1 or 2 is kept as extension data instead of being
					// dropped, so Write can append it again.
					reader.AppendExtensionData((IExtensible)value);
				}
				else
				{
					if (value == null)
					{
						global::SoulProtocol.ShopBuyMsg created = new global::SoulProtocol.ShopBuyMsg();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					// ret is a signed varint, so a negative value such as -1 arrives sign-extended
					// to 64 bits and comes back as -1.
					int ret = reader.ReadInt32();
					value.ret = ret;
				}
			}
			else
			{
				if (value == null)
				{
					global::SoulProtocol.ShopBuyMsg created = new global::SoulProtocol.ShopBuyMsg();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				uint id = reader.ReadUInt32();
				value.id = id;
			}
		}
		// An empty message, where the first header read is 0, still returns a default instance, so
		// callers never get null back.
		if (value == null)
		{
			global::SoulProtocol.ShopBuyMsg created = new global::SoulProtocol.ShopBuyMsg();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Same layout as ShopBuyMsg except that field 2 is the unsigned num member, always written
	/// even when it is 0.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopBuyReq value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopBuyReq))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopBuyReq), ((object)value).GetType());
		uint id = value.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint count = value.num;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(count, writer);
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static global::SoulProtocol.ShopBuyReq Read(global::SoulProtocol.ShopBuyReq value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						global::SoulProtocol.ShopBuyReq created = new global::SoulProtocol.ShopBuyReq();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				}
				else
				{
					if (value == null)
					{
						global::SoulProtocol.ShopBuyReq created = new global::SoulProtocol.ShopBuyReq();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					uint count = reader.ReadUInt32();
					value.num = count;
				}
			}
			else
			{
				if (value == null)
				{
					global::SoulProtocol.ShopBuyReq created = new global::SoulProtocol.ShopBuyReq();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				uint id = reader.ReadUInt32();
				value.id = id;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopBuyReq created = new global::SoulProtocol.ShopBuyReq();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// shop_id is always written as field 1. Each element of items becomes its own field-2 entry,
	/// so three items produce three field-2 records, each a length-delimited PShopItem.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopGetMsg value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopGetMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopGetMsg), ((object)value).GetType());
		uint shopId = value.shop_id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(shopId, writer);
		// A null list writes no field 2 at all, and an empty list writes nothing either, so the
		// two cases look the same on the wire.
		List<global::SoulProtocol.ShopGetMsg.PShopItem> list = value.items;
		if (list != null)
		{
			foreach (global::SoulProtocol.ShopGetMsg.PShopItem item in list)
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// The token from StartSubItem lets EndSubItem close the nested message and fix its
				// length after the item's fields are written.
				SubItemToken subItemToken = ProtoWriter.StartSubItem((object)item, writer);
				ProtoSerializer.Write(item, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// Field 2 may occur several times, and each occurrence is decoded into a separate PShopItem.
	/// </summary>
	private static global::SoulProtocol.ShopGetMsg Read(global::SoulProtocol.ShopGetMsg value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						global::SoulProtocol.ShopGetMsg created = new global::SoulProtocol.ShopGetMsg();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				}
				else
				{
					if (value == null)
					{
						global::SoulProtocol.ShopGetMsg created = new global::SoulProtocol.ShopGetMsg();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					List<global::SoulProtocol.ShopGetMsg.PShopItem> list = value.items;
					if (list == null)
						list = new List<global::SoulProtocol.ShopGetMsg.PShopItem>();
					// The current field number is captured so TryReadFieldHeader can keep
					// consuming consecutive field-2 entries in the inner loop without going back
					// to the outer dispatch.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
						// Passing null makes the PShopItem reader create a new instance for every
						// entry instead of merging into a previous one.
						global::SoulProtocol.ShopGetMsg.PShopItem item = ProtoSerializer.Read((global::SoulProtocol.ShopGetMsg.PShopItem)null, reader);
						ProtoReader.EndSubItem(subItemToken, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (value == null)
				{
					global::SoulProtocol.ShopGetMsg created = new global::SoulProtocol.ShopGetMsg();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				uint shopId = reader.ReadUInt32();
				value.shop_id = shopId;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopGetMsg created = new global::SoulProtocol.ShopGetMsg();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Fields 1–5, 7–10 are always written, while onceEx, vip, nextVip, nextLimit and resetDay are
	/// skipped when 0 and limit is skipped when -1. Because Read leaves absent members untouched, a
	/// skipped value comes back only as whatever the target object already holds.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopGetMsg.PShopItem value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopGetMsg.PShopItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopGetMsg.PShopItem), ((object)value).GetType());
		uint id = value.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(id, writer);
		uint index = value.index;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(index, writer);
		int itemType = value.itemType;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(itemType, writer);
		uint itemId = value.itemId;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(itemId, writer);
		uint onceNum = value.onceNum;
		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(onceNum, writer);
		// onceEx of 0 writes no field 6, so a reader merging into an existing item keeps its
		// earlier onceEx.
		uint onceEx = value.onceEx;
		if (onceEx != 0U)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteUInt32(onceEx, writer);
		}
		uint priceType = value.priceType;
		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(priceType, writer);
		uint priceNum = value.priceNum;
		ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(priceNum, writer);
		float discount = value.discount;
		// discount uses the Fixed32 wire type, which is always 4 bytes holding an IEEE single,
		// unlike the varint fields around it.
		ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(discount, writer);
		uint tag = value.tag;
		ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(tag, writer);
		int vip = value.vip;
		if (vip != 0)
		{
			ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteInt32(vip, writer);
		}
		int limit = value.limit;
		// Unlike the other optional fields, the skipped sentinel here is -1, so limit 0 is written
		// as field 12 while limit -1 writes nothing.
		if (limit != -1)
		{
			ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		int nextVip = value.nextVip;
		if (nextVip != 0)
		{
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteInt32(nextVip, writer);
		}
		int nextLimit = value.nextLimit;
		if (nextLimit != 0)
		{
			ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteInt32(nextLimit, writer);
		}
		int resetDay = value.resetDay;
		if (resetDay != 0)
		{
			ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Varint, writer);
			ProtoWriter.WriteInt32(resetDay, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// The object is created before the switch, so every case, including the extension-data
	/// default, has a target to store into.
	/// </summary>
	private static global::SoulProtocol.ShopGetMsg.PShopItem Read(global::SoulProtocol.ShopGetMsg.PShopItem value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				global::SoulProtocol.ShopGetMsg.PShopItem created = new global::SoulProtocol.ShopGetMsg.PShopItem();
				ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			switch (field)
			{
			case 1:
				value.id = reader.ReadUInt32();
				break;
			case 2:
				value.index = reader.ReadUInt32();
				break;
			case 3:
				value.itemType = reader.ReadInt32();
				break;
			case 4:
				value.itemId = reader.ReadUInt32();
				break;
			case 5:
				value.onceNum = reader.ReadUInt32();
				break;
			case 6:
				value.onceEx = reader.ReadUInt32();
				break;
			case 7:
				value.priceType = reader.ReadUInt32();
				break;
			case 8:
				value.priceNum = reader.ReadUInt32();
				break;
			case 9:
				value.discount = reader.ReadSingle();
				break;
			case 10:
				value.tag = reader.ReadUInt32();
				break;
			case 11:
				value.vip = reader.ReadInt32();
				break;
			case 12:
				value.limit = reader.ReadInt32();
				break;
			case 13:
				value.nextVip = reader.ReadInt32();
				break;
			case 14:
				value.nextLimit = reader.ReadInt32();
				break;
			case 15:
				value.resetDay = reader.ReadInt32();
				break;
			// Field numbers above 15, or any others not listed, are preserved as extension data.
			default:
				reader.AppendExtensionData((IExtensible)value);
				break;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopGetMsg.PShopItem created = new global::SoulProtocol.ShopGetMsg.PShopItem();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Single-field request: shop_id is always written as field 1, followed by any extension data.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopGetReq value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopGetReq))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopGetReq), ((object)value).GetType());
		uint shopId = value.shop_id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(shopId, writer);
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// Field 1 sets shop_id. Every other field number is kept as extension data, and an empty
	/// message yields a default instance.
	/// </summary>
	private static global::SoulProtocol.ShopGetReq Read(global::SoulProtocol.ShopGetReq value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (value == null)
				{
					global::SoulProtocol.ShopGetReq created = new global::SoulProtocol.ShopGetReq();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				reader.AppendExtensionData((IExtensible)value);
			}
			else
			{
				if (value == null)
				{
					global::SoulProtocol.ShopGetReq created = new global::SoulProtocol.ShopGetReq();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				uint shopId = reader.ReadUInt32();
				value.shop_id = shopId;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopGetReq created = new global::SoulProtocol.ShopGetReq();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// orderId is written as a length-delimited field 1 only when it is non-null, so an empty
	/// string is still written while null is omitted. ret is always written as field 2.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopOrderIdMsg value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopOrderIdMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopOrderIdMsg), ((object)value).GetType());
		string orderId = value.orderId;
		if (orderId != null)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(orderId, writer);
		}
		int ret = value.ret;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(ret, writer);
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	private static global::SoulProtocol.ShopOrderIdMsg Read(global::SoulProtocol.ShopOrderIdMsg value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						global::SoulProtocol.ShopOrderIdMsg created = new global::SoulProtocol.ShopOrderIdMsg();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				}
				else
				{
					if (value == null)
					{
						global::SoulProtocol.ShopOrderIdMsg created = new global::SoulProtocol.ShopOrderIdMsg();
						ProtoReader.NoteObject((object)created, reader);
						value = created;
					}
					int ret = reader.ReadInt32();
					value.ret = ret;
				}
			}
			else
			{
				if (value == null)
				{
					global::SoulProtocol.ShopOrderIdMsg created = new global::SoulProtocol.ShopOrderIdMsg();
					ProtoReader.NoteObject((object)created, reader);
					value = created;
				}
				// A null result leaves any existing orderId in place instead of overwriting it
				// with null.
				string orderId = reader.ReadString();
				if (orderId != null)
					value.orderId = orderId;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopOrderIdMsg created = new global::SoulProtocol.ShopOrderIdMsg();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// The four unsigned ids and counts are always written as fields 1–4. uid and deviceId, fields
	/// 5 and 6, are each written only when non-null.
	/// </summary>
	private static void Write(global::SoulProtocol.ShopOrderIdReq value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.ShopOrderIdReq))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ShopOrderIdReq), ((object)value).GetType());
		uint serverId = value.serverId;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(serverId, writer);
		uint roleId = value.roleId;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(roleId, writer);
		uint goodsId = value.goodsId;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(goodsId, writer);
		uint goodsNum = value.goodsNum;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteUInt32(goodsNum, writer);
		string uid = value.uid;
		if (uid != null)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(uid, writer);
		}
		string deviceId = value.deviceId;
		if (deviceId != null)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(deviceId, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// Fields 1–4 map directly onto the unsigned members. The string fields 5 and 6 are stored only
	/// when ReadString returns non-null, so a merged object keeps its previous strings otherwise.
	/// </summary>
	private static global::SoulProtocol.ShopOrderIdReq Read(global::SoulProtocol.ShopOrderIdReq value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				global::SoulProtocol.ShopOrderIdReq created = new global::SoulProtocol.ShopOrderIdReq();
				ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			switch (field)
			{
			case 1:
				value.serverId = reader.ReadUInt32();
				break;
			case 2:
				value.roleId = reader.ReadUInt32();
				break;
			case 3:
				value.goodsId = reader.ReadUInt32();
				break;
			case 4:
				value.goodsNum = reader.ReadUInt32();
				break;
			case 5:
			{
				string uid = reader.ReadString();
				if (uid != null)
					value.uid = uid;
				break;
			}
			case 6:
			{
				string deviceId = reader.ReadString();
				if (deviceId != null)
					value.deviceId = deviceId;
				break;
			}
			default:
				reader.AppendExtensionData((IExtensible)value);
				break;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.ShopOrderIdReq created = new global::SoulProtocol.ShopOrderIdReq();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// All four signed members are written on every call as varint fields 1–4, even when they are
	/// zero.
	/// </summary>
	private static void Write(global::SoulProtocol.SoulAdd value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.SoulAdd))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulAdd), ((object)value).GetType());
		int id = value.id;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(id, writer);
		int pos = value.pos;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(pos, writer);
		int level = value.level;
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(level, writer);
		int exp = value.exp;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(exp, writer);
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}

	/// <summary>
	/// Same lazy creation and dispatch as the other readers, with fields 1–4 mapping to id, pos,
	/// level and exp.
	/// </summary>
	private static global::SoulProtocol.SoulAdd Read(global::SoulProtocol.SoulAdd value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				global::SoulProtocol.SoulAdd created = new global::SoulProtocol.SoulAdd();
				ProtoReader.NoteObject((object)created, reader);
				value = created;
			}
			switch (field)
			{
			case 1:
				value.id = reader.ReadInt32();
				break;
			case 2:
				value.pos = reader.ReadInt32();
				break;
			case 3:
				value.level = reader.ReadInt32();
				break;
			case 4:
				value.exp = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData((IExtensible)value);
				break;
			}
		}
		if (value == null)
		{
			global::SoulProtocol.SoulAdd created = new global::SoulProtocol.SoulAdd();
			ProtoReader.NoteObject((object)created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes pos as field 1 even when it is zero, then any extension data.
	/// </summary>
	private static void Write(global::SoulProtocol.SoulAdvanceMsg value, ProtoWriter writer)
	{
		if (((object)value).GetType() != typeof(global::SoulProtocol.SoulAdvanceMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulAdvanceMsg), ((object)value).GetType());
		int pos = value.pos;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		ProtoWriter.WriteInt32(pos, writer);
		ProtoWriter.AppendExtensionData((IExtensible)value, writer);
	}
}
