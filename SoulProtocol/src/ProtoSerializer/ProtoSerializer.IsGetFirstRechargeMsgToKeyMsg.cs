/*
 * Converts several game protocol messages to and from the protobuf wire format, with one
 * hand-written Write/Read pair per message type. Each Write rejects subclasses, emits the known
 * fields in field-number order, and then appends any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the reader returns zero, creates the target object only
 * when it first needs it, and registers that object with the reader. A Read never returns null.
 * Item calls the Item.Hole pair for each nested entry, and that nested entry is length-prefixed
 * between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using SoulProtocol;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Field 1 is written even when isGet is zero, so the receiver always sees an explicit value.
    /// After it come any extension fields that a previous Read kept on the object.
    /// </summary>
    private static void Write(SoulProtocol.IsGetFirstRechargeMsg a, ProtoBuf.ProtoWriter b) {
    	// The writer knows only this exact type's fields. A derived instance would lose its extra
    	// members without notice, so any subtype is rejected before anything is written.
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.IsGetFirstRechargeMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.IsGetFirstRechargeMsg), ((object)a).GetType());
    	}
    	uint num = a.isGet;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteUInt32(num, b);
    	// This goes after the known fields so that unknown fields taken in by Read are sent on
    	// again. A message can then pass through this code without losing fields it doesn't
    	// recognise.
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// The caller may pass an existing instance to merge into, or null. When a is null, an instance
    /// is built on the first field header, or at the end if the payload has no fields, so the
    /// result is never null.
    /// </summary>
    private static SoulProtocol.IsGetFirstRechargeMsg Read(SoulProtocol.IsGetFirstRechargeMsg a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		// Field numbers with no case are not dropped. They are stored as extension data on the
    		// object, which needs an instance first, and the matching Write sends them out again.
    		default:
    			if (a == null) {
    				SoulProtocol.IsGetFirstRechargeMsg obj2 = new SoulProtocol.IsGetFirstRechargeMsg();
    				// The new object is handed to the reader before any of its fields are filled.
    				// Reference tracking in the reader relies on knowing the instance at this
    				// point.
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.IsGetFirstRechargeMsg obj = new SoulProtocol.IsGetFirstRechargeMsg();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			uint num2 = b.ReadUInt32();
    			a.isGet = num2;
    			break;
    		}
    	}
    	// This covers an empty payload. ReadFieldHeader returns zero at once, so no case ran, and
    	// a fresh default object is created and registered here.
    	if (a == null) {
    		SoulProtocol.IsGetFirstRechargeMsg obj3 = new SoulProtocol.IsGetFirstRechargeMsg();
    		ProtoReader.NoteObject(obj3, b);
    		a = obj3;
    	}
    	return a;
    }
    /// <summary>
    /// Fields 1 to 4 are always written, even when zero. Fields 5 and 6 are left out when zero.
    /// Field 7 repeats once per hole, and its length-delimited nested messages are not packed.
    /// </summary>
    private static void Write(SoulProtocol.Item a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.Item)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Item), ((object)a).GetType());
    	}
    	Item e2 = a;
    	int num = e2.packageId;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num, b);
    	Item e3 = a;
    	int num2 = e3.itemType;
    	ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num2, b);
    	Item e4 = a;
    	int num3 = e4.amount;
    	ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num3, b);
    	Item e5 = a;
    	int num4 = e5.click;
    	ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num4, b);
    	Item e6 = a;
    	int num5 = e6.level;
    	// A zero level writes no bytes at all. The reader then never hits case 5 and leaves level
    	// at whatever the constructor set, so zero and absent look the same on the wire.
    	if (num5 != 0) {
    		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num5, b);
    	}
    	Item e7 = a;
    	int num6 = e7.holeNum;
    	if (num6 != 0) {
    		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num6, b);
    	}
    	Item e8 = a;
    	List<Item.Hole> list = e8.holes;
    	// A null list and an empty list both write nothing. For example, three holes produce three
    	// separate field-7 entries, each carrying its own header and length prefix.
    	if (list != null) {
    		foreach (Item.Hole hole in list) {
    			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
    			// The token from StartSubItem must be passed to the matching EndSubItem once the
    			// nested Hole is written. The pair is what gives the embedded message its length
    			// prefix.
    			SubItemToken obj = ProtoWriter.StartSubItem(hole, b);
    			Write(hole, b);
    			ProtoWriter.EndSubItem(obj, b);
    		}
    	}
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// This uses the same lazy creation and extension handling as the other Read methods. Fields 1
    /// to 6 are plain Int32 values, and field 7 collects nested Hole messages.
    /// </summary>
    private static SoulProtocol.Item Read(SoulProtocol.Item a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.Item obj8 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj8, b);
    				a = obj8;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.Item obj = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			// num doubles as a temporary here. This is harmless because the while condition
    			// reassigns it from ReadFieldHeader before the next switch.
    			num = (int)b.ReadInt32();
    			a.packageId = (int)num;
    			break;
    		case 2:
    			if (a == null) {
    				SoulProtocol.Item obj2 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			num = (int)b.ReadInt32();
    			a.itemType = (int)num;
    			break;
    		case 3:
    			if (a == null) {
    				SoulProtocol.Item obj3 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj3, b);
    				a = obj3;
    			}
    			num = (int)b.ReadInt32();
    			a.amount = (int)num;
    			break;
    		case 4:
    			if (a == null) {
    				SoulProtocol.Item obj4 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj4, b);
    				a = obj4;
    			}
    			num = (int)b.ReadInt32();
    			a.click = (int)num;
    			break;
    		case 5:
    			if (a == null) {
    				SoulProtocol.Item obj5 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj5, b);
    				a = obj5;
    			}
    			num = (int)b.ReadInt32();
    			a.level = (int)num;
    			break;
    		case 6:
    			if (a == null) {
    				SoulProtocol.Item obj6 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj6, b);
    				a = obj6;
    			}
    			num = (int)b.ReadInt32();
    			a.holeNum = (int)num;
    			break;
    		case 7:
    			if (a == null) {
    				SoulProtocol.Item obj7 = new SoulProtocol.Item();
    				ProtoReader.NoteObject(obj7, b);
    				a = obj7;
    			}
    			// Holes are added to the list already on the object, if there is one, so merging
    			// into an existing Item adds entries instead of replacing them.
    			Item e9 = a;
    			List<Item.Hole> list = e9.holes;
    			if (list == null) {
    				list = new List<Item.Hole>();
    			}
    			// The current field number is saved so that the do/while can keep consuming
    			// neighbouring entries with the same number. TryReadFieldHeader moves forward only
    			// when the next header is field 7 again. Otherwise it leaves that header for the
    			// outer loop.
    			num = b.FieldNumber;
    			do {
    				List<SoulProtocol.Item.Hole> list5 = list;
    				SubItemToken obj9 = ProtoReader.StartSubItem(b);
    				// Each nested Hole is read with a null target, so Read(Hole) builds a new
    				// instance. Start/EndSubItem keep it from reading past its own length prefix.
    				SoulProtocol.Item.Hole obj10 = Read((SoulProtocol.Item.Hole)(null), b);
    				ProtoReader.EndSubItem(obj9, b);
    				list5.Add(obj10);
    			} while (b.TryReadFieldHeader(num));
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.Item obj11 = new SoulProtocol.Item();
    		ProtoReader.NoteObject(obj11, b);
    		a = obj11;
    	}
    	return a;
    }
    /// <summary>
    /// Both fields of a hole are always written, zeros included, so a receiver can tell index 0 or
    /// id 0 apart from a missing value only by the header being there.
    /// </summary>
    private static void Write(SoulProtocol.Item.Hole a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.Item.Hole)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.Item.Hole), ((object)a).GetType());
    	}
    	Item.Hole e2 = a;
    	int num = e2.index;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num, b);
    	Item.Hole e3 = a;
    	int num2 = e3.id;
    	ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num2, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// This reads one nested Hole within the limits set by StartSubItem. When the sub-message ends,
    /// ReadFieldHeader returns zero and the loop stops.
    /// </summary>
    private static SoulProtocol.Item.Hole Read(SoulProtocol.Item.Hole a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.Item.Hole obj4 = new SoulProtocol.Item.Hole();
    				ProtoReader.NoteObject(obj4, b);
    				a = obj4;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.Item.Hole obj = new SoulProtocol.Item.Hole();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			num = (int)b.ReadInt32();
    			a.index = (int)num;
    			break;
    		case 2:
    			if (a == null) {
    				SoulProtocol.Item.Hole obj2 = new SoulProtocol.Item.Hole();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			num = (int)b.ReadInt32();
    			a.id = (int)num;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.Item.Hole obj3 = new SoulProtocol.Item.Hole();
    		ProtoReader.NoteObject(obj3, b);
    		a = obj3;
    	}
    	return a;
    }
    /// <summary>
    /// The only known field is remain, which is always written. A negative remain is stored as a
    /// sign-extended varint, which takes ten bytes on the wire.
    /// </summary>
    private static void Write(SoulProtocol.ItemToExpMsg a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.ItemToExpMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ItemToExpMsg), ((object)a).GetType());
    	}
    	ItemToExpMsg e2 = a;
    	int num = e2.remain;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    private static SoulProtocol.ItemToExpMsg Read(SoulProtocol.ItemToExpMsg a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.ItemToExpMsg obj3 = new SoulProtocol.ItemToExpMsg();
    				ProtoReader.NoteObject(obj3, b);
    				a = obj3;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.ItemToExpMsg obj = new SoulProtocol.ItemToExpMsg();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			num = (int)b.ReadInt32();
    			a.remain = (int)num;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.ItemToExpMsg obj2 = new SoulProtocol.ItemToExpMsg();
    		ProtoReader.NoteObject(obj2, b);
    		a = obj2;
    	}
    	return a;
    }
    /// <summary>
    /// The message has no known fields. Only extension data kept from an earlier read is written,
    /// so a fresh instance encodes to zero bytes.
    /// </summary>
    private static void Write(SoulProtocol.ItemToExpReq a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.ItemToExpReq)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ItemToExpReq), ((object)a).GetType());
    	}
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Every field header counts as unknown here, with no switch needed. Each one is stored as
    /// extension data, which keeps the contents when the message is passed on.
    /// </summary>
    private static SoulProtocol.ItemToExpReq Read(SoulProtocol.ItemToExpReq a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		if (a == null) {
    			SoulProtocol.ItemToExpReq obj = new SoulProtocol.ItemToExpReq();
    			ProtoReader.NoteObject(obj, b);
    			a = obj;
    		}
    		b.AppendExtensionData((ProtoBuf.IExtensible)a);
    	}
    	if (a == null) {
    		SoulProtocol.ItemToExpReq obj2 = new SoulProtocol.ItemToExpReq();
    		ProtoReader.NoteObject(obj2, b);
    		a = obj2;
    	}
    	return a;
    }
    /// <summary>
    /// id is always written. tid, level, scene and removeFriend are left out when zero, and name is
    /// left out when null or empty, so a message with only id set is a single field.
    /// </summary>
    private static void Write(SoulProtocol.JoinBlacklistMsg a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.JoinBlacklistMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.JoinBlacklistMsg), ((object)a).GetType());
    	}
    	JoinBlacklistMsg e2 = a;
    	uint num = e2.id;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteUInt32(num, b);
    	JoinBlacklistMsg e3 = a;
    	uint num2 = e3.tid;
    	if (num2 != 0) {
    		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num2, b);
    	}
    	JoinBlacklistMsg e4 = a;
    	uint num3 = e4.level;
    	if (num3 != 0) {
    		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num3, b);
    	}
    	JoinBlacklistMsg e5 = a;
    	string text = e5.name;
    	if (text != null) {
    		// Unlike JoinMeMsg and KeyMsg, an empty name is dropped as well as a null one. The
    		// reader then leaves name at its constructor value.
    		if (text != "") {
    			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
    			ProtoWriter.WriteString(text, b);
    		}
    	}
    	JoinBlacklistMsg e6 = a;
    	int num4 = e6.scene;
    	if (num4 != 0) {
    		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num4, b);
    	}
    	JoinBlacklistMsg e7 = a;
    	uint num5 = e7.removeFriend;
    	if (num5 != 0) {
    		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num5, b);
    	}
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// num2 is declared before the switch so that every unsigned case can share it. The signed
    /// scene field reuses num in the same way Item does.
    /// </summary>
    private static SoulProtocol.JoinBlacklistMsg Read(SoulProtocol.JoinBlacklistMsg a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		uint num2;
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj7 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj7, b);
    				a = obj7;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			num2 = (uint)b.ReadUInt32();
    			a.id = (uint)num2;
    			break;
    		case 2:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj2 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			num2 = (uint)b.ReadUInt32();
    			a.tid = (uint)num2;
    			break;
    		case 3:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj3 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj3, b);
    				a = obj3;
    			}
    			num2 = (uint)b.ReadUInt32();
    			a.level = (uint)num2;
    			break;
    		case 4:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj4 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj4, b);
    				a = obj4;
    			}
    			// A null result from ReadString leaves any existing name in place instead of
    			// clearing it.
    			string text = b.ReadString();
    			if (text != null) {
    				a.name = text;
    			}
    			break;
    		case 5:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj5 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj5, b);
    				a = obj5;
    			}
    			num = (int)b.ReadInt32();
    			a.scene = (int)num;
    			break;
    		case 6:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistMsg obj6 = new SoulProtocol.JoinBlacklistMsg();
    				ProtoReader.NoteObject(obj6, b);
    				a = obj6;
    			}
    			num2 = (uint)b.ReadUInt32();
    			a.removeFriend = (uint)num2;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.JoinBlacklistMsg obj8 = new SoulProtocol.JoinBlacklistMsg();
    		ProtoReader.NoteObject(obj8, b);
    		a = obj8;
    	}
    	return a;
    }
    /// <summary>
    /// The only known field is id, which is always written, zero included.
    /// </summary>
    private static void Write(SoulProtocol.JoinBlacklistReq a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.JoinBlacklistReq)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.JoinBlacklistReq), ((object)a).GetType());
    	}
    	JoinBlacklistReq e2 = a;
    	uint num = e2.id;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteUInt32(num, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    private static SoulProtocol.JoinBlacklistReq Read(SoulProtocol.JoinBlacklistReq a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistReq obj2 = new SoulProtocol.JoinBlacklistReq();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.JoinBlacklistReq obj = new SoulProtocol.JoinBlacklistReq();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			uint num2 = b.ReadUInt32();
    			a.id = num2;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.JoinBlacklistReq obj3 = new SoulProtocol.JoinBlacklistReq();
    		ProtoReader.NoteObject(obj3, b);
    		a = obj3;
    	}
    	return a;
    }
    /// <summary>
    /// result is always written. The other fields are left out when zero, or when null or empty for
    /// name. A negative result or scene is a sign-extended varint ten bytes long, because it is
    /// written as Int32.
    /// </summary>
    private static void Write(SoulProtocol.JoinFriendMsg a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.JoinFriendMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.JoinFriendMsg), ((object)a).GetType());
    	}
    	JoinFriendMsg e2 = a;
    	int num = e2.result;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num, b);
    	JoinFriendMsg e3 = a;
    	uint num2 = e3.id;
    	if (num2 != 0) {
    		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num2, b);
    	}
    	JoinFriendMsg e4 = a;
    	uint num3 = e4.tid;
    	if (num3 != 0) {
    		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num3, b);
    	}
    	JoinFriendMsg e5 = a;
    	uint num4 = e5.level;
    	if (num4 != 0) {
    		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    		ProtoWriter.WriteUInt32(num4, b);
    	}
    	JoinFriendMsg e6 = a;
    	string text = e6.name;
    	if (text != null) {
    		if (text != "") {
    			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
    			ProtoWriter.WriteString(text, b);
    		}
    	}
    	JoinFriendMsg e7 = a;
    	int num5 = e7.scene;
    	if (num5 != 0) {
    		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num5, b);
    	}
    	JoinFriendMsg e8 = a;
    	int num6 = e8.removeBlack;
    	if (num6 != 0) {
    		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num6, b);
    	}
    	JoinFriendMsg e9 = a;
    	int num7 = e9.friend_num;
    	if (num7 != 0) {
    		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
    		ProtoWriter.WriteInt32(num7, b);
    	}
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// num2 holds the signed fields and num3 the unsigned ones. Both are declared before the switch
    /// so that all cases can share them, and num stays the loop's field number.
    /// </summary>
    private static SoulProtocol.JoinFriendMsg Read(SoulProtocol.JoinFriendMsg a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		int num2;
    		uint num3;
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj13 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj13, b);
    				a = obj13;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			num2 = (int)b.ReadInt32();
    			a.result = (int)num2;
    			break;
    		case 2:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj2 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			num3 = (uint)b.ReadUInt32();
    			a.id = (uint)num3;
    			break;
    		case 3:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj3 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj3, b);
    				a = obj3;
    			}
    			num3 = (uint)b.ReadUInt32();
    			a.tid = (uint)num3;
    			break;
    		case 4:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj4 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj4, b);
    				a = obj4;
    			}
    			num3 = (uint)b.ReadUInt32();
    			a.level = (uint)num3;
    			break;
    		case 5:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj5 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj5, b);
    				a = obj5;
    			}
    			// A null string does not overwrite the current name. This matters when the caller
    			// passes an existing instance to merge into.
    			string text = b.ReadString();
    			if (text != null) {
    				a.name = text;
    			}
    			break;
    		case 6:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj6 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj6, b);
    				a = obj6;
    			}
    			num2 = (int)b.ReadInt32();
    			a.scene = (int)num2;
    			break;
    		case 7:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj7 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj7, b);
    				a = obj7;
    			}
    			num2 = (int)b.ReadInt32();
    			a.removeBlack = (int)num2;
    			break;
    		case 8:
    			if (a == null) {
    				SoulProtocol.JoinFriendMsg obj8 = new SoulProtocol.JoinFriendMsg();
    				ProtoReader.NoteObject(obj8, b);
    				a = obj8;
    			}
    			num2 = (int)b.ReadInt32();
    			a.friend_num = (int)num2;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.JoinFriendMsg obj14 = new SoulProtocol.JoinFriendMsg();
    		ProtoReader.NoteObject(obj14, b);
    		a = obj14;
    	}
    	return a;
    }
    /// <summary>
    /// The layout matches JoinBlacklistReq. A single unsigned id goes in field 1 and is always
    /// written.
    /// </summary>
    private static void Write(SoulProtocol.JoinFriendReq a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.JoinFriendReq)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.JoinFriendReq), ((object)a).GetType());
    	}
    	JoinFriendReq e2 = a;
    	uint num = e2.id;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteUInt32(num, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    private static SoulProtocol.JoinFriendReq Read(SoulProtocol.JoinFriendReq a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.JoinFriendReq obj2 = new SoulProtocol.JoinFriendReq();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.JoinFriendReq obj = new SoulProtocol.JoinFriendReq();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			uint num2 = b.ReadUInt32();
    			a.id = num2;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.JoinFriendReq obj3 = new SoulProtocol.JoinFriendReq();
    		ProtoReader.NoteObject(obj3, b);
    		a = obj3;
    	}
    	return a;
    }
    /// <summary>
    /// id and rate are always written. name is written whenever it is not null, so an empty string
    /// still sends a header followed by a zero length, unlike JoinFriendMsg and JoinBlacklistMsg.
    /// </summary>
    private static void Write(SoulProtocol.JoinMeMsg a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.JoinMeMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.JoinMeMsg), ((object)a).GetType());
    	}
    	JoinMeMsg e2 = a;
    	int num = e2.id;
    	ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num, b);
    	JoinMeMsg e3 = a;
    	string text = e3.name;
    	if (text != null) {
    		ProtoWriter.WriteFieldHeader(2, WireType.String, b);
    		ProtoWriter.WriteString(text, b);
    	}
    	JoinMeMsg e4 = a;
    	int num2 = e4.rate;
    	ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    	ProtoWriter.WriteInt32(num2, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Cases 1 and 3 share num2 for the signed values. A name that arrives more than once ends as
    /// the last value read, because each case 2 overwrites the one before.
    /// </summary>
    private static SoulProtocol.JoinMeMsg Read(SoulProtocol.JoinMeMsg a, ProtoBuf.ProtoReader b) {
    	int num;
    	while ((num = b.ReadFieldHeader()) > 0) {
    		int num2;
    		switch (num) {
    		default:
    			if (a == null) {
    				SoulProtocol.JoinMeMsg obj6 = new SoulProtocol.JoinMeMsg();
    				ProtoReader.NoteObject(obj6, b);
    				a = obj6;
    			}
    			b.AppendExtensionData((ProtoBuf.IExtensible)a);
    			break;
    		case 1:
    			if (a == null) {
    				SoulProtocol.JoinMeMsg obj = new SoulProtocol.JoinMeMsg();
    				ProtoReader.NoteObject(obj, b);
    				a = obj;
    			}
    			num2 = (int)b.ReadInt32();
    			a.id = (int)num2;
    			break;
    		case 2:
    			if (a == null) {
    				SoulProtocol.JoinMeMsg obj2 = new SoulProtocol.JoinMeMsg();
    				ProtoReader.NoteObject(obj2, b);
    				a = obj2;
    			}
    			string text = b.ReadString();
    			if (text != null) {
    				a.name = text;
    			}
    			break;
    		case 3:
    			if (a == null) {
    				SoulProtocol.JoinMeMsg obj3 = new SoulProtocol.JoinMeMsg();
    				ProtoReader.NoteObject(obj3, b);
    				a = obj3;
    			}
    			num2 = (int)b.ReadInt32();
    			a.rate = (int)num2;
    			break;
    		}
    	}
    	if (a == null) {
    		SoulProtocol.JoinMeMsg obj7 = new SoulProtocol.JoinMeMsg();
    		ProtoReader.NoteObject(obj7, b);
    		a = obj7;
    	}
    	return a;
    }
    /// <summary>
    /// key is written only when not null, and an empty key still writes a zero-length field.
    /// msgOrder is always written, so a KeyMsg always holds at least field 2.
    /// </summary>
    private static void Write(SoulProtocol.KeyMsg a, ProtoBuf.ProtoWriter b) {
    	if ((object)((object)a).GetType() != typeof(SoulProtocol.KeyMsg)) {
    		TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.KeyMsg), ((object)a).GetType());
    	}
    	KeyMsg e2 = a;
    	string text = e2.key;
    	if (text != null) {
    		ProtoWriter.WriteFieldHeader(1, WireType.String, b);
    		ProtoWriter.WriteString(text, b);
    	}
    	KeyMsg e3 = a;
    	uint num = e3.msgOrder;
    	ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    	ProtoWriter.WriteUInt32(num, b);
    	ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
}
