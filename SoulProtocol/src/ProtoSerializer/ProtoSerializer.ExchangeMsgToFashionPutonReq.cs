/*
 * Encodes and decodes the exchange, experience-exchange and fashion messages in the protobuf wire
 * format, as static Write and Read overloads on this partial TypeModel. Each Write checks the
 * exact runtime type and writes every scalar field as a varint under its field number. List
 * entries become length-delimited sub-items, each written by the matching nested Write, and
 * unknown fields stored on the object are appended last. Each Read loops over field headers until
 * the reader reports 0, creates its target on first need and registers it with NoteObject, stores
 * known fields and keeps unknown ones as extension data. Parent Reads call the nested Read
 * overloads, so field numbers must match between each Write and Read.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes id as field 1 and num as field 2, both unconditionally, so zeros are still emitted:
	/// id 5 and num 0 give 08 05 10 00, where 08 is (1&lt;&lt;3)|0 and 10 is (2&lt;&lt;3)|0.
	/// </summary>
	private static void Write(SoulProtocol.ExchangeMsg obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, because a derived instance could carry fields this
		// method never writes; ThrowUnexpectedSubtype raises instead. GetType is called on obj
		// directly, so obj must be non-null.
		if ((((object)obj).@GetType() != typeof(SoulProtocol.ExchangeMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ExchangeMsg), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		uint value0 = obj.@num;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		// Re-emits unknown fields captured by an earlier Read, so a message decoded and encoded
		// again keeps fields this code has no case for; they follow the known fields.
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Fills obj in place, or a new instance when obj is null. Fields may arrive in any order, and
	/// a repeated scalar field simply overwrites, so the last id or num in the stream wins.
	/// </summary>
	private static SoulProtocol.ExchangeMsg Read(SoulProtocol.ExchangeMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, whether that is the end of
		// the stream or the end of an enclosing sub-item, which ends the loop.
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					// Creation waits for the first field, so a caller-supplied instance is filled
					// rather than replaced; a new one is registered with NoteObject before any
					// value is stored on it.
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.ExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.ExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@num = num1;
					continue;
				}
				// Unrecognised field numbers are kept on the object as extension data instead of
				// being skipped, so the matching Write can emit them again.
				default: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.ExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		// An empty body yields no headers at all; this fallback makes the method return a new
		// instance rather than null.
		bool invalidValue2 = (obj == null);
		if (invalidValue2) {
			obj = new SoulProtocol.ExchangeMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes only id, as field 1. Varints carry seven bits per byte, low group first, with the
	/// high bit set on all but the last byte, so id 300 becomes 08 AC 02.
	/// </summary>
	private static void Write(SoulProtocol.ExchangeReq obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.ExchangeReq))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ExchangeReq), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Same loop as for ExchangeMsg but with only field 1 known; any other field, including a field
	/// 2, is kept as extension data.
	/// </summary>
	private static SoulProtocol.ExchangeReq Read(SoulProtocol.ExchangeReq obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.ExchangeReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				default: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.ExchangeReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		// Returns a new instance for an empty body, as in the other Reads.
		bool invalidValue1 = (obj == null);
		if (invalidValue1) {
			obj = new SoulProtocol.ExchangeReq();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// exp is field 1 and gold is field 2. Write and Read must agree on these numbers: swapping
	/// them on one side would store exp into gold on the other without any error.
	/// </summary>
	private static void Write(SoulProtocol.ExpExchangeMsg obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.ExpExchangeMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ExpExchangeMsg), ((object)obj).@GetType());
		}
		
		uint value = obj.@exp;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		uint value0 = obj.@gold;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// A stream that holds only gold leaves exp at whatever value the instance already had, or at
	/// its initial value when the instance is created here.
	/// </summary>
	private static SoulProtocol.ExpExchangeMsg Read(SoulProtocol.ExpExchangeMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.ExpExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@exp = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.ExpExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@gold = num1;
					continue;
				}
				default: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.ExpExchangeMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue2 = (obj == null);
		if (invalidValue2) {
			obj = new SoulProtocol.ExpExchangeMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes only click, as a field 1 varint.
	/// </summary>
	private static void Write(SoulProtocol.ExpExchangeNotifyMsg obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.ExpExchangeNotifyMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ExpExchangeNotifyMsg), ((object)obj).@GetType());
		}
		
		uint value = obj.@click;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Field 1 sets click; the last occurrence wins if it repeats.
	/// </summary>
	private static SoulProtocol.ExpExchangeNotifyMsg Read(SoulProtocol.ExpExchangeNotifyMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.ExpExchangeNotifyMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@click = num0;
					continue;
				}
				default: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.ExpExchangeNotifyMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue1 = (obj == null);
		if (invalidValue1) {
			obj = new SoulProtocol.ExpExchangeNotifyMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// The type has no known fields, so its body consists only of stored extension data; with none
	/// stored, the body is empty.
	/// </summary>
	private static void Write(SoulProtocol.ExpExchangeReq obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.ExpExchangeReq))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ExpExchangeReq), ((object)obj).@GetType());
		}
		
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// With no case labels, every header goes to default, so each incoming field is kept as
	/// extension data; an empty body falls through to the fallback below.
	/// </summary>
	private static SoulProtocol.ExpExchangeReq Read(SoulProtocol.ExpExchangeReq obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				default: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.ExpExchangeReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue0 = (obj == null);
		if (invalidValue0) {
			obj = new SoulProtocol.ExpExchangeReq();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes only id, as field 1, with the same layout as ExchangeReq.
	/// </summary>
	private static void Write(SoulProtocol.FashionBuyMsg obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionBuyMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionBuyMsg), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Decodes field 1 into id; other fields become extension data.
	/// </summary>
	private static SoulProtocol.FashionBuyMsg Read(SoulProtocol.FashionBuyMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionBuyMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				default: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionBuyMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue1 = (obj == null);
		if (invalidValue1) {
			obj = new SoulProtocol.FashionBuyMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Same single-field layout as FashionBuyMsg, id under field 1.
	/// </summary>
	private static void Write(SoulProtocol.FashionBuyReq obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionBuyReq))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionBuyReq), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Field 1 fills id; a missing field 1 leaves the instance's initial id.
	/// </summary>
	private static SoulProtocol.FashionBuyReq Read(SoulProtocol.FashionBuyReq obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionBuyReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				default: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionBuyReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue1 = (obj == null);
		if (invalidValue1) {
			obj = new SoulProtocol.FashionBuyReq();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Writes each package entry as its own field 1 and each items entry as its own field 2, in
	/// list order. Each entry is length-delimited (WireType.String) and holds the nested Write's
	/// output. A null list and an empty list both write nothing, so a reader cannot tell them
	/// apart.
	/// </summary>
	private static void Write(SoulProtocol.FashionInfoMsg obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionInfoMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionInfoMsg), ((object)obj).@GetType());
		}
		
		System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Pacakge> list = obj.@package;
		if ((list != null)) {
			// A List enumerator throws from MoveNext if the list is changed during the walk, so
			// the lists must not be modified while this runs.
			System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Pacakge>.Enumerator en = list.GetEnumerator();
			while (en.MoveNext()) {
				SoulProtocol.FashionInfoMsg.@Pacakge obj1 = en.Current;
				// The header byte is 0A, that is (1<<3)|2, for a length-delimited field 1; the
				// items loop below uses 12 for field 2.
				ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem returns a token that EndSubItem needs to close this entry and set
				// its length prefix; calls must pair up and nest, one EndSubItem for each
				// StartSubItem.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.@StartSubItem(((object)(obj1)), dest);
				Write(obj1, dest);
				ProtoBuf.ProtoWriter.@EndSubItem(token, dest);
			}
		}
		
		System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Puton> list0 = obj.@items;
		if ((list0 != null)) {
			System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Puton>.Enumerator en0 = list0.GetEnumerator();
			while (en0.MoveNext()) {
				SoulProtocol.FashionInfoMsg.@Puton obj0 = en0.Current;
				ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.@StartSubItem(((object)(obj0)), dest);
				Write(obj0, dest);
				ProtoBuf.ProtoWriter.@EndSubItem(token0, dest);
			}
		}
		
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Repeated fields 1 and 2 are read as runs of sub-messages, each decoded by the nested Read
	/// overload, while unknown fields are kept as extension data.
	/// </summary>
	private static SoulProtocol.FashionInfoMsg Read(SoulProtocol.FashionInfoMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionInfoMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					// A list already on the object is reused, so entries accumulate; when there is
					// none, a new list is built locally for this run.
					System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Pacakge> list = obj.@package;
					if ((list == null)) {
						list = new System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Pacakge>();
					}
					// FieldNumber is the number of the header just read. TryReadFieldHeader
					// consumes the next header only when it carries the same number, so
					// consecutive entries stay in this inner loop and any other field goes back to
					// the outer switch.
					int field = source.@FieldNumber;
					SoulProtocol.FashionInfoMsg.@Pacakge item;
					do {
						System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Pacakge> list0 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.@StartSubItem(source);
						// Passing null makes the nested Read create a fresh Pacakge for each
						// entry. StartSubItem limits the reader to the entry's length, so the
						// nested loop sees 0 at the entry's end.
						item = Read((SoulProtocol.FashionInfoMsg.@Pacakge)null, source);
						ProtoBuf.ProtoReader.@EndSubItem(token, source);
						list0.Add(item);
					} while (source.@TryReadFieldHeader(field));
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionInfoMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					// Field 2 runs follow the same pattern, with Puton entries.
					System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Puton> list0 = obj.@items;
					if ((list0 == null)) {
						list0 = new System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Puton>();
					}
					int field0 = source.@FieldNumber;
					SoulProtocol.FashionInfoMsg.@Puton item0;
					do {
						System.Collections.Generic.List<SoulProtocol.FashionInfoMsg.@Puton> list1 = list0;
						ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.@StartSubItem(source);
						item0 = Read((SoulProtocol.FashionInfoMsg.@Puton)null, source);
						ProtoBuf.ProtoReader.@EndSubItem(token0, source);
						list1.Add(item0);
					} while (source.@TryReadFieldHeader(field0));
					continue;
				}
				default: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.FashionInfoMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue2 = (obj == null);
		if (invalidValue2) {
			obj = new SoulProtocol.FashionInfoMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Writes id, start and interval as fields 1 to 3. For id 2, start 0 and interval 7 the body is
	/// 08 02 10 00 18 07, and the parent prefixes it with 0A 06.
	/// </summary>
	private static void Write(SoulProtocol.FashionInfoMsg.@Pacakge obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionInfoMsg.@Pacakge))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionInfoMsg.@Pacakge), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		uint value0 = obj.@start;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		uint value1 = obj.@interval;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value1, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Called by FashionInfoMsg's Read with a null obj for each field 1 entry, so it normally
	/// creates the instance it returns.
	/// </summary>
	private static SoulProtocol.FashionInfoMsg.@Pacakge Read(SoulProtocol.FashionInfoMsg.@Pacakge obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionInfoMsg.@Pacakge();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionInfoMsg.@Pacakge();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@start = num1;
					continue;
				}
				case 3: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.FashionInfoMsg.@Pacakge();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num2 = source.@ReadUInt32();
					obj.@interval = num2;
					continue;
				}
				default: {
					bool invalidValue2 = (obj == null);
					if (invalidValue2) {
						obj = new SoulProtocol.FashionInfoMsg.@Pacakge();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue3 = (obj == null);
		if (invalidValue3) {
			obj = new SoulProtocol.FashionInfoMsg.@Pacakge();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Writes part as field 1 and id as field 2, the opposite order to Pacakge, where id is field
	/// 1.
	/// </summary>
	private static void Write(SoulProtocol.FashionInfoMsg.@Puton obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionInfoMsg.@Puton))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionInfoMsg.@Puton), ((object)obj).@GetType());
		}
		
		uint value = obj.@part;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		uint value0 = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Decodes one items entry of FashionInfoMsg: field 1 sets part and field 2 sets id.
	/// </summary>
	private static SoulProtocol.FashionInfoMsg.@Puton Read(SoulProtocol.FashionInfoMsg.@Puton obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionInfoMsg.@Puton();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@part = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionInfoMsg.@Puton();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@id = num1;
					continue;
				}
				default: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.FashionInfoMsg.@Puton();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue2 = (obj == null);
		if (invalidValue2) {
			obj = new SoulProtocol.FashionInfoMsg.@Puton();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Has no known fields; only stored extension data is written.
	/// </summary>
	private static void Write(SoulProtocol.FashionInfoReq obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionInfoReq))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionInfoReq), ((object)obj).@GetType());
		}
		
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Every field goes to extension data, and an empty body returns a new instance.
	/// </summary>
	private static SoulProtocol.FashionInfoReq Read(SoulProtocol.FashionInfoReq obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				default: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionInfoReq();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue0 = (obj == null);
		if (invalidValue0) {
			obj = new SoulProtocol.FashionInfoReq();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Writes id as field 1, each Item as a length-delimited field 2 entry, then suit as field 3.
	/// Since suit is written after the list, the entries sit between id and suit on the wire.
	/// </summary>
	private static void Write(SoulProtocol.FashionPutonMsg obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionPutonMsg))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionPutonMsg), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		System.Collections.Generic.List<SoulProtocol.FashionPutonMsg.@Item> list = obj.@items;
		if ((list != null)) {
			System.Collections.Generic.List<SoulProtocol.FashionPutonMsg.@Item>.Enumerator en = list.GetEnumerator();
			while (en.MoveNext()) {
				SoulProtocol.FashionPutonMsg.@Item obj0 = en.Current;
				ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.@StartSubItem(((object)(obj0)), dest);
				Write(obj0, dest);
				ProtoBuf.ProtoWriter.@EndSubItem(token, dest);
			}
		}
		
		uint value0 = obj.@suit;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Cases are independent, so suit may arrive before or between the field 2 entries and still be
	/// stored.
	/// </summary>
	private static SoulProtocol.FashionPutonMsg Read(SoulProtocol.FashionPutonMsg obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionPutonMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@id = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionPutonMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					// As in FashionInfoMsg, an existing items list is reused and otherwise a local
					// list is built; a run ends at the first header with a different number.
					System.Collections.Generic.List<SoulProtocol.FashionPutonMsg.@Item> list = obj.@items;
					if ((list == null)) {
						list = new System.Collections.Generic.List<SoulProtocol.FashionPutonMsg.@Item>();
					}
					int field = source.@FieldNumber;
					SoulProtocol.FashionPutonMsg.@Item item;
					do {
						System.Collections.Generic.List<SoulProtocol.FashionPutonMsg.@Item> list0 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.@StartSubItem(source);
						// Each entry is decoded into a new Item, bounded by its sub-item length.
						item = Read((SoulProtocol.FashionPutonMsg.@Item)null, source);
						ProtoBuf.ProtoReader.@EndSubItem(token, source);
						list0.Add(item);
					} while (source.@TryReadFieldHeader(field));
					continue;
				}
				case 3: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.FashionPutonMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@suit = num1;
					continue;
				}
				default: {
					bool invalidValue2 = (obj == null);
					if (invalidValue2) {
						obj = new SoulProtocol.FashionPutonMsg();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue3 = (obj == null);
		if (invalidValue3) {
			obj = new SoulProtocol.FashionPutonMsg();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Same layout as Puton, part 1 and id 2: part 3 and id 129 give 08 03 10 81 01, since 129
	/// needs two varint bytes.
	/// </summary>
	private static void Write(SoulProtocol.FashionPutonMsg.@Item obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionPutonMsg.@Item))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionPutonMsg.@Item), ((object)obj).@GetType());
		}
		
		uint value = obj.@part;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		uint value0 = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value0, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
	/// <summary>
	/// Decodes one field 2 entry of FashionPutonMsg; unknown fields inside the entry stay with the
	/// Item, not the parent.
	/// </summary>
	private static SoulProtocol.FashionPutonMsg.@Item Read(SoulProtocol.FashionPutonMsg.@Item obj, ProtoBuf.ProtoReader source) {
		int num;
		while (((num = source.@ReadFieldHeader()) > 0)) {
			switch (num) {
				case 1: {
					bool invalidValue = (obj == null);
					if (invalidValue) {
						obj = new SoulProtocol.FashionPutonMsg.@Item();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num0 = source.@ReadUInt32();
					obj.@part = num0;
					continue;
				}
				case 2: {
					bool invalidValue0 = (obj == null);
					if (invalidValue0) {
						obj = new SoulProtocol.FashionPutonMsg.@Item();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					uint num1 = source.@ReadUInt32();
					obj.@id = num1;
					continue;
				}
				default: {
					bool invalidValue1 = (obj == null);
					if (invalidValue1) {
						obj = new SoulProtocol.FashionPutonMsg.@Item();
						ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
					}
					source.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)));
					continue;
				}
			}
		}
		bool invalidValue2 = (obj == null);
		if (invalidValue2) {
			obj = new SoulProtocol.FashionPutonMsg.@Item();
			ProtoBuf.ProtoReader.@NoteObject(((object)(obj)), source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes only id, as field 1, after the same exact-type check as the other Writes.
	/// </summary>
	private static void Write(SoulProtocol.FashionPutonReq obj, ProtoBuf.ProtoWriter dest) {
		if ((((object)obj).@GetType() != typeof(SoulProtocol.FashionPutonReq))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionPutonReq), ((object)obj).@GetType());
		}
		
		uint value = obj.@id;
		ProtoBuf.ProtoWriter.@WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.@WriteUInt32(value, dest);
		ProtoBuf.ProtoWriter.@AppendExtensionData(((ProtoBuf.IExtensible)(obj)), dest);
	}
}
