/*
 * Hand-written protobuf-net read and write routines for several message types, including messages
 * nested inside others and repeated lists of them. Each Write first rejects any runtime subtype,
 * then emits known fields in ascending field-number order, using varint or length-delimited wire
 * types, and ends by re-emitting stored extension data. Each Read loops over field headers until
 * ReadFieldHeader returns 0. It creates the instance lazily and registers it with the reader
 * through NoteObject, and hands unknown field numbers to extension data. Nested messages are
 * framed by StartSubItem/EndSubItem pairs and dispatched to the overload for their type, so every
 * start must be matched by an end in the same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Merges fields from the reader into the given instance, or into a new one when null is
	/// passed. A field that occurs twice is simply assigned twice, so for scalars the last
	/// occurrence on the wire wins.
	/// </summary>
	private static SoulProtocol.PActorInfo Read(SoulProtocol.PActorInfo instance, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader yields 0 at the end of the stream or at the end of the current
		// sub-item's length, which is how a nested call knows to stop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The object is created only when the first field arrives and is noted with
					// the reader before any field is assigned; every case repeats this guard
					// because any field number may come first.
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					uint num2 = source.ReadUInt32();
					instance.id = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj2 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					uint num3 = source.ReadUInt32();
					instance.actor_type = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj3 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					uint num4 = source.ReadUInt32();
					instance.actor_id = num4;
					break;
				}
				case 4: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj4 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					string text = source.ReadString();
					// A null string leaves any nick already on the instance untouched.
					if (text != null) {
						instance.nick = text;
					}
					break;
				}
				case 5: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj5 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj5, source);
						instance = obj5;
					}
					// The current pos is handed to the PVector2 Read overload, and its result
					// replaces pos only when it is non-null.
					SoulProtocol.PVector2 pVector = instance.pos;
					// StartSubItem limits reading to the length-prefixed payload of this field,
					// and EndSubItem restores the outer limit. Skipping EndSubItem would leave the
					// outer loop reading inside the wrong bounds.
					SubItemToken token = ProtoReader.StartSubItem(source);
					SoulProtocol.PVector2 pVector2 = Read(pVector, source);
					ProtoReader.EndSubItem(token, source);
					SoulProtocol.PVector2 pVector3 = pVector2;
					if ((object)pVector3 != null) {
						instance.pos = pVector3;
					}
					break;
				}
				case 6: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj6 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj6, source);
						instance = obj6;
					}
					uint num5 = source.ReadUInt32();
					instance.camp = num5;
					break;
				}
				case 7: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj7 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj7, source);
						instance = obj7;
					}
					SoulProtocol.PActorAttr pActorAttr = instance.attr;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					SoulProtocol.PActorAttr pActorAttr2 = Read(pActorAttr, source);
					ProtoReader.EndSubItem(token2, source);
					SoulProtocol.PActorAttr pActorAttr3 = pActorAttr2;
					if ((object)pActorAttr3 != null) {
						instance.attr = pActorAttr3;
					}
					break;
				}
				case 8: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj8 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj8, source);
						instance = obj8;
					}
					SoulProtocol.PAvatar pAvatar = instance.avatar;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					SoulProtocol.PAvatar pAvatar2 = Read(pAvatar, source);
					ProtoReader.EndSubItem(token3, source);
					SoulProtocol.PAvatar pAvatar3 = pAvatar2;
					if ((object)pAvatar3 != null) {
						instance.avatar = pAvatar3;
					}
					break;
				}
				case 9: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj9 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj9, source);
						instance = obj9;
					}
					List<SoulProtocol.PSkill> list = instance.skills;
					if (list == null) {
						list = new List<SoulProtocol.PSkill>();
					}
					// The field number is captured so that TryReadFieldHeader consumes the next
					// header only when it repeats this same field. For the field sequence 9, 9, 10
					// this loop adds two skills, then stops, and field 10 is picked up by the
					// outer ReadFieldHeader.
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						// Null is passed so that each element is built as a fresh object rather
						// than merged into a previous one.
						SoulProtocol.PSkill item = Read((SoulProtocol.PSkill)null, source);
						ProtoReader.EndSubItem(token4, source);
						list.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 10: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj10 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj10, source);
						instance = obj10;
					}
					uint num6 = source.ReadUInt32();
					instance.parent_id = num6;
					break;
				}
				// Unrecognised field numbers are kept with the instance instead of being
				// discarded, so a later write can pass them on.
				default: {
					if ((object)instance == null) {
						SoulProtocol.PActorInfo obj11 = new SoulProtocol.PActorInfo();
						ProtoReader.NoteObject(obj11, source);
						instance = obj11;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		// Input with no fields at all still returns a new default object, so the caller never
		// receives null from this method.
		if ((object)instance == null) {
			SoulProtocol.PActorInfo obj12 = new SoulProtocol.PActorInfo();
			ProtoReader.NoteObject(obj12, source);
			instance = obj12;
		}
		return instance;
	}

	/// <summary>
	/// All three fields are written even when they are zero, so a reader always sees field numbers
	/// 1 to 3.
	/// </summary>
	private static void Write(SoulProtocol.PartnerExpUpdate instance, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, because this layout knows nothing of fields a derived
		// class might add.
		if (instance.GetType() != typeof(SoulProtocol.PartnerExpUpdate)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerExpUpdate), instance.GetType());
		}
		int prev_level = instance.prev_level;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt32(prev_level, dest);
		int cur_level = instance.cur_level;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteInt32(cur_level, dest);
		int exp = instance.exp;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
		ProtoWriter.WriteInt32(exp, dest);
		// Extension data goes after the known fields, replaying whatever unknown fields were
		// captured when the object was read.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields are read as signed 32-bit varints to match the WriteInt32 calls in the writer above.
	/// A missing field leaves the instance's current value unchanged.
	/// </summary>
	private static SoulProtocol.PartnerExpUpdate Read(SoulProtocol.PartnerExpUpdate instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)instance == null) {
						SoulProtocol.PartnerExpUpdate obj = new SoulProtocol.PartnerExpUpdate();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					int num2 = source.ReadInt32();
					instance.prev_level = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PartnerExpUpdate obj2 = new SoulProtocol.PartnerExpUpdate();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					int num3 = source.ReadInt32();
					instance.cur_level = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PartnerExpUpdate obj3 = new SoulProtocol.PartnerExpUpdate();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					int num4 = source.ReadInt32();
					instance.exp = num4;
					break;
				}
				default: {
					if ((object)instance == null) {
						SoulProtocol.PartnerExpUpdate obj4 = new SoulProtocol.PartnerExpUpdate();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if ((object)instance == null) {
			SoulProtocol.PartnerExpUpdate obj5 = new SoulProtocol.PartnerExpUpdate();
			ProtoReader.NoteObject(obj5, source);
			instance = obj5;
		}
		return instance;
	}

	/// <summary>
	/// Scalar fields equal to 0 and a null or empty name are left out entirely, so a reader keeps
	/// its own starting values for them. Field 14 is the exception and is always written.
	/// </summary>
	private static void Write(SoulProtocol.PartnerInfoMsg instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(SoulProtocol.PartnerInfoMsg)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerInfoMsg), instance.GetType());
		}
		uint num = instance.id;
		if (num != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint num2 = instance.actorid;
		if (num2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num2, dest);
		}
		uint num3 = instance.level;
		if (num3 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num3, dest);
		}
		uint num4 = instance.exp;
		if (num4 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num4, dest);
		}
		string name = instance.name;
		// Both null and the empty string skip field 5, so after a round trip the two cases cannot
		// be told apart.
		if ((object)name != null && name != "") {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		uint num5 = instance.combat;
		if (num5 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num5, dest);
		}
		uint num6 = instance.career;
		if (num6 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num6, dest);
		}
		uint num7 = instance.speed;
		if (num7 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Varint, dest);
			ProtoWriter.WriteUInt32(num7, dest);
		}
		SoulProtocol.PActorAttr attr = instance.attr;
		// A null attr omits field 9; the reader then leaves attr as it was.
		if ((object)attr != null) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			// StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
			// it in once the PActorAttr writer has finished.
			SubItemToken token = ProtoWriter.StartSubItem(attr, dest);
			Write(attr, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Each weapon becomes its own field-10 record. A null list and an empty list both write
		// nothing.
		List<SoulProtocol.PartnerInfoMsg.Weapon> weapons = instance.weapons;
		if (weapons != null) {
			List<SoulProtocol.PartnerInfoMsg.Weapon>.Enumerator enumerator = weapons.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					SoulProtocol.PartnerInfoMsg.Weapon current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			} finally {
				((IDisposable)(object)enumerator).Dispose();
			}
		}
		// Souls follow the same pattern under field 11, one length-delimited record per element.
		List<SoulProtocol.PartnerInfoMsg.Soul> souls = instance.souls;
		if (souls != null) {
			List<SoulProtocol.PartnerInfoMsg.Soul>.Enumerator enumerator2 = souls.GetEnumerator();
			try {
				while (enumerator2.MoveNext()) {
					SoulProtocol.PartnerInfoMsg.Soul current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			} finally {
				((IDisposable)(object)enumerator2).Dispose();
			}
		}
		// train_count is signed, so a negative value is written as a ten-byte varint by
		// WriteInt32; zero is skipped.
		int train_count = instance.train_count;
		if (train_count != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Varint, dest);
			ProtoWriter.WriteInt32(train_count, dest);
		}
		SoulProtocol.PartnerInfoMsg.Model model = instance.model;
		if ((object)model != null) {
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem(model, dest);
			Write(model, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		// born is written unconditionally, so a zero value still appears on the wire, unlike the
		// zero-skipped fields above.
		int born = instance.born;
		ProtoWriter.WriteFieldHeader(14, WireType.Varint, dest);
		ProtoWriter.WriteInt32(born, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads fields in any order they arrive, regardless of the ascending order used by the writer.
	/// Each field number matches the one used in the Write overload for this type.
	/// </summary>
	private static SoulProtocol.PartnerInfoMsg Read(SoulProtocol.PartnerInfoMsg instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					uint num2 = source.ReadUInt32();
					instance.id = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj2 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					uint num3 = source.ReadUInt32();
					instance.actorid = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj3 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					uint num4 = source.ReadUInt32();
					instance.level = num4;
					break;
				}
				case 4: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj4 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					uint num5 = source.ReadUInt32();
					instance.exp = num5;
					break;
				}
				case 5: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj5 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj5, source);
						instance = obj5;
					}
					// A null result leaves the existing name in place.
					string text = source.ReadString();
					if (text != null) {
						instance.name = text;
					}
					break;
				}
				case 6: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj6 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj6, source);
						instance = obj6;
					}
					uint num6 = source.ReadUInt32();
					instance.combat = num6;
					break;
				}
				case 7: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj7 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj7, source);
						instance = obj7;
					}
					uint num7 = source.ReadUInt32();
					instance.career = num7;
					break;
				}
				case 8: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj8 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj8, source);
						instance = obj8;
					}
					uint num8 = source.ReadUInt32();
					instance.speed = num8;
					break;
				}
				case 9: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj9 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj9, source);
						instance = obj9;
					}
					SoulProtocol.PActorAttr pActorAttr = instance.attr;
					SubItemToken token = ProtoReader.StartSubItem(source);
					SoulProtocol.PActorAttr pActorAttr2 = Read(pActorAttr, source);
					ProtoReader.EndSubItem(token, source);
					SoulProtocol.PActorAttr pActorAttr3 = pActorAttr2;
					if ((object)pActorAttr3 != null) {
						instance.attr = pActorAttr3;
					}
					break;
				}
				case 10: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj10 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj10, source);
						instance = obj10;
					}
					// When the instance already holds a list, new weapons are appended to it, so
					// reading into a populated object accumulates entries.
					List<SoulProtocol.PartnerInfoMsg.Weapon> list = instance.weapons;
					if (list == null) {
						list = new List<SoulProtocol.PartnerInfoMsg.Weapon>();
					}
					// Adjacent field-10 records are read in one pass. A field-10 record that
					// appears after some other field re-enters this case and appends to the same
					// list.
					int fieldNumber = source.FieldNumber;
					do {
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						SoulProtocol.PartnerInfoMsg.Weapon item = Read((SoulProtocol.PartnerInfoMsg.Weapon)null, source);
						ProtoReader.EndSubItem(token2, source);
						list.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 11: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj11 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj11, source);
						instance = obj11;
					}
					// Souls are gathered exactly like weapons, keyed on field 11.
					List<SoulProtocol.PartnerInfoMsg.Soul> list2 = instance.souls;
					if (list2 == null) {
						list2 = new List<SoulProtocol.PartnerInfoMsg.Soul>();
					}
					int fieldNumber2 = source.FieldNumber;
					do {
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						SoulProtocol.PartnerInfoMsg.Soul item2 = Read((SoulProtocol.PartnerInfoMsg.Soul)null, source);
						ProtoReader.EndSubItem(token3, source);
						list2.Add(item2);
					} while (source.TryReadFieldHeader(fieldNumber2));
					break;
				}
				case 12: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj12 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj12, source);
						instance = obj12;
					}
					int num9 = source.ReadInt32();
					instance.train_count = num9;
					break;
				}
				case 13: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj13 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj13, source);
						instance = obj13;
					}
					// The existing model is handed to its Read overload. The returned object
					// replaces it only when it is non-null, which that overload always guarantees
					// by creating a default object.
					SoulProtocol.PartnerInfoMsg.Model model = instance.model;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					SoulProtocol.PartnerInfoMsg.Model model2 = Read(model, source);
					ProtoReader.EndSubItem(token4, source);
					SoulProtocol.PartnerInfoMsg.Model model3 = model2;
					if ((object)model3 != null) {
						instance.model = model3;
					}
					break;
				}
				case 14: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj14 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj14, source);
						instance = obj14;
					}
					// born is read as a signed varint, matching its unconditional WriteInt32 in
					// the writer.
					int num10 = source.ReadInt32();
					instance.born = num10;
					break;
				}
				default: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg obj15 = new SoulProtocol.PartnerInfoMsg();
						ProtoReader.NoteObject(obj15, source);
						instance = obj15;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if ((object)instance == null) {
			SoulProtocol.PartnerInfoMsg obj16 = new SoulProtocol.PartnerInfoMsg();
			ProtoReader.NoteObject(obj16, source);
			instance = obj16;
		}
		return instance;
	}

	/// <summary>
	/// theDefault and select are always written. Each package entry is written as its own unpacked
	/// varint under field 3; for package [5, 7] the output is header 3, 5, header 3, 7.
	/// </summary>
	private static void Write(SoulProtocol.PartnerInfoMsg.Model instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(SoulProtocol.PartnerInfoMsg.Model)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerInfoMsg.Model), instance.GetType());
		}
		uint @default = instance.theDefault;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(@default, dest);
		uint select = instance.select;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(select, dest);
		// A null package list writes no field 3 at all.
		List<uint> package = instance.package;
		if (package != null) {
			List<uint>.Enumerator enumerator = package.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					uint current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
					ProtoWriter.WriteUInt32(current, dest);
				}
			} finally {
				((IDisposable)(object)enumerator).Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static SoulProtocol.PartnerInfoMsg.Model Read(SoulProtocol.PartnerInfoMsg.Model instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Model obj = new SoulProtocol.PartnerInfoMsg.Model();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					uint num2 = source.ReadUInt32();
					instance.theDefault = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Model obj2 = new SoulProtocol.PartnerInfoMsg.Model();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					uint num3 = source.ReadUInt32();
					instance.select = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Model obj3 = new SoulProtocol.PartnerInfoMsg.Model();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					List<uint> list = instance.package;
					if (list == null) {
						list = new List<uint>();
					}
					// Both encodings are accepted. A length-delimited field 3 is a packed run of
					// varints, read until HasSubValue reports the sub-item is exhausted. For a
					// packed payload holding 5 and 7, two entries are added.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Varint, source)) {
							list.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, source);
					} else {
						int fieldNumber = source.FieldNumber;
						do {
							list.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				default: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Model obj4 = new SoulProtocol.PartnerInfoMsg.Model();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if ((object)instance == null) {
			SoulProtocol.PartnerInfoMsg.Model obj5 = new SoulProtocol.PartnerInfoMsg.Model();
			ProtoReader.NoteObject(obj5, source);
			instance = obj5;
		}
		return instance;
	}

	/// <summary>
	/// islock and pos are always written, while index is skipped when it equals -1, so -1 never
	/// appears on the wire.
	/// </summary>
	private static void Write(SoulProtocol.PartnerInfoMsg.Soul instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(SoulProtocol.PartnerInfoMsg.Soul)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerInfoMsg.Soul), instance.GetType());
		}
		uint islock = instance.islock;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(islock, dest);
		uint pos = instance.pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(pos, dest);
		int index = instance.index;
		// Any other index, including 0, is written. A negative value other than -1 is encoded by
		// WriteInt32 as a ten-byte varint.
		if (index != -1) {
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
			ProtoWriter.WriteInt32(index, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Because the writer skips index when it is -1, a Soul read without field 3 keeps whatever
	/// index the instance was created with.
	/// </summary>
	private static SoulProtocol.PartnerInfoMsg.Soul Read(SoulProtocol.PartnerInfoMsg.Soul instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Soul obj = new SoulProtocol.PartnerInfoMsg.Soul();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					uint num2 = source.ReadUInt32();
					instance.islock = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Soul obj2 = new SoulProtocol.PartnerInfoMsg.Soul();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					uint num3 = source.ReadUInt32();
					instance.pos = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Soul obj3 = new SoulProtocol.PartnerInfoMsg.Soul();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					// Read as a signed value so that negatives written by WriteInt32 come back
					// unchanged.
					int num4 = source.ReadInt32();
					instance.index = num4;
					break;
				}
				default: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Soul obj4 = new SoulProtocol.PartnerInfoMsg.Soul();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if ((object)instance == null) {
			SoulProtocol.PartnerInfoMsg.Soul obj5 = new SoulProtocol.PartnerInfoMsg.Soul();
			ProtoReader.NoteObject(obj5, source);
			instance = obj5;
		}
		return instance;
	}

	/// <summary>
	/// All three fields are written unconditionally, including zeros, in the order id, pos, level.
	/// </summary>
	private static void Write(SoulProtocol.PartnerInfoMsg.Weapon instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(SoulProtocol.PartnerInfoMsg.Weapon)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerInfoMsg.Weapon), instance.GetType());
		}
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(id, dest);
		uint pos = instance.pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(pos, dest);
		uint level = instance.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
		ProtoWriter.WriteUInt32(level, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Same lazy-creation and extension-data handling as the other readers; repeated scalar fields
	/// overwrite, so the last value on the wire is kept.
	/// </summary>
	private static SoulProtocol.PartnerInfoMsg.Weapon Read(SoulProtocol.PartnerInfoMsg.Weapon instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Weapon obj = new SoulProtocol.PartnerInfoMsg.Weapon();
						ProtoReader.NoteObject(obj, source);
						instance = obj;
					}
					uint num2 = source.ReadUInt32();
					instance.id = num2;
					break;
				}
				case 2: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Weapon obj2 = new SoulProtocol.PartnerInfoMsg.Weapon();
						ProtoReader.NoteObject(obj2, source);
						instance = obj2;
					}
					uint num3 = source.ReadUInt32();
					instance.pos = num3;
					break;
				}
				case 3: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Weapon obj3 = new SoulProtocol.PartnerInfoMsg.Weapon();
						ProtoReader.NoteObject(obj3, source);
						instance = obj3;
					}
					uint num4 = source.ReadUInt32();
					instance.level = num4;
					break;
				}
				default: {
					if ((object)instance == null) {
						SoulProtocol.PartnerInfoMsg.Weapon obj4 = new SoulProtocol.PartnerInfoMsg.Weapon();
						ProtoReader.NoteObject(obj4, source);
						instance = obj4;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if ((object)instance == null) {
			SoulProtocol.PartnerInfoMsg.Weapon obj5 = new SoulProtocol.PartnerInfoMsg.Weapon();
			ProtoReader.NoteObject(obj5, source);
			instance = obj5;
		}
		return instance;
	}

	/// <summary>
	/// The message has no known fields, so its body consists only of whatever extension data the
	/// instance carries, and is empty when there is none.
	/// </summary>
	private static void Write(SoulProtocol.PartnerInfoReq instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(SoulProtocol.PartnerInfoReq)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.PartnerInfoReq), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
