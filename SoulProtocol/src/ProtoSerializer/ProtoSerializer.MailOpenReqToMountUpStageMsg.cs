/*
 * Converts ten message types to and from the protobuf wire format using ProtoBuf's ProtoWriter and
 * ProtoReader, with one Write and one Read method per type. Write checks that the object is
 * exactly the expected type, emits each known field as a header followed by its value in
 * field-number order, and then replays any extension data held by the object. Read loops over
 * field headers until the reader reports zero. It creates the instance lazily, registers it with
 * NoteObject, assigns known field numbers to properties and stores unknown ones as extension data.
 * The methods share no state beyond the writer or reader passed in.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
            	private static void Write(SoulProtocol.MailOpenReq obj, ProtoBuf.ProtoWriter dest)
            	{
            		// Derived instances are rejected because the layout below lists only the
            		// members of MailOpenReq itself. ThrowUnexpectedSubtype raises an exception
            		// before any bytes are written for this object.
            		if(obj.GetType() != typeof(SoulProtocol.MailOpenReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MailOpenReq), obj.GetType());
            		// Field 1 is written even when t is zero. The header for field 1 with Variant
            		// wire type is the single byte 0x08, so t = 300 comes out as 0x08 0xAC 0x02.
            		uint val = obj.t;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		// Emits again any unknown fields that Read stored on this object, so a message
            		// read and then written keeps fields this layout does not name.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MailOpenReq Read(SoulProtocol.MailOpenReq obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		// ReadFieldHeader returns the next field number, or zero at the end of the
            		// message or sub-item, which ends the loop.
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				// The instance is created on the first field rather than up front, so
            				// a caller-supplied obj is filled in place. Only a newly created
            				// object is registered with NoteObject.
            				if(obj == null) { obj = new SoulProtocol.MailOpenReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				obj.t = val;
            				break;
            				default:
            				// Field numbers not listed above are kept as extension data rather
            				// than dropped, which lets Write emit them again.
            				if(obj == null) { obj = new SoulProtocol.MailOpenReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Reached when the input held no fields and no instance was passed in. An
            		// empty message still yields a new object, whose t is whatever its constructor
            		// set.
            		if(obj == null) { obj = new SoulProtocol.MailOpenReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MailPlayer obj, ProtoBuf.ProtoWriter dest)
            	{
            		// As in every Write here, only the exact type passes this check.
            		if(obj.GetType() != typeof(SoulProtocol.MailPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MailPlayer), obj.GetType());
            		// id is written unconditionally, even when zero.
            		uint val = obj.id;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		string val3 = obj.nick;
            		// A null nick writes no field 2 at all. Otherwise the output is header byte
            		// 0x12 ((2 << 3) | 2), then the UTF-8 byte length, then the bytes.
            		if(val3 != null)
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            			ProtoBuf.ProtoWriter.WriteString(val3, dest);
            		}
            		// Extension data goes last, after the known fields.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MailPlayer Read(SoulProtocol.MailPlayer obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MailPlayer(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				obj.id = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MailPlayer(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				string val3 = source.ReadString();
            				// When ReadString returns null, the nick already on the instance is
            				// kept.
            				if(val3 != null) obj.nick = val3;
            				break;
            				default:
            				// Unknown field numbers land in extension data here as well.
            				if(obj == null) { obj = new SoulProtocol.MailPlayer(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// An empty input produces a fresh MailPlayer with constructor values for id
            		// and nick.
            		if(obj == null) { obj = new SoulProtocol.MailPlayer(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MoonCakeExchangeReq obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MoonCakeExchangeReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MoonCakeExchangeReq), obj.GetType());
            		// The type has no known fields, so its whole output is the stored extension
            		// data. That output is empty when there is none.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MoonCakeExchangeReq Read(SoulProtocol.MoonCakeExchangeReq obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				// With no case labels, every field number reaches this branch and is
            				// stored as extension data.
            				default:
            				if(obj == null) { obj = new SoulProtocol.MoonCakeExchangeReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// For zero-length input, this is the only place the object is created.
            		if(obj == null) { obj = new SoulProtocol.MoonCakeExchangeReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MoonCakeInfoMsg obj, ProtoBuf.ProtoWriter dest)
            	{
            		// Same exact-type check as the other Write methods.
            		if(obj.GetType() != typeof(SoulProtocol.MoonCakeInfoMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MoonCakeInfoMsg), obj.GetType());
            		// All five fields are written unconditionally in order 1 to 5. A message with
            		// every value zero therefore still takes ten bytes: one header byte and one
            		// zero byte for each field.
            		uint val = obj.total;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		uint val3 = obj.nextone;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            		uint val5 = obj.cakeexchange;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            		uint val7 = obj.cakecount;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
            		uint val9 = obj.flag;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
            		// Unknown fields captured on read follow the five known ones.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MoonCakeInfoMsg Read(SoulProtocol.MoonCakeInfoMsg obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		// Fields may arrive in any order or more than once. Each case assigns rather
            		// than accumulates, so a repeated number leaves the last value read.
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				obj.total = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val3 = source.ReadUInt32();
            				obj.nextone = val3;
            				break;
            				case 3: 
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val5 = source.ReadUInt32();
            				obj.cakeexchange = val5;
            				break;
            				case 4: 
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val7 = source.ReadUInt32();
            				obj.cakecount = val7;
            				break;
            				case 5: 
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val9 = source.ReadUInt32();
            				obj.flag = val9;
            				break;
            				default:
            				// Field numbers above 5, or any other unmatched number, are kept as
            				// extension data.
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Reached only when no field was present and no instance was supplied.
            		if(obj == null) { obj = new SoulProtocol.MoonCakeInfoMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MoonCakeInfoReq obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MoonCakeInfoReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MoonCakeInfoReq), obj.GetType());
            		// No known fields exist, so only extension data is written.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MoonCakeInfoReq Read(SoulProtocol.MoonCakeInfoReq obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				// Every field number is treated as unknown and kept as extension data.
            				default:
            				if(obj == null) { obj = new SoulProtocol.MoonCakeInfoReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Empty input still returns a new MoonCakeInfoReq.
            		if(obj == null) { obj = new SoulProtocol.MoonCakeInfoReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MountGetMsg obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MountGetMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MountGetMsg), obj.GetType());
            		// Fields 1 to 4, 6 and 8 are written even when zero. Only field 5 is
            		// conditional, and field 7 is a list.
            		uint val = obj.exp;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		uint val3 = obj.level;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            		uint val5 = obj.stage;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            		uint val7 = obj.showPro;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
            		uint val9 = obj.nextDecayTime;
            		// A zero nextDecayTime writes nothing for field 5. Read then never assigns the
            		// property, which keeps the value set by the constructor or already on a
            		// supplied instance.
            		if(val9 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
            		}
            		uint val11 = obj.times;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
            		System.Collections.Generic.List<uint> diaMount = obj.diaMount;
            		// Each element gets its own field-7 header, the unpacked form, and a null or
            		// empty list writes no field 7. Elements 5 and 7 produce 0x38 0x05 0x38 0x07,
            		// since (7 << 3) | 0 is 0x38.
            		if(diaMount != null)
            		{
            			System.Collections.Generic.List<uint> subItems = diaMount;
            			foreach(uint val16 in subItems)
            			{
            				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            				ProtoBuf.ProtoWriter.WriteUInt32(val16, dest);
            			}
            		}
            		// curSelect is written after the list so that the output stays in field-number
            		// order, with 8 last.
            		uint val13 = obj.curSelect;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);
            		// Extension data follows the last known field.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MountGetMsg Read(SoulProtocol.MountGetMsg obj, ProtoBuf.ProtoReader source)
            	{
            		// The loop runs until ReadFieldHeader signals the end. Scalar fields overwrite
            		// and list values are added one by one.
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				obj.exp = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val3 = source.ReadUInt32();
            				obj.level = val3;
            				break;
            				case 3: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val5 = source.ReadUInt32();
            				obj.stage = val5;
            				break;
            				case 4: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val7 = source.ReadUInt32();
            				obj.showPro = val7;
            				break;
            				case 5: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val9 = source.ReadUInt32();
            				obj.nextDecayTime = val9;
            				break;
            				case 6: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val11 = source.ReadUInt32();
            				obj.times = val11;
            				break;
            				case 7: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				System.Collections.Generic.List<uint> diaMount = obj.diaMount;
            				if(diaMount == null) diaMount = new System.Collections.Generic.List<uint>();
            				// Both encodings of a repeated field are accepted. A Variant wire type
            				// means unpacked values, each with its own header. A String wire type
            				// means a packed block: one length, then varints back to back.
            				if(source.WireType != ProtoBuf.WireType.String)
            				{
            					// The do-while first reads the value under the header already
            					// consumed. TryReadFieldHeader then takes the next header only if
            					// it is again field 7, so 0x38 0x05 0x38 0x07 yields 5 and 7 in
            					// one pass. Any other header is left for the outer loop.
            					int fieldNumber = source.FieldNumber;
            					do
            					{
            						uint val16 = source.ReadUInt32();
            						diaMount.Add(val16);
            					} while(source.TryReadFieldHeader(fieldNumber));
            				}
            				else
            				{
            					// For packed input 0x3A 0x02 0x05 0x07, StartSubItem reads the
            					// length 2 and limits reading to those two bytes. HasSubValue
            					// stays true until both varints are consumed, and EndSubItem
            					// returns the reader to the enclosing message.
            					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            					{
            						uint val18 = source.ReadUInt32();
            						diaMount.Add(val18);
            					}
            					ProtoBuf.ProtoReader.EndSubItem(token, source);
            				}
            				break;
            				case 8: 
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// curSelect is read as a plain varint, like the other scalar fields.
            				uint val13 = source.ReadUInt32();
            				obj.curSelect = val13;
            				break;
            				default:
            				// Unknown fields are kept as extension data so Write can emit them
            				// again.
            				if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Empty input yields a new instance whose properties are left as the
            		// constructor set them.
            		if(obj == null) { obj = new SoulProtocol.MountGetMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MountSelectReq obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MountSelectReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MountSelectReq), obj.GetType());
            		// id is written unconditionally, even when zero, as header 0x08 plus its
            		// varint.
            		uint val = obj.id;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		// Stored extension data is appended after id.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MountSelectReq Read(SoulProtocol.MountSelectReq obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MountSelectReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				// A repeated field 1 leaves the last id read.
            				obj.id = val;
            				break;
            				default:
            				if(obj == null) { obj = new SoulProtocol.MountSelectReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Empty input still returns a new MountSelectReq.
            		if(obj == null) { obj = new SoulProtocol.MountSelectReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MountUpLevelMsg obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MountUpLevelMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MountUpLevelMsg), obj.GetType());
            		// ret is a signed int written with WriteInt32. A negative value is
            		// sign-extended to 64 bits on the wire, so ret = -1 takes ten varint bytes,
            		// while values from 0 to 127 take one.
            		int val = obj.ret;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            		uint val3 = obj.exp;
            		// exp, level and times are skipped when zero. With ret between 0 and 127,
            		// those three at zero and no mult elements, the known fields come out as just
            		// 0x08 followed by the ret byte.
            		if(val3 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            		}
            		uint val5 = obj.level;
            		if(val5 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            		}
            		// mult is written between level and times to keep field-number order 3, 4, 5.
            		// Each element carries its own header byte 0x20.
            		System.Collections.Generic.List<uint> mult = obj.mult;
            		if(mult != null)
            		{
            			System.Collections.Generic.List<uint> subItems = mult;
            			foreach(uint val12 in subItems)
            			{
            				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            				ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
            			}
            		}
            		uint val9 = obj.times;
            		if(val9 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
            		}
            		// Extension data is written after times.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MountUpLevelMsg Read(SoulProtocol.MountUpLevelMsg obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// ReadInt32 undoes the sign extension, so the ten-byte encoding of -1
            				// reads back as -1.
            				int val = source.ReadInt32();
            				obj.ret = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val3 = source.ReadUInt32();
            				obj.exp = val3;
            				break;
            				case 3: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val5 = source.ReadUInt32();
            				obj.level = val5;
            				break;
            				case 4: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				System.Collections.Generic.List<uint> mult = obj.mult;
            				if(mult == null) mult = new System.Collections.Generic.List<uint>();
            				// Same dual handling as other repeated fields. Unpacked values with
            				// header 0x20 loop through TryReadFieldHeader, and a packed block with
            				// header 0x22 goes through the sub-item reader.
            				if(source.WireType != ProtoBuf.WireType.String)
            				{
            					int fieldNumber = source.FieldNumber;
            					do
            					{
            						uint val14 = source.ReadUInt32();
            						mult.Add(val14);
            					} while(source.TryReadFieldHeader(fieldNumber));
            				}
            				else
            				{
            					// The sub-item limit keeps HasSubValue from reading past the
            					// packed block into the next field.
            					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            					{
            						uint val16 = source.ReadUInt32();
            						mult.Add(val16);
            					}
            					ProtoBuf.ProtoReader.EndSubItem(token, source);
            				}
            				break;
            				case 5: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// times keeps its prior value when field 5 is absent, which is the
            				// case whenever Write saw zero.
            				uint val9 = source.ReadUInt32();
            				obj.times = val9;
            				break;
            				default:
            				// Unknown field numbers are preserved as extension data.
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Empty input yields a new MountUpLevelMsg.
            		if(obj == null) { obj = new SoulProtocol.MountUpLevelMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MountUpLevelReq obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MountUpLevelReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MountUpLevelReq), obj.GetType());
            		// Both fields are written even when zero. kind is signed, so a negative kind
            		// takes ten bytes on the wire.
            		uint val = obj.num;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            		int val3 = obj.kind;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            		// Extension data follows kind.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MountUpLevelReq Read(SoulProtocol.MountUpLevelReq obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val = source.ReadUInt32();
            				obj.num = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// kind is read as a signed Int32, matching how Write emits it.
            				int val3 = source.ReadInt32();
            				obj.kind = val3;
            				break;
            				default:
            				// Any field other than 1 or 2 becomes extension data.
            				if(obj == null) { obj = new SoulProtocol.MountUpLevelReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// Reached when the input carried no fields and no instance was supplied.
            		if(obj == null) { obj = new SoulProtocol.MountUpLevelReq(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
            	private static void Write(SoulProtocol.MountUpStageMsg obj, ProtoBuf.ProtoWriter dest)
            	{
            		if(obj.GetType() != typeof(SoulProtocol.MountUpStageMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.MountUpStageMsg), obj.GetType());
            		// Only ret is unconditional. stage, nextDecayTime, select and startShowPro are
            		// not sent when zero, and Read then leaves those properties as the instance
            		// already had them.
            		int val = obj.ret;
            		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            		uint val3 = obj.stage;
            		if(val3 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            		}
            		System.Collections.Generic.List<uint> addShow = obj.addShow;
            		// addShow is written as field 3, between stage and nextDecayTime, with one
            		// header byte 0x18 per element. A null or empty list adds nothing.
            		if(addShow != null)
            		{
            			System.Collections.Generic.List<uint> subItems = addShow;
            			foreach(uint val13 in subItems)
            			{
            				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            				ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);
            			}
            		}
            		uint val5 = obj.nextDecayTime;
            		if(val5 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            		}
            		// select at zero is omitted like the other optional fields.
            		uint val7 = obj.select;
            		if(val7 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
            		}
            		uint val9 = obj.startShowPro;
            		if(val9 != default(uint))
            		{
            			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            			ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
            		}
            		// Extension data is written after startShowPro, the last known field.
            		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
            	}
            	private static SoulProtocol.MountUpStageMsg Read(SoulProtocol.MountUpStageMsg obj, ProtoBuf.ProtoReader source)
            	{
            		int num;
            		while ((num = source.ReadFieldHeader()) > 0)
            		{
            			switch(num)
            			{
            				case 1: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// ret uses the signed reader, so negative results round-trip.
            				int val = source.ReadInt32();
            				obj.ret = val;
            				break;
            				case 2: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val3 = source.ReadUInt32();
            				obj.stage = val3;
            				break;
            				case 3: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				System.Collections.Generic.List<uint> addShow = obj.addShow;
            				if(addShow == null) addShow = new System.Collections.Generic.List<uint>();
            				// Field 3 arrives either as repeated 0x18 headers or as one packed
            				// 0x1A block. Both branches add the values in wire order.
            				if(source.WireType != ProtoBuf.WireType.String)
            				{
            					int fieldNumber = source.FieldNumber;
            					do
            					{
            						uint val16 = source.ReadUInt32();
            						addShow.Add(val16);
            					} while(source.TryReadFieldHeader(fieldNumber));
            				}
            				else
            				{
            					// For a packed 0x1A 0x03 0x01 0x02 0x03, the sub-item spans three
            					// bytes and yields 1, 2 and 3 before EndSubItem.
            					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            					{
            						uint val18 = source.ReadUInt32();
            						addShow.Add(val18);
            					}
            					ProtoBuf.ProtoReader.EndSubItem(token, source);
            				}
            				break;
            				case 4: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// Field 4 maps to nextDecayTime here, whereas MountGetMsg carries the
            				// same-named property at field 5. The field number, not the name,
            				// decides the case.
            				uint val7 = source.ReadUInt32();
            				obj.nextDecayTime = val7;
            				break;
            				case 5: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				uint val9 = source.ReadUInt32();
            				obj.select = val9;
            				break;
            				case 6: 
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				// startShowPro is field 6 and is absent on the wire whenever Write saw
            				// zero.
            				uint val11 = source.ReadUInt32();
            				obj.startShowPro = val11;
            				break;
            				default:
            				// Unknown field numbers are stored as extension data.
            				if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            				break;
            			}
            		}
            		// An empty message still returns a new MountUpStageMsg.
            		if(obj == null) { obj = new SoulProtocol.MountUpStageMsg(); ProtoBuf.ProtoReader.NoteObject((object)obj, source); }
            		return obj;
            	}
}
