/*
 * Encodes and decodes several SoulProtocol message types with protobuf-net's low-level ProtoReader
 * and ProtoWriter, one Write and one Read overload per type. Each Write first rejects subclasses,
 * then emits known fields in ascending field-number order, and finally appends any stored
 * extension data. Each Read loops over field headers until the current message or sub-item ends
 * and dispatches on the field number. It creates the target object only when the caller passed
 * null, and keeps unrecognised fields as extension data. Nested messages (rank entries, avatar) go
 * through the matching overload inside a length-delimited sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
#pragma warning disable 1591

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Has no known fields, so every field header that arrives goes straight to extension data. The
	/// object is still created lazily, exactly as the other Read overloads do it.
	/// </summary>
	private static SoulProtocol.PartnerInfoReq Read(SoulProtocol.PartnerInfoReq obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a field number is always positive otherwise.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		// NoteObject registers the freshly created instance with the reader, so it is called only
		// at the moment the object is first constructed.
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerInfoReq(), reader); }
			// Stores the raw field on the object's extension store instead of skipping it, so the
			// bytes are kept even though no member receives them.
			reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		}
		// Covers input with no fields at all: a zero-length payload still yields a new, non-null
		// instance rather than returning the null that was passed in.
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerInfoReq(), reader); }
		return obj;
	}

	private static void Write(SoulProtocol.PartnerModelChangeMsg obj, ProtoBuf.ProtoWriter writer)
	{
		// Exact type match is required; a derived instance throws here, because this routine knows
		// only the fields declared on this type.
		if(obj.GetType() != typeof(SoulProtocol.PartnerModelChangeMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerModelChangeMsg), obj.GetType());}
		// Scalars are written unconditionally, even when zero; for example theDefault = 5 becomes
		// the bytes 0x08 0x05 (tag 1<<3|0 = 8, then the varint).
		uint __val = obj.theDefault;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
		__val = obj.select;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
 		// The list is written unpacked, one header per element; a null list writes nothing, the
 		// same bytes as an empty one. Example: [3, 300] gives 0x18 0x03 0x18 0xAC 0x02.
 		List<uint> __rt = obj.package;
		if(__rt != null) {
		foreach(uint __next in __rt) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__next, writer);
		}
		}
		// Extension data goes last, after all known fields, so fields kept by a previous Read
		// follow the ones written above.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// When obj is non-null the decoded values are merged into it; a scalar that appears more than
	/// once ends with its last value.
	/// </summary>
	private static SoulProtocol.PartnerModelChangeMsg Read(SoulProtocol.PartnerModelChangeMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeMsg(), reader); }
		obj.theDefault = reader.ReadUInt32();
		continue;
		case 2: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeMsg(), reader); }
		obj.select = reader.ReadUInt32();
		continue;
		case 3: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeMsg(), reader); }
		// When obj.package already holds a list, decoded values are added to its end, so repeated
		// occurrences of field 3 accumulate instead of replacing earlier ones.
		List<uint> __rd = obj.package;
		if (__rd == null) {
		__rd = new List<uint>();
		}
		// Accepts both encodings of a repeated uint. A non-length-delimited wire type means
		// unpacked elements, while WireType.String means a packed block.
		if (reader.WireType != ProtoBuf.WireType.String) {
		// TryReadFieldHeader consumes the next header only if it carries this same field number,
		// so a consecutive run is read in one pass; any other header is left for the outer loop.
		int index = reader.FieldNumber;
		do {
		 __rd.Add(reader.ReadUInt32());
		} while(reader.TryReadFieldHeader(index));
		} else {
		// StartSubItem reads the length prefix. For example, packed [3, 300] arrives as 0x1A 0x03
		// 0x03 0xAC 0x02: tag 3<<3|2 = 26, a length of 3, then two varints.
		ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
		// HasSubValue stays true while bytes remain inside the length-delimited block, so an empty
		// block adds no elements.
		while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, reader)) {
		 __rd.Add(reader.ReadUInt32());
		}
		// The token from StartSubItem must be handed back here to close the block and resume
		// reading at the parent level.
		ProtoBuf.ProtoReader.EndSubItem(tok, reader);
		}
		continue;
		// Any field number not listed above is preserved as extension data rather than discarded.
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeMsg(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		// Reached when the stream held no fields, so the caller always receives an instance.
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeMsg(), reader); }
		return obj;
	}

	/// <summary>
	/// Writes a single uint field (id, number 1), always emitted even when it is 0.
	/// </summary>
	private static void Write(SoulProtocol.PartnerModelChangeReq obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PartnerModelChangeReq)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerModelChangeReq), obj.GetType());}
		uint __val = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes field 1 into id; a repeated field 1 leaves the last value, and other numbers become
	/// extension data.
	/// </summary>
	private static SoulProtocol.PartnerModelChangeReq Read(SoulProtocol.PartnerModelChangeReq obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeReq(), reader); }
		obj.id = reader.ReadUInt32();
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeReq(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelChangeReq(), reader); }
		return obj;
	}

	/// <summary>
	/// Uses the same wire layout as PartnerModelChangeMsg: fields 1 and 2 as uint varints, and
	/// field 3 as unpacked repeated uints.
	/// </summary>
	private static void Write(SoulProtocol.PartnerModelInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PartnerModelInfoMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerModelInfoMsg), obj.GetType());}
		uint __val = obj.theDefault;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
		__val = obj.select;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
 		List<uint> __rt = obj.package;
		if(__rt != null) {
		foreach(uint __next in __rt) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__next, writer);
		}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Mirrors the PartnerModelChangeMsg reader, accepting both packed and unpacked forms of field
	/// 3.
	/// </summary>
	private static SoulProtocol.PartnerModelInfoMsg Read(SoulProtocol.PartnerModelInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelInfoMsg(), reader); }
		obj.theDefault = reader.ReadUInt32();
		continue;
		case 2: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelInfoMsg(), reader); }
		obj.select = reader.ReadUInt32();
		continue;
		case 3: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelInfoMsg(), reader); }
		List<uint> __rd = obj.package;
		if (__rd == null) {
		__rd = new List<uint>();
		}
		if (reader.WireType != ProtoBuf.WireType.String) {
		int index = reader.FieldNumber;
		do {
		 __rd.Add(reader.ReadUInt32());
		} while(reader.TryReadFieldHeader(index));
		} else {
		ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
		while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, reader)) {
		 __rd.Add(reader.ReadUInt32());
		}
		ProtoBuf.ProtoReader.EndSubItem(tok, reader);
		}
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelInfoMsg(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerModelInfoMsg(), reader); }
		return obj;
	}

	/// <summary>
	/// Writes the token as field 1, a uint varint, with no omission for zero.
	/// </summary>
	private static void Write(SoulProtocol.PartnerTokenUpdate obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PartnerTokenUpdate)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerTokenUpdate), obj.GetType());}
		uint __val = obj.token;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	private static SoulProtocol.PartnerTokenUpdate Read(SoulProtocol.PartnerTokenUpdate obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerTokenUpdate(), reader); }
		obj.token = reader.ReadUInt32();
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerTokenUpdate(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PartnerTokenUpdate(), reader); }
		return obj;
	}

	/// <summary>
	/// All int fields use WriteInt32 on a plain varint with no zigzag step, so a negative value
	/// such as -1 takes ten bytes on the wire instead of one.
	/// </summary>
	private static void Write(SoulProtocol.PataInfoRsp obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PataInfoRsp)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataInfoRsp), obj.GetType());}
		int __val = obj.cur_level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.pass_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.ytd_hightest;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		// The bool travels as a varint 0 or 1 under field 5, placed between the int fields so that
		// field numbers stay ascending.
		bool __boolVal = obj.ytd_got;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(__boolVal, writer);
		__val = obj.day_hightest;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.max_level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes seven fields; the reader keys on field number only, so fields arriving in any order
	/// land in the right member.
	/// </summary>
	private static SoulProtocol.PataInfoRsp Read(SoulProtocol.PataInfoRsp obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.cur_level = reader.ReadInt32();
		continue;
		case 2: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.pass_time = reader.ReadInt32();
		continue;
		case 3: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.rank = reader.ReadInt32();
		continue;
		case 4: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.ytd_hightest = reader.ReadInt32();
		continue;
		case 5: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.ytd_got = reader.ReadBoolean();
		continue;
		case 6: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.day_hightest = reader.ReadInt32();
		continue;
		case 7: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		obj.max_level = reader.ReadInt32();
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataInfoRsp(), reader); }
		return obj;
	}

	/// <summary>
	/// The two ints are always written, while the strings are optional: a null string omits its
	/// field entirely, but an empty string is still sent as a header plus a zero length, for
	/// example 0x1A 0x00 for field 3.
	/// </summary>
	private static void Write(SoulProtocol.PataLevelInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PataLevelInfoMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataLevelInfoMsg), obj.GetType());}
		int __val = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.self_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		string __strVal = obj.first_player;
		if(__strVal != null) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(__strVal, writer);
		}
		__strVal = obj.fast_player;
		if(__strVal != null) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(__strVal, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads two ints and two strings; a string field that never arrives keeps whatever value the
	/// object already had.
	/// </summary>
	private static SoulProtocol.PataLevelInfoMsg Read(SoulProtocol.PataLevelInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		obj.level = reader.ReadInt32();
		continue;
		case 2: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		obj.self_time = reader.ReadInt32();
		continue;
		case 3: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		// A variable declared in one switch section is in scope for the whole switch in C#, so
		// case 4 reuses __strVal without declaring it again.
		string __strVal = reader.ReadString();
		// Only a non-null result overwrites the member, so an existing value is not replaced with
		// null.
		if (__strVal != null) {
		obj.first_player = __strVal;
		}
		continue;
		case 4: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		__strVal = reader.ReadString();
		if (__strVal != null) {
		obj.fast_player = __strVal;
		}
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelInfoMsg(), reader); }
		return obj;
	}

	/// <summary>
	/// Writes level as field 1, a signed varint; negative levels take ten bytes, as with the other
	/// int fields.
	/// </summary>
	private static void Write(SoulProtocol.PataLevelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PataLevelMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataLevelMsg), obj.GetType());}
		int __val = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes field 1 into level; everything else goes to extension data.
	/// </summary>
	private static SoulProtocol.PataLevelMsg Read(SoulProtocol.PataLevelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelMsg(), reader); }
		obj.level = reader.ReadInt32();
		continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelMsg(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataLevelMsg(), reader); }
		return obj;
	}

	/// <summary>
	/// Each rank entry is written as a separate field 1 carrying a length-delimited sub-item, and a
	/// null rank_list writes nothing.
	/// </summary>
	private static void Write(SoulProtocol.PataRankListMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PataRankListMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataRankListMsg), obj.GetType());}
 		List<SoulProtocol.PataRankListMsg.SingleMsg> __rt = obj.rank_list;
		if(__rt != null) {
		foreach(SoulProtocol.PataRankListMsg.SingleMsg __next in __rt) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
		// StartSubItem reserves the length prefix and EndSubItem fills it in once the nested Write
		// has produced the entry body, so the two calls must stay paired around it.
		ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(__next, writer);
		Write(__next, writer);
		ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
		}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 1 holds embedded messages, which cannot be packed, so only the repeated-header form is
	/// handled here, unlike the uint lists above.
	/// </summary>
	private static SoulProtocol.PataRankListMsg Read(SoulProtocol.PataRankListMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
		switch(fieldNumber) {
		case 1: if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataRankListMsg(), reader); }
		// When obj.rank_list already exists, entries are added to its end, so several runs of
		// field 1 accumulate in arrival order.
		List<SoulProtocol.PataRankListMsg.SingleMsg> __rd = obj.rank_list;
		if (__rd == null) {
		__rd = new List<SoulProtocol.PataRankListMsg.SingleMsg>();
		}
		// The do-while consumes back-to-back field 1 headers in one pass; TryReadFieldHeader stops
		// at the first header with a different number.
		int index = reader.FieldNumber;
		do {
		ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(reader);
		// Passing null makes the nested Read build a new entry for each sub-item instead of
		// merging into an existing one.
		SoulProtocol.PataRankListMsg.SingleMsg __item = Read((SoulProtocol.PataRankListMsg.SingleMsg)null, reader);
		// Closes the entry's sub-item; the nested Read stops at the sub-item boundary because
		// ReadFieldHeader returns 0 there.
		ProtoBuf.ProtoReader.EndSubItem(tok, reader);
		__rd.Add(__item);
		} while (reader.TryReadFieldHeader(index));
		 continue;
		default:
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataRankListMsg(), reader); }
		reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
		continue;
		}
		}
		if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new SoulProtocol.PataRankListMsg(), reader); }
		return obj;
	}

	/// <summary>
	/// Writes eight fields of a rank entry. role_id uses a separate uint variable because it is
	/// unsigned while the other numbers are int, and nick and avatar are skipped when null.
	/// </summary>
	private static void Write(SoulProtocol.PataRankListMsg.SingleMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(SoulProtocol.PataRankListMsg.SingleMsg)) {TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PataRankListMsg.SingleMsg), obj.GetType());}
		int __val = obj.rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		uint __val3 = obj.role_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(__val3, writer);
		string __strVal = obj.nick;
		if(__strVal != null) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
		ProtoBuf.ProtoWriter.WriteString(__strVal, writer);
		}
		__val = obj.career;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		__val = obj.force;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(__val, writer);
		// The avatar is nested as field 8 in its own length-delimited sub-item, encoded by the
		// PAvatar Write overload, and is omitted entirely when null.
		SoulProtocol.PAvatar __rec = obj.avatar;
		if(__rec != null) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken tok = ProtoBuf.ProtoWriter.StartSubItem(__rec, writer);
		Write(__rec, writer);
		ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}
}
