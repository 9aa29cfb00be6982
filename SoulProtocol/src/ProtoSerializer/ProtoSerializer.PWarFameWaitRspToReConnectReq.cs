/*
 * Converts several message types to and from the protobuf wire format, using one static Write and
 * one static Read overload per type on the shared serializer partial class. Each Write checks that
 * the object's runtime type is exactly the declared type, then emits fields in ascending
 * field-number order, followed by any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the current message or sub-item ends, creating the target object lazily
 * and merging into any instance passed in. Nested messages go through StartSubItem/EndSubItem
 * pairs around a recursive Read or Write call to the matching overload, so each pair must stay
 * balanced or the reader or writer loses its position.
 */
using System;
using System.Collections.Generic;
using Hashtable = System.Collections.Generic.Dictionary<object, object>;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Merges fields from the reader into value, creating a new instance only when value is null,
	/// and returns the populated object; a message with no fields still yields a fresh default
	/// instance.
	/// </summary>
	static SoulProtocol.PWarFameWaitRsp Read(SoulProtocol.PWarFameWaitRsp value, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop; a field repeated on the wire is simply read again and the last value wins for
		// scalars.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The null check runs inside every case so that an object is only allocated
					// once the first field arrives; NoteObject registers the new instance with the
					// reader before any field is assigned.
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// Variant fields are read as unsigned varints, so a value such as 300 arrives
					// as the two bytes 0xAC 0x02 and decodes back to 300.
					uint packedValue = (uint)source.ReadUInt32();
					value.period = (packedValue);
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.day = (packedValue);
					break;
				}
				case 3: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.myRank = (packedValue);
					break;
				}
				case 4: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.thatRank = (packedValue);
					break;
				}
				case 5: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.time = (packedValue);
					break;
				}
				case 6: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// The existing nested object is passed to Read so a second occurrence of field
					// 6 merges into it instead of replacing it outright.
					SoulProtocol.PWarFameRole packedValue = (SoulProtocol.PWarFameRole)value.that;
					ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Resolves to the PWarFameRole overload of Read, whose code is not in this
					// file; the sub-item token bounds it so it cannot read past the nested
					// message.
					SoulProtocol.PWarFameRole newValue = Read(packedValue, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Only a non-null result replaces the current value, so an existing nested
					// object is kept if the nested Read returns null.
					if ((object)newValue != null) {
						value.that = (newValue);
					}
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// Unrecognised field numbers are not discarded; the raw field is kept in the
					// object's extension data so a later Write can emit it again.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Covers an empty message, where the loop body never ran and no instance was created.
		if ((object)value == null) {
			SoulProtocol.PWarFameWaitRsp __newInstance = new SoulProtocol.PWarFameWaitRsp();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Serialises a QualifyingMsg: plain uint fields are always written, even when zero, while the
	/// list fields, tips and extension data are written conditionally.
	/// </summary>
	static void Write(SoulProtocol.QualifyingMsg value, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted; a derived instance throws here instead of silently
		// losing its extra data.
		if (value.GetType() != typeof(SoulProtocol.QualifyingMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.QualifyingMsg), value.GetType());
		// Field 1 with wire type Variant produces the tag byte (1 << 3) | 0 = 8, followed by the
		// varint of rank.
		uint packedValue = value.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue, dest);
		uint packedValue0 = value.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue0, dest);
		uint packedValue1 = value.count_max;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue1, dest);
		uint packedValue2 = value.count_buy;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue2, dest);
		uint packedValue3 = value.count_buy_max;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue3, dest);
		uint packedValue4 = value.refresh;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue4, dest);
		uint packedValue5 = value.cd_free;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue5, dest);
		uint packedValue6 = value.cd;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue6, dest);
		// A null list writes nothing, and an empty list also writes nothing because the loop has
		// no elements; on read both cases leave the field absent.
		if (value.challengers != null) {
			foreach (SoulProtocol.QualifyingMsg.Challenger nestedValue in value.challengers) {
				// Each list element gets its own header with tag (9 << 3) | 2 = 74, so repeated
				// entries appear as consecutive length-delimited records.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves the length prefix for the nested record, and EndSubItem
				// fills it in after the nested Write has emitted its fields.
				ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue, dest);
				Write(nestedValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		uint packedValue7 = value.tips;
		// Unlike the neighbouring counters, tips is skipped when it equals zero, so a reader sees
		// the field as absent and keeps its own default.
		if (packedValue7 != default(uint)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue7, dest);
		}
		// Same layout as field 9, using tag (11 << 3) | 2 = 90 per log entry and the GlobalLog
		// overload of Write.
		if (value.logs != null) {
			foreach (SoulProtocol.QualifyingMsg.GlobalLog nestedValue0 in value.logs) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue0, dest);
				Write(nestedValue0, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
			}
		}
		// Fields 12 and 13 follow the lists so the output stays in ascending field-number order.
		uint packedValue8 = value.cur_credit;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue8, dest);
		uint packedValue9 = value.max_credit;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue9, dest);
		// Appends any unknown fields kept from a previous read, after all known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Decodes a QualifyingMsg by field number, merging into value when one is supplied; list
	/// fields are gathered by reading consecutive entries of the same field in one go.
	/// </summary>
	static SoulProtocol.QualifyingMsg Read(SoulProtocol.QualifyingMsg value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.rank = (packedValue);
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.count = (packedValue);
					break;
				}
				case 3: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.count_max = (packedValue);
					break;
				}
				case 4: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.count_buy = (packedValue);
					break;
				}
				case 5: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.count_buy_max = (packedValue);
					break;
				}
				case 6: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.refresh = (packedValue);
					break;
				}
				case 7: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.cd_free = (packedValue);
					break;
				}
				case 8: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.cd = (packedValue);
					break;
				}
				case 9: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// The existing list is reused when present; otherwise a new empty list
					// receives the decoded entries.
					List<SoulProtocol.QualifyingMsg.Challenger> subValue = value.challengers;
					if (subValue == null) {
						subValue = new List<SoulProtocol.QualifyingMsg.Challenger>();
					}
					// Records the field number so the loop below can keep consuming entries only
					// while the next header carries the same number.
					int num0 = source.FieldNumber;
					// A do-while is used because the header of the first entry has already been
					// consumed by ReadFieldHeader, so at least one entry must be read.
					do {
						List<SoulProtocol.QualifyingMsg.Challenger> __item = subValue;
						ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each entry starts from null, so every list element is a freshly created
						// Challenger rather than a merge into an earlier one.
						SoulProtocol.QualifyingMsg.Challenger __value = Read((SoulProtocol.QualifyingMsg.Challenger)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__item.Add(__value);
					} while (source.TryReadFieldHeader(num0));
					break;
				}
				case 10: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.tips = (packedValue);
					break;
				}
				case 11: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					List<SoulProtocol.QualifyingMsg.GlobalLog> subValue0 = value.logs;
					if (subValue0 == null) {
						subValue0 = new List<SoulProtocol.QualifyingMsg.GlobalLog>();
					}
					// Same gathering scheme as field 9, applied to field 11 and GlobalLog entries.
					int num1 = source.FieldNumber;
					do {
						List<SoulProtocol.QualifyingMsg.GlobalLog> __item0 = subValue0;
						ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						SoulProtocol.QualifyingMsg.GlobalLog __value0 = Read((SoulProtocol.QualifyingMsg.GlobalLog)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
						__item0.Add(__value0);
					} while (source.TryReadFieldHeader(num1));
					break;
				}
				case 12: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.cur_credit = (packedValue);
					break;
				}
				case 13: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.max_credit = (packedValue);
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// An empty QualifyingMsg still returns a new instance, so callers receive a non-null
		// result.
		if ((object)value == null) {
			SoulProtocol.QualifyingMsg __newInstance = new SoulProtocol.QualifyingMsg();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Writes one Challenger entry; the caller has already opened the sub-item, so this only emits
	/// the inner fields.
	/// </summary>
	static void Write(SoulProtocol.QualifyingMsg.Challenger value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(SoulProtocol.QualifyingMsg.Challenger)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.QualifyingMsg.Challenger), value.GetType());
		uint packedValue = value.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue, dest);
		uint packedValue0 = value.tid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue0, dest);
		// A null name is omitted entirely rather than written as an empty string.
		if (value.name != null) {
			string packedValue1 = (string)value.name;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(packedValue1, dest);
		}
		uint packedValue2 = value.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue2, dest);
		uint packedValue3 = value.force;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue3, dest);
		// Avatar and partner are optional nested messages written only when present, each
		// bracketed by its own sub-item token.
		if (value.avatar != null) {
			SoulProtocol.PAvatar nestedValue = (SoulProtocol.PAvatar)value.avatar;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue, dest);
			// Resolves to the PAvatar overload of Write, whose code is not in this file.
			Write(nestedValue, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if (value.partner != null) {
			SoulProtocol.QualifyingMsg.Partner nestedValue0 = (SoulProtocol.QualifyingMsg.Partner)value.partner;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(nestedValue0, dest);
			Write(nestedValue0, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads one Challenger from within a sub-item; ReadFieldHeader returns 0 at the sub-item's
	/// end, which stops the loop at the right boundary.
	/// </summary>
	static SoulProtocol.QualifyingMsg.Challenger Read(SoulProtocol.QualifyingMsg.Challenger value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.id = (packedValue);
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.tid = (packedValue);
					break;
				}
				case 3: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					string packedValue = (string)source.ReadString();
					// The assignment is guarded so a null result from ReadString cannot overwrite
					// an existing name.
					if (packedValue != null) {
						value.name = (packedValue);
					}
					break;
				}
				case 4: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.rank = (packedValue);
					break;
				}
				case 5: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.force = (packedValue);
					break;
				}
				case 6: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// Passes the current avatar in so repeated occurrences of field 6 merge into
					// one object.
					SoulProtocol.PAvatar packedValue = (SoulProtocol.PAvatar)value.avatar;
					ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					SoulProtocol.PAvatar newValue = Read(packedValue, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if ((object)newValue != null) {
						value.avatar = (newValue);
					}
					break;
				}
				case 7: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// Field 7 uses its own token variable; each StartSubItem must be matched by
					// the EndSubItem with the same token.
					SoulProtocol.QualifyingMsg.Partner packedValue = (SoulProtocol.QualifyingMsg.Partner)value.partner;
					ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					SoulProtocol.QualifyingMsg.Partner newValue0 = Read(packedValue, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
					if ((object)newValue0 != null) {
						value.partner = (newValue0);
					}
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if ((object)value == null) {
			SoulProtocol.QualifyingMsg.Challenger __newInstance = new SoulProtocol.QualifyingMsg.Challenger();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Writes one GlobalLog entry; the two strings are optional while rank and time are always
	/// written.
	/// </summary>
	static void Write(SoulProtocol.QualifyingMsg.GlobalLog value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(SoulProtocol.QualifyingMsg.GlobalLog)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.QualifyingMsg.GlobalLog), value.GetType());
		if (value.winner != null) {
			string packedValue = (string)value.winner;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(packedValue, dest);
		}
		if (value.loser != null) {
			string packedValue0 = (string)value.loser;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(packedValue0, dest);
		}
		// rank is signed and written with WriteInt32 as a plain varint, so a negative value such
		// as -1 is sign-extended and costs ten bytes on the wire instead of one.
		int packedValue1 = value.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(packedValue1, dest);
		uint packedValue2 = value.time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue2, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads one GlobalLog, mirroring the Write above; rank must be read with ReadInt32 so that
	/// negative values come back with the correct sign.
	/// </summary>
	static SoulProtocol.QualifyingMsg.GlobalLog Read(SoulProtocol.QualifyingMsg.GlobalLog value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					string packedValue = (string)source.ReadString();
					if (packedValue != null) {
						value.winner = (packedValue);
					}
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					string packedValue = (string)source.ReadString();
					if (packedValue != null) {
						value.loser = (packedValue);
					}
					break;
				}
				case 3: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// Reading this field as unsigned would turn -1 into a large positive number,
					// so the signed reader has to match the signed writer.
					int packedValue = (int)source.ReadInt32();
					value.rank = (packedValue);
					break;
				}
				case 4: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.time = (packedValue);
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if ((object)value == null) {
			SoulProtocol.QualifyingMsg.GlobalLog __newInstance = new SoulProtocol.QualifyingMsg.GlobalLog();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Writes the Partner nested inside a Challenger: two counters always, the nick only when
	/// non-null, then any kept unknown fields.
	/// </summary>
	static void Write(SoulProtocol.QualifyingMsg.Partner value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(SoulProtocol.QualifyingMsg.Partner)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.QualifyingMsg.Partner), value.GetType());
		uint packedValue = value.actor_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue, dest);
		uint packedValue0 = value.combat;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue0, dest);
		if (value.nick != null) {
			string packedValue1 = (string)value.nick;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(packedValue1, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a Partner, merging into the instance passed by the Challenger reader when one already
	/// exists.
	/// </summary>
	static SoulProtocol.QualifyingMsg.Partner Read(SoulProtocol.QualifyingMsg.Partner value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Partner __newInstance = new SoulProtocol.QualifyingMsg.Partner();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.actor_id = (packedValue);
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Partner __newInstance = new SoulProtocol.QualifyingMsg.Partner();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.combat = (packedValue);
					break;
				}
				case 3: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Partner __newInstance = new SoulProtocol.QualifyingMsg.Partner();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// A null string result leaves any nick already on the object unchanged.
					string packedValue = (string)source.ReadString();
					if (packedValue != null) {
						value.nick = (packedValue);
					}
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.QualifyingMsg.Partner __newInstance = new SoulProtocol.QualifyingMsg.Partner();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if ((object)value == null) {
			SoulProtocol.QualifyingMsg.Partner __newInstance = new SoulProtocol.QualifyingMsg.Partner();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Writes the single refresh counter; a value of zero is still emitted as tag 8 followed by the
	/// byte 0.
	/// </summary>
	static void Write(SoulProtocol.QualifyingReq value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(SoulProtocol.QualifyingReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.QualifyingReq), value.GetType());
		uint packedValue = value.refresh;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a QualifyingReq; every field other than 1 goes to extension data.
	/// </summary>
	static SoulProtocol.QualifyingReq Read(SoulProtocol.QualifyingReq value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.QualifyingReq __newInstance = new SoulProtocol.QualifyingReq();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.refresh = (packedValue);
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.QualifyingReq __newInstance = new SoulProtocol.QualifyingReq();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if ((object)value == null) {
			SoulProtocol.QualifyingReq __newInstance = new SoulProtocol.QualifyingReq();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}

	/// <summary>
	/// Writes a ReConnectReq: token is optional and roleId is always written.
	/// </summary>
	static void Write(SoulProtocol.ReConnectReq value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(SoulProtocol.ReConnectReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ReConnectReq), value.GetType());
		// A null token produces no field 1, so the receiving Read leaves token at whatever the
		// target object already holds.
		if (value.token != null) {
			string packedValue = (string)value.token;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(packedValue, dest);
		}
		// roleId is written even when zero, so its header and value are always present in the
		// output.
		uint packedValue0 = value.roleId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteUInt32(packedValue0, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a ReConnectReq, merging into value when supplied and creating a new instance
	/// otherwise.
	/// </summary>
	static SoulProtocol.ReConnectReq Read(SoulProtocol.ReConnectReq value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)value == null) {
						SoulProtocol.ReConnectReq __newInstance = new SoulProtocol.ReConnectReq();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					// The string is assigned only when ReadString returns non-null.
					string packedValue = (string)source.ReadString();
					if (packedValue != null) {
						value.token = (packedValue);
					}
					break;
				}
				case 2: {
					if ((object)value == null) {
						SoulProtocol.ReConnectReq __newInstance = new SoulProtocol.ReConnectReq();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					uint packedValue = (uint)source.ReadUInt32();
					value.roleId = (packedValue);
					break;
				}
				default: {
					if ((object)value == null) {
						SoulProtocol.ReConnectReq __newInstance = new SoulProtocol.ReConnectReq();
						global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
						value = __newInstance;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Guarantees a non-null return for an empty message, matching every other Read overload in
		// the class.
		if ((object)value == null) {
			SoulProtocol.ReConnectReq __newInstance = new SoulProtocol.ReConnectReq();
			global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
			value = __newInstance;
		}
		return value;
	}
}
