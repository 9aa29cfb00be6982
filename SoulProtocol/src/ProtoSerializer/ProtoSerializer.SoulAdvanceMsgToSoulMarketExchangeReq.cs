/*
 * Converts the soul-related protocol messages to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter, with overloaded Write and Read methods
 * selected by parameter type. Each Write rejects subclasses, emits its known fields in ascending
 * field-number order, and finishes with any stored unknown-field data so that data survives a
 * round trip. Each Read loops over field headers until none remain, creates its target on first
 * need, registers it with the reader, and routes unrecognized field numbers into the object's
 * extension data. Nested messages are handled by calling the matching Write or Read between
 * StartSubItem and EndSubItem, which frame the length-prefixed block.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Decodes field 1 as pos; obj may be null or an existing instance to fill, and a repeated
	/// field 1 overwrites pos, so the last occurrence wins.
	/// </summary>
	private static SoulProtocol.SoulAdvanceMsg Read(SoulProtocol.SoulAdvanceMsg obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// stops the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				// The object is created only when a field arrives, and NoteObject registers it
				// with the reader before any member is assigned.
				if (obj == null)
				{
					SoulProtocol.SoulAdvanceMsg soulAdvanceMsg3 = new SoulProtocol.SoulAdvanceMsg();
					ProtoReader.NoteObject(soulAdvanceMsg3, source);
					obj = soulAdvanceMsg3;
				}
				// Any field number other than 1 is kept as extension data instead of being
				// skipped, so Write can emit it again later.
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulAdvanceMsg soulAdvanceMsg = new SoulProtocol.SoulAdvanceMsg();
					ProtoReader.NoteObject(soulAdvanceMsg, source);
					obj = soulAdvanceMsg;
				}
				obj.pos = source.ReadInt32();
			}
		}
		// An empty message still produces a default instance, so this method returns a non-null
		// result even when the input holds no fields.
		if (obj == null)
		{
			SoulProtocol.SoulAdvanceMsg soulAdvanceMsg2 = new SoulProtocol.SoulAdvanceMsg();
			ProtoReader.NoteObject(soulAdvanceMsg2, source);
			obj = soulAdvanceMsg2;
		}
		return obj;
	}

	/// <summary>
	/// Only the exact type is accepted; a subclass reaches ThrowUnexpectedSubtype before anything
	/// is written.
	/// </summary>
	private static void Write(SoulProtocol.SoulAdvanceReq obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulAdvanceReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulAdvanceReq), obj.GetType());
		}
		// pos is written even when it is zero. For example, pos = 3 becomes 08 03, because the
		// header is (1 << 3) | 0 = 8 for a varint. Under standard int32 varint encoding, a
		// negative pos takes ten bytes.
		int pos = obj.pos;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(pos, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Has the same layout and loop as the SoulAdvanceMsg reader: field 1 goes to pos, and every
	/// other field goes to extension data.
	/// </summary>
	private static SoulProtocol.SoulAdvanceReq Read(SoulProtocol.SoulAdvanceReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SoulProtocol.SoulAdvanceReq soulAdvanceReq3 = new SoulProtocol.SoulAdvanceReq();
					ProtoReader.NoteObject(soulAdvanceReq3, source);
					obj = soulAdvanceReq3;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulAdvanceReq soulAdvanceReq = new SoulProtocol.SoulAdvanceReq();
					ProtoReader.NoteObject(soulAdvanceReq, source);
					obj = soulAdvanceReq;
				}
				obj.pos = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulAdvanceReq soulAdvanceReq2 = new SoulProtocol.SoulAdvanceReq();
			ProtoReader.NoteObject(soulAdvanceReq2, source);
			obj = soulAdvanceReq2;
		}
		return obj;
	}

	/// <summary>
	/// Writes each list element as its own length-delimited field-1 record, in list order. A null
	/// list writes nothing, which looks the same on the wire as an empty list.
	/// </summary>
	private static void Write(SoulProtocol.SoulCombineMsg obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulCombineMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulCombineMsg), obj.GetType());
		}
		List<SoulProtocol.SoulCombineMsg.Combines> combines = obj.combines;
		if (combines != null)
		{
			List<SoulProtocol.SoulCombineMsg.Combines> list = combines;
			foreach (SoulProtocol.SoulCombineMsg.Combines element in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem opens the length-prefixed block for the element, the nested Write
				// fills it, and EndSubItem closes it with the final length. The three calls must
				// stay in this order.
				SubItemToken token = ProtoWriter.StartSubItem(element, dest);
				ProtoSerializer.Write(element, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads repeated field-1 sub-messages as Combines elements; all other fields go to extension
	/// data.
	/// </summary>
	private static SoulProtocol.SoulCombineMsg Read(SoulProtocol.SoulCombineMsg obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					SoulProtocol.SoulCombineMsg soulCombineMsg3 = new SoulProtocol.SoulCombineMsg();
					ProtoReader.NoteObject(soulCombineMsg3, source);
					obj = soulCombineMsg3;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulCombineMsg soulCombineMsg = new SoulProtocol.SoulCombineMsg();
					ProtoReader.NoteObject(soulCombineMsg, source);
					obj = soulCombineMsg;
				}
				// Takes the list from obj, or starts a new one when obj has none, and the elements
				// read below are added to it.
				List<SoulProtocol.SoulCombineMsg.Combines> combines = obj.combines;
				if (combines == null)
				{
					combines = new List<SoulProtocol.SoulCombineMsg.Combines>();
				}
				// The field number is remembered so that TryReadFieldHeader consumes the next
				// header only when it repeats this field. Any other header is left for the outer
				// loop to dispatch.
				int expectedField = source.FieldNumber;
				do
				{
					List<SoulProtocol.SoulCombineMsg.Combines> list = combines;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the nested Read build a fresh element. That Read stops at
					// the sub-item boundary, and EndSubItem then moves past it.
					SoulProtocol.SoulCombineMsg.Combines soulCombineMsgCombines = ProtoSerializer.Read((SoulProtocol.SoulCombineMsg.Combines)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(soulCombineMsgCombines);
				}
				while (source.TryReadFieldHeader(expectedField));
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulCombineMsg soulCombineMsg2 = new SoulProtocol.SoulCombineMsg();
			ProtoReader.NoteObject(soulCombineMsg2, source);
			obj = soulCombineMsg2;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1, then each ids entry as a separate unpacked field-2 varint. For
	/// example, id = 7 with ids [1, 2] becomes 08 07 10 01 10 02.
	/// </summary>
	private static void Write(SoulProtocol.SoulCombineMsg.Combines obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulCombineMsg.Combines))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulCombineMsg.Combines), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(id, dest);
		List<int> ids = obj.ids;
		if (ids != null)
		{
			List<int> list = ids;
			foreach (int element in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(element, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Dispatches on the field number: 1 sets id, 2 appends to the ids list, and anything else goes
	/// to extension data.
	/// </summary>
	private static SoulProtocol.SoulCombineMsg.Combines Read(SoulProtocol.SoulCombineMsg.Combines obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						SoulProtocol.SoulCombineMsg.Combines combines4 = new SoulProtocol.SoulCombineMsg.Combines();
						ProtoReader.NoteObject(combines4, source);
						obj = combines4;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SoulProtocol.SoulCombineMsg.Combines combines = new SoulProtocol.SoulCombineMsg.Combines();
						ProtoReader.NoteObject(combines, source);
						obj = combines;
					}
					List<int> ids = obj.ids;
					if (ids == null)
					{
						ids = new List<int>();
					}
					// Two encodings of field 2 are accepted. Unpacked varints each carry their own
					// header. A packed block has wire type String and holds one length, then the
					// values. For example, 12 02 01 02 yields 1 and 2, just as 10 01 10 02 does.
					if (source.WireType != WireType.String)
					{
						// In the unpacked form, consecutive field-2 varints are drained here, and
						// the first different header is handed back to the outer loop.
						int expectedField = source.FieldNumber;
						do
						{
							ids.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(expectedField));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue stays true until the packed block's declared length is used
						// up, so each iteration reads one varint from inside the block.
						while (ProtoReader.HasSubValue(WireType.Varint, source))
						{
							ids.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulCombineMsg.Combines combines2 = new SoulProtocol.SoulCombineMsg.Combines();
					ProtoReader.NoteObject(combines2, source);
					obj = combines2;
				}
				obj.id = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulCombineMsg.Combines combines3 = new SoulProtocol.SoulCombineMsg.Combines();
			ProtoReader.NoteObject(combines3, source);
			obj = combines3;
		}
		return obj;
	}

	/// <summary>
	/// The message has no known fields, so only previously captured extension data is written, and
	/// an empty object writes zero bytes.
	/// </summary>
	private static void Write(SoulProtocol.SoulCombineReq obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulCombineReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulCombineReq), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every incoming field lands in extension data, because no field number is recognized. Empty
	/// input still yields a new instance.
	/// </summary>
	private static SoulProtocol.SoulCombineReq Read(SoulProtocol.SoulCombineReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				SoulProtocol.SoulCombineReq soulCombineReq = new SoulProtocol.SoulCombineReq();
				ProtoReader.NoteObject(soulCombineReq, source);
				obj = soulCombineReq;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			SoulProtocol.SoulCombineReq soulCombineReq2 = new SoulProtocol.SoulCombineReq();
			ProtoReader.NoteObject(soulCombineReq2, source);
			obj = soulCombineReq2;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same field layout as Combines (id as field 1, ids as unpacked field 2), so equal
	/// values produce identical bytes, for example 08 07 10 01 10 02.
	/// </summary>
	private static void Write(SoulProtocol.SoulCombineUpdate obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulCombineUpdate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulCombineUpdate), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(id, dest);
		List<int> ids = obj.ids;
		if (ids != null)
		{
			List<int> list = ids;
			foreach (int element in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
				ProtoWriter.WriteInt32(element, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirrors the Combines reader and accepts ids in either packed or unpacked form; field 1
	/// overwrites id each time it appears.
	/// </summary>
	private static SoulProtocol.SoulCombineUpdate Read(SoulProtocol.SoulCombineUpdate obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						SoulProtocol.SoulCombineUpdate soulCombineUpdate4 = new SoulProtocol.SoulCombineUpdate();
						ProtoReader.NoteObject(soulCombineUpdate4, source);
						obj = soulCombineUpdate4;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SoulProtocol.SoulCombineUpdate soulCombineUpdate = new SoulProtocol.SoulCombineUpdate();
						ProtoReader.NoteObject(soulCombineUpdate, source);
						obj = soulCombineUpdate;
					}
					List<int> ids = obj.ids;
					if (ids == null)
					{
						ids = new List<int>();
					}
					// A non-String wire type means individual varints, and String means a packed,
					// length-delimited run of them.
					if (source.WireType != WireType.String)
					{
						int expectedField = source.FieldNumber;
						do
						{
							ids.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(expectedField));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Varint, source))
						{
							ids.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulCombineUpdate soulCombineUpdate2 = new SoulProtocol.SoulCombineUpdate();
					ProtoReader.NoteObject(soulCombineUpdate2, source);
					obj = soulCombineUpdate2;
				}
				obj.id = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulCombineUpdate soulCombineUpdate3 = new SoulProtocol.SoulCombineUpdate();
			ProtoReader.NoteObject(soulCombineUpdate3, source);
			obj = soulCombineUpdate3;
		}
		return obj;
	}

	/// <summary>
	/// Writes each pos entry as its own field-1 varint. For example, [4, 9] becomes 08 04 08 09,
	/// and a null list writes nothing before the extension data.
	/// </summary>
	private static void Write(SoulProtocol.SoulDel obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulDel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulDel), obj.GetType());
		}
		List<int> pos = obj.pos;
		if (pos != null)
		{
			List<int> list = pos;
			foreach (int element in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
				ProtoWriter.WriteInt32(element, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 1 is appended to a pos list, and any other field goes to extension data.
	/// </summary>
	private static SoulProtocol.SoulDel Read(SoulProtocol.SoulDel obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					SoulProtocol.SoulDel soulDel3 = new SoulProtocol.SoulDel();
					ProtoReader.NoteObject(soulDel3, source);
					obj = soulDel3;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulDel soulDel = new SoulProtocol.SoulDel();
					ProtoReader.NoteObject(soulDel, source);
					obj = soulDel;
				}
				List<int> pos = obj.pos;
				if (pos == null)
				{
					pos = new List<int>();
				}
				// The packed equivalent of 08 04 08 09 is 0A 02 04 09: the header (1 << 3) | 2 =
				// 10, a length of 2, then the two values, which are read in the else branch below.
				if (source.WireType != WireType.String)
				{
					int expectedField = source.FieldNumber;
					do
					{
						pos.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(expectedField));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Varint, source))
					{
						pos.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulDel soulDel2 = new SoulProtocol.SoulDel();
			ProtoReader.NoteObject(soulDel2, source);
			obj = soulDel2;
		}
		return obj;
	}

	/// <summary>
	/// Writes the package entries first as field-1 sub-messages, followed by the five int32 scalars
	/// in fields 2 through 6.
	/// </summary>
	private static void Write(SoulProtocol.SoulInfoMsg obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulInfoMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulInfoMsg), obj.GetType());
		}
		List<SoulProtocol.SoulInfoMsg.Soul> package = obj.package;
		if (package != null)
		{
			List<SoulProtocol.SoulInfoMsg.Soul> list = package;
			foreach (SoulProtocol.SoulInfoMsg.Soul element in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(element, dest);
				ProtoSerializer.Write(element, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// The scalars are written unconditionally, so a zero value still takes two bytes on the
		// wire. For example, common_ticket = 0 becomes 10 00.
		int common_ticket = obj.common_ticket;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteInt32(common_ticket, dest);
		int mind_ticket = obj.mind_ticket;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
		ProtoWriter.WriteInt32(mind_ticket, dest);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
		ProtoWriter.WriteInt32(level, dest);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
		ProtoWriter.WriteInt32(exp, dest);
		int reel_mask = obj.reel_mask;
		ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
		ProtoWriter.WriteInt32(reel_mask, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// A nested chain of field-number checks routes 1 to the package list, 2 through 6 to the
	/// scalars, and everything else to extension data. Field order in the input does not matter,
	/// and a later copy of a scalar overwrites an earlier one.
	/// </summary>
	private static SoulProtocol.SoulInfoMsg Read(SoulProtocol.SoulInfoMsg obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int expectedField;
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (obj == null)
									{
										SoulProtocol.SoulInfoMsg soulInfoMsg8 = new SoulProtocol.SoulInfoMsg();
										ProtoReader.NoteObject(soulInfoMsg8, source);
										obj = soulInfoMsg8;
									}
									source.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										SoulProtocol.SoulInfoMsg soulInfoMsg = new SoulProtocol.SoulInfoMsg();
										ProtoReader.NoteObject(soulInfoMsg, source);
										obj = soulInfoMsg;
									}
									obj.reel_mask = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									SoulProtocol.SoulInfoMsg soulInfoMsg2 = new SoulProtocol.SoulInfoMsg();
									ProtoReader.NoteObject(soulInfoMsg2, source);
									obj = soulInfoMsg2;
								}
								obj.exp = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								SoulProtocol.SoulInfoMsg soulInfoMsg3 = new SoulProtocol.SoulInfoMsg();
								ProtoReader.NoteObject(soulInfoMsg3, source);
								obj = soulInfoMsg3;
							}
							obj.level = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							SoulProtocol.SoulInfoMsg soulInfoMsg4 = new SoulProtocol.SoulInfoMsg();
							ProtoReader.NoteObject(soulInfoMsg4, source);
							obj = soulInfoMsg4;
						}
						obj.mind_ticket = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						SoulProtocol.SoulInfoMsg soulInfoMsg5 = new SoulProtocol.SoulInfoMsg();
						ProtoReader.NoteObject(soulInfoMsg5, source);
						obj = soulInfoMsg5;
					}
					obj.common_ticket = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulInfoMsg soulInfoMsg6 = new SoulProtocol.SoulInfoMsg();
					ProtoReader.NoteObject(soulInfoMsg6, source);
					obj = soulInfoMsg6;
				}
				List<SoulProtocol.SoulInfoMsg.Soul> @package = obj.package;
				if (@package == null)
				{
					@package = new List<SoulProtocol.SoulInfoMsg.Soul>();
				}
				// Consecutive field-1 records are read in a single pass; the loop ends when the
				// next header carries a different number or no header remains.
				expectedField = source.FieldNumber;
				do
				{
					List<SoulProtocol.SoulInfoMsg.Soul> list = @package;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each Soul is decoded from a fresh null target inside its own sub-item, so
					// the nested loop stops at that element's length boundary.
					SoulProtocol.SoulInfoMsg.Soul soul = ProtoSerializer.Read((SoulProtocol.SoulInfoMsg.Soul)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(soul);
				}
				while (source.TryReadFieldHeader(expectedField));
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulInfoMsg soulInfoMsg7 = new SoulProtocol.SoulInfoMsg();
			ProtoReader.NoteObject(soulInfoMsg7, source);
			obj = soulInfoMsg7;
		}
		return obj;
	}

	/// <summary>
	/// Writes id, level, exp and pos as varint fields 1 through 4, always all four. It is called
	/// once per package element from the SoulInfoMsg writer.
	/// </summary>
	private static void Write(SoulProtocol.SoulInfoMsg.Soul obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulInfoMsg.Soul))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulInfoMsg.Soul), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(id, dest);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteInt32(level, dest);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
		ProtoWriter.WriteInt32(exp, dest);
		int pos = obj.pos;
		ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
		ProtoWriter.WriteInt32(pos, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Maps fields 1 through 4 onto id, level, exp and pos; other numbers are kept as extension
	/// data. Called from the SoulInfoMsg reader, it sees only the bytes of one sub-item.
	/// </summary>
	private static SoulProtocol.SoulInfoMsg.Soul Read(SoulProtocol.SoulInfoMsg.Soul obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								SoulProtocol.SoulInfoMsg.Soul soul6 = new SoulProtocol.SoulInfoMsg.Soul();
								ProtoReader.NoteObject(soul6, source);
								obj = soul6;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								SoulProtocol.SoulInfoMsg.Soul soul = new SoulProtocol.SoulInfoMsg.Soul();
								ProtoReader.NoteObject(soul, source);
								obj = soul;
							}
							obj.pos = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							SoulProtocol.SoulInfoMsg.Soul soul2 = new SoulProtocol.SoulInfoMsg.Soul();
							ProtoReader.NoteObject(soul2, source);
							obj = soul2;
						}
						obj.exp = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						SoulProtocol.SoulInfoMsg.Soul soul3 = new SoulProtocol.SoulInfoMsg.Soul();
						ProtoReader.NoteObject(soul3, source);
						obj = soul3;
					}
					obj.level = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulInfoMsg.Soul soul4 = new SoulProtocol.SoulInfoMsg.Soul();
					ProtoReader.NoteObject(soul4, source);
					obj = soul4;
				}
				obj.id = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulInfoMsg.Soul soul5 = new SoulProtocol.SoulInfoMsg.Soul();
			ProtoReader.NoteObject(soul5, source);
			obj = soul5;
		}
		return obj;
	}

	/// <summary>
	/// Like SoulCombineReq, this message has no declared fields and writes only its extension data.
	/// </summary>
	private static void Write(SoulProtocol.SoulInfoReq obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulInfoReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulInfoReq), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every header goes to extension data. An empty request still returns a new instance, so
	/// callers always receive an object.
	/// </summary>
	private static SoulProtocol.SoulInfoReq Read(SoulProtocol.SoulInfoReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				SoulProtocol.SoulInfoReq soulInfoReq = new SoulProtocol.SoulInfoReq();
				ProtoReader.NoteObject(soulInfoReq, source);
				obj = soulInfoReq;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			SoulProtocol.SoulInfoReq soulInfoReq2 = new SoulProtocol.SoulInfoReq();
			ProtoReader.NoteObject(soulInfoReq2, source);
			obj = soulInfoReq2;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 and num as field 2. For example, id = 5 and num = 3 become 08 05 10 03,
	/// where 0x10 = (2 &lt;&lt; 3) | 0.
	/// </summary>
	private static void Write(SoulProtocol.SoulMarketExchangeMsg obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulMarketExchangeMsg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulMarketExchangeMsg), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(id, dest);
		int num = obj.num;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 1 sets id, field 2 sets num, and other numbers go to extension data. A field missing
	/// from the input leaves that member at the value it had on entry.
	/// </summary>
	private static SoulProtocol.SoulMarketExchangeMsg Read(SoulProtocol.SoulMarketExchangeMsg obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						SoulProtocol.SoulMarketExchangeMsg soulMarketExchangeMsg4 = new SoulProtocol.SoulMarketExchangeMsg();
						ProtoReader.NoteObject(soulMarketExchangeMsg4, source);
						obj = soulMarketExchangeMsg4;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						SoulProtocol.SoulMarketExchangeMsg soulMarketExchangeMsg = new SoulProtocol.SoulMarketExchangeMsg();
						ProtoReader.NoteObject(soulMarketExchangeMsg, source);
						obj = soulMarketExchangeMsg;
					}
					obj.num = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulMarketExchangeMsg soulMarketExchangeMsg2 = new SoulProtocol.SoulMarketExchangeMsg();
					ProtoReader.NoteObject(soulMarketExchangeMsg2, source);
					obj = soulMarketExchangeMsg2;
				}
				obj.id = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulMarketExchangeMsg soulMarketExchangeMsg3 = new SoulProtocol.SoulMarketExchangeMsg();
			ProtoReader.NoteObject(soulMarketExchangeMsg3, source);
			obj = soulMarketExchangeMsg3;
		}
		return obj;
	}

	/// <summary>
	/// Only id is sent, as field 1. For example, id = 12 becomes 08 0C.
	/// </summary>
	private static void Write(SoulProtocol.SoulMarketExchangeReq obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(SoulProtocol.SoulMarketExchangeReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SoulMarketExchangeReq), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(id, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads field 1 into id and keeps every other field as extension data. An empty input yields a
	/// default instance.
	/// </summary>
	private static SoulProtocol.SoulMarketExchangeReq Read(SoulProtocol.SoulMarketExchangeReq obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SoulProtocol.SoulMarketExchangeReq soulMarketExchangeReq3 = new SoulProtocol.SoulMarketExchangeReq();
					ProtoReader.NoteObject(soulMarketExchangeReq3, source);
					obj = soulMarketExchangeReq3;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					SoulProtocol.SoulMarketExchangeReq soulMarketExchangeReq = new SoulProtocol.SoulMarketExchangeReq();
					ProtoReader.NoteObject(soulMarketExchangeReq, source);
					obj = soulMarketExchangeReq;
				}
				obj.id = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			SoulProtocol.SoulMarketExchangeReq soulMarketExchangeReq2 = new SoulProtocol.SoulMarketExchangeReq();
			ProtoReader.NoteObject(soulMarketExchangeReq2, source);
			obj = soulMarketExchangeReq2;
		}
		return obj;
	}
}
