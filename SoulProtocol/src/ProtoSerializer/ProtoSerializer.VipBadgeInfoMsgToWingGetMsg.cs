/*
 * Serializes and deserializes the VIP badge, VIP info, VIP privilege, VIP level update, weapon
 * update and wing messages for the protobuf-net type model, as partial members of ProtoSerializer.
 * Each Write overload rejects subclasses, then emits its fields as numbered protobuf fields and
 * ends by appending any extension data the object carries. List fields are written as one
 * length-prefixed sub-message per element, using the element's own Write overload. Each Read
 * overload loops over field headers until the reader reports 0. It creates and registers the
 * target object when it first needs one, stores known field numbers, and passes unknown ones to
 * extension data so a later Write emits them again. Overloads are chosen by static parameter type,
 * which is why nested reads pass a typed null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Builds a VipBadge from the reader, merging into obj when one is passed in. Fields 1 and 2 are
  /// varint uint32 values for lv and active, and anything else is kept as extension data. A fresh
  /// instance is returned when the stream has no fields.
  /// </summary>
  private static SoulProtocol.VipBadgeInfoMsg.VipBadge Read(SoulProtocol.VipBadgeInfoMsg.VipBadge obj, ProtoReader proto) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. A field number that appears twice overwrites the earlier value, so the last one wins.
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          // The object is created only when a field arrives, and NoteObject registers it with the
          // reader before its fields are filled in. Each case repeats this because any field may
          // come first.
          if (obj == null) {
            SoulProtocol.VipBadgeInfoMsg.VipBadge tmp = new SoulProtocol.VipBadgeInfoMsg.VipBadge();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          // Varint read; for example, the bytes 0xAC 0x02 decode to 300 (0x2C + 2 * 128).
          uint uint32Value = proto.ReadUInt32();
          obj.lv = uint32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.VipBadgeInfoMsg.VipBadge tmp = new SoulProtocol.VipBadgeInfoMsg.VipBadge();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          // Reuses the variable declared in case 1, since C# switch sections share one scope for
          // locals; it is assigned here before use, so case 1 need not have run.
          uint32Value = proto.ReadUInt32();
          obj.active = uint32Value;
          break;
        // Unknown field numbers are kept on the object rather than discarded, so a Write of the
        // same object appends them back.
        default:
          if (obj == null) {
            SoulProtocol.VipBadgeInfoMsg.VipBadge tmp = new SoulProtocol.VipBadgeInfoMsg.VipBadge();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    // Reached when the stream had no fields at all, so an empty message still yields a default
    // instance rather than null.
    if (obj == null) {
      SoulProtocol.VipBadgeInfoMsg.VipBadge tmp = new SoulProtocol.VipBadgeInfoMsg.VipBadge();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes the single time field as field 1. The exact-type check throws for a subclass, because
  /// this overload only knows the fields of VipBadgeInfoReq.
  /// </summary>
  private static void Write(SoulProtocol.VipBadgeInfoReq obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipBadgeInfoReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeInfoReq), obj.GetType());
    uint tmp = obj.time;
    // A header for field 1 with the varint wire type encodes as the single tag byte 0x08 ((1 << 3)
    // | 0), and the value is written even when it is 0.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, proto);
    // Extension data collected during a Read is emitted last, after the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads field 1 into time, and stores every other field number as extension data.
  /// </summary>
  private static SoulProtocol.VipBadgeInfoReq Read(SoulProtocol.VipBadgeInfoReq obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipBadgeInfoReq tmp = new SoulProtocol.VipBadgeInfoReq();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint uint32Value = proto.ReadUInt32();
          obj.time = uint32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipBadgeInfoReq tmp = new SoulProtocol.VipBadgeInfoReq();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipBadgeInfoReq tmp = new SoulProtocol.VipBadgeInfoReq();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Same shape as the time request: lv is written as a field 1 varint, followed by any extension
  /// data.
  /// </summary>
  private static void Write(SoulProtocol.VipBadgeLvUdateMsg obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipBadgeLvUdateMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipBadgeLvUdateMsg), obj.GetType());
    uint tmp = obj.lv;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Mirror of the Write above, with field 1 filling lv.
  /// </summary>
  private static SoulProtocol.VipBadgeLvUdateMsg Read(SoulProtocol.VipBadgeLvUdateMsg obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipBadgeLvUdateMsg tmp = new SoulProtocol.VipBadgeLvUdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint uint32Value = proto.ReadUInt32();
          obj.lv = uint32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipBadgeLvUdateMsg tmp = new SoulProtocol.VipBadgeLvUdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipBadgeLvUdateMsg tmp = new SoulProtocol.VipBadgeLvUdateMsg();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// VipInfoReq has no known fields, so only its extension data is written; an object without any
  /// produces an empty message body.
  /// </summary>
  private static void Write(SoulProtocol.VipInfoReq obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipInfoReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipInfoReq), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// With no known fields there is no switch, so every header, whatever its number, is stored as
  /// extension data.
  /// </summary>
  private static SoulProtocol.VipInfoReq Read(SoulProtocol.VipInfoReq obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      if (obj == null) {
        SoulProtocol.VipInfoReq tmp = new SoulProtocol.VipInfoReq();
        global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
        obj = tmp;
      }
      // AppendExtensionData takes in the field's payload, which moves the reader on to the next
      // header.
      proto.AppendExtensionData(obj);
    }
    if (obj == null) {
      SoulProtocol.VipInfoReq tmp = new SoulProtocol.VipInfoReq();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes each privilege as its own field 1 entry. A null list and an empty list both write
  /// nothing, so the two cannot be told apart on the wire.
  /// </summary>
  private static void Write(SoulProtocol.VipPrilUpdateMsg obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipPrilUpdateMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipPrilUpdateMsg), obj.GetType());
    if(obj.pril != null) {
      List<SoulProtocol.VipPrilUpdateMsg.Pril> tmp = obj.pril;
      foreach(SoulProtocol.VipPrilUpdateMsg.Pril iter in tmp) {
         // WireType.String marks a length-prefixed payload; for field 1 the tag byte is 0x0A ((1
         // << 3) | 2).
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
         // StartSubItem and EndSubItem bracket the nested Write so the element's encoded length
         // can be placed before its bytes. The token must be passed back to close the same
         // sub-item.
         global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoWriter.StartSubItem(iter, proto);
         // Resolves to the Pril overload through the static type of iter.
         Write(iter, proto);
         global::ProtoBuf.ProtoWriter.EndSubItem(tmpGroup, proto);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads repeated field 1 as privilege sub-messages, and sends every other number to extension
  /// data.
  /// </summary>
  private static SoulProtocol.VipPrilUpdateMsg Read(SoulProtocol.VipPrilUpdateMsg obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipPrilUpdateMsg tmp = new SoulProtocol.VipPrilUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          // Elements are added to the list taken from obj.pril, or to a new list when that field
          // is null.
          List<SoulProtocol.VipPrilUpdateMsg.Pril> tmpList = obj.pril;
          if (tmpList == null) {
            tmpList = new List<SoulProtocol.VipPrilUpdateMsg.Pril>();
          }
          // The current field number is kept so the loop below can go on consuming elements while
          // the next header has the same number.
          int tmpNum = proto.FieldNumber;
          do {
            List<SoulProtocol.VipPrilUpdateMsg.Pril> tmpItemVal = tmpList;
            SoulProtocol.VipPrilUpdateMsg.Pril tmpItem;
            // StartSubItem limits the reader to this element's length prefix, so the nested Read's
            // header loop stops at the end of the element rather than the end of the message.
            global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoReader.StartSubItem(proto);
            // The null cast selects the Pril overload and makes it build a new element each time.
            tmpItem = Read((SoulProtocol.VipPrilUpdateMsg.Pril) null, proto);
            global::ProtoBuf.ProtoReader.EndSubItem(tmpGroup, proto);
            tmpItemVal.Add(tmpItem);
          } while (proto.TryReadFieldHeader(tmpNum));
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipPrilUpdateMsg tmp = new SoulProtocol.VipPrilUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipPrilUpdateMsg tmp = new SoulProtocol.VipPrilUpdateMsg();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes index and value as signed int32 varints in fields 1 and 2.
  /// </summary>
  private static void Write(SoulProtocol.VipPrilUpdateMsg.Pril obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipPrilUpdateMsg.Pril)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipPrilUpdateMsg.Pril), obj.GetType());
    int tmp = obj.index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    // WriteInt32 with the varint wire type sign-extends negative values, so -1 takes ten bytes on
    // the wire instead of one.
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, proto);
    int tmp2 = obj.value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads fields 1 and 2 into index and value. When called from the list reader above, obj is null
  /// and the reader is bounded by the element's sub-item.
  /// </summary>
  private static SoulProtocol.VipPrilUpdateMsg.Pril Read(SoulProtocol.VipPrilUpdateMsg.Pril obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipPrilUpdateMsg.Pril tmp = new SoulProtocol.VipPrilUpdateMsg.Pril();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          int int32Value = proto.ReadInt32();
          obj.index = int32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.VipPrilUpdateMsg.Pril tmp = new SoulProtocol.VipPrilUpdateMsg.Pril();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          int32Value = proto.ReadInt32();
          obj.value = int32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipPrilUpdateMsg.Pril tmp = new SoulProtocol.VipPrilUpdateMsg.Pril();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipPrilUpdateMsg.Pril tmp = new SoulProtocol.VipPrilUpdateMsg.Pril();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes a VIP update in field order. Level, exp and total are fields 1 to 3, and each reward is
  /// a length-prefixed field 4. Refresh_ui is field 5, reward_index is field 6 unless it is -1, and
  /// real_level is field 7, followed by any extension data.
  /// </summary>
  private static void Write(SoulProtocol.VipUpdateMsg obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipUpdateMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipUpdateMsg), obj.GetType());
    uint tmp = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, proto);
    uint tmp2 = obj.exp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, proto);
    uint tmp3 = obj.total;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp3, proto);
    // Rewards are written between fields 3 and 5, so the order on the wire follows the field
    // numbers.
    if(obj.reward != null) {
      List<SoulProtocol.VipUpdateMsg.Reward> tmp4 = obj.reward;
      foreach(SoulProtocol.VipUpdateMsg.Reward iter in tmp4) {
         // The tag byte for field 4 with the length-prefixed wire type is 0x22 ((4 << 3) | 2).
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, proto);
         global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoWriter.StartSubItem(iter, proto);
         Write(iter, proto);
         global::ProtoBuf.ProtoWriter.EndSubItem(tmpGroup, proto);
      }
    }
    uint tmp5 = obj.refresh_ui;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp5, proto);
    // -1 is the one value left out: with reward_index at -1 no field 6 is written, so a reader
    // gets nothing for it and keeps whatever value its object starts with. Any other value,
    // including 0, is written.
    int tmp6 = obj.reward_index;
    if(tmp6 != -1) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, proto);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, proto);
    }
    uint tmp7 = obj.real_level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp7, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads fields 1 to 7 into the matching members. Field 4 collects Reward sub-messages, field 6
  /// is a signed int32 and the others are uint32.
  /// </summary>
  private static SoulProtocol.VipUpdateMsg Read(SoulProtocol.VipUpdateMsg obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint uint32Value = proto.ReadUInt32();
          obj.level = uint32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.exp = uint32Value;
          break;
        case 3:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.total = uint32Value;
          break;
        case 4:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          List<SoulProtocol.VipUpdateMsg.Reward> tmpList = obj.reward;
          if (tmpList == null) {
            tmpList = new List<SoulProtocol.VipUpdateMsg.Reward>();
          }
          // Uses the same repeated-element scheme as the privilege list: consecutive field 4
          // headers are consumed here, one Reward sub-item each.
          int tmpNum = proto.FieldNumber;
          do {
            List<SoulProtocol.VipUpdateMsg.Reward> tmpItemVal = tmpList;
            SoulProtocol.VipUpdateMsg.Reward tmpItem;
            global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoReader.StartSubItem(proto);
            tmpItem = Read((SoulProtocol.VipUpdateMsg.Reward) null, proto);
            global::ProtoBuf.ProtoReader.EndSubItem(tmpGroup, proto);
            tmpItemVal.Add(tmpItem);
          } while (proto.TryReadFieldHeader(tmpNum));
          break;
        case 5:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.refresh_ui = uint32Value;
          break;
        case 6:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          // Field 6 is the only signed value in this message, and reading it as int32 turns the
          // ten-byte sign-extended form back into a negative number.
          int int32Value = proto.ReadInt32();
          obj.reward_index = int32Value;
          break;
        case 7:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.real_level = uint32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipUpdateMsg tmp = new SoulProtocol.VipUpdateMsg();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes level and state as varint fields 1 and 2 of one reward sub-message.
  /// </summary>
  private static void Write(SoulProtocol.VipUpdateMsg.Reward obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.VipUpdateMsg.Reward)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.VipUpdateMsg.Reward), obj.GetType());
    uint tmp = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, proto);
    uint tmp2 = obj.state;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads a Reward, mapping fields 1 and 2 to level and state.
  /// </summary>
  private static SoulProtocol.VipUpdateMsg.Reward Read(SoulProtocol.VipUpdateMsg.Reward obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg.Reward tmp = new SoulProtocol.VipUpdateMsg.Reward();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint uint32Value = proto.ReadUInt32();
          obj.level = uint32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg.Reward tmp = new SoulProtocol.VipUpdateMsg.Reward();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.state = uint32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.VipUpdateMsg.Reward tmp = new SoulProtocol.VipUpdateMsg.Reward();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.VipUpdateMsg.Reward tmp = new SoulProtocol.VipUpdateMsg.Reward();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes each weapon as a field 1 sub-message; a null list contributes nothing.
  /// </summary>
  private static void Write(SoulProtocol.WeaponUpdate obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.WeaponUpdate)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.WeaponUpdate), obj.GetType());
    if(obj.weapons != null) {
      List<SoulProtocol.WeaponUpdate.Weapon> tmp = obj.weapons;
      foreach(SoulProtocol.WeaponUpdate.Weapon iter in tmp) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
         global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoWriter.StartSubItem(iter, proto);
         Write(iter, proto);
         global::ProtoBuf.ProtoWriter.EndSubItem(tmpGroup, proto);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads repeated field 1 as Weapon sub-messages into the list from obj.weapons, or into a new
  /// list when that field is null.
  /// </summary>
  private static SoulProtocol.WeaponUpdate Read(SoulProtocol.WeaponUpdate obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.WeaponUpdate tmp = new SoulProtocol.WeaponUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          List<SoulProtocol.WeaponUpdate.Weapon> tmpList = obj.weapons;
          if (tmpList == null) {
            tmpList = new List<SoulProtocol.WeaponUpdate.Weapon>();
          }
          int tmpNum = proto.FieldNumber;
          do {
            List<SoulProtocol.WeaponUpdate.Weapon> tmpItemVal = tmpList;
            SoulProtocol.WeaponUpdate.Weapon tmpItem;
            global::ProtoBuf.SubItemToken tmpGroup = global::ProtoBuf.ProtoReader.StartSubItem(proto);
            // Calls the Weapon overload with null so that each element is a new object.
            tmpItem = Read((SoulProtocol.WeaponUpdate.Weapon) null, proto);
            global::ProtoBuf.ProtoReader.EndSubItem(tmpGroup, proto);
            tmpItemVal.Add(tmpItem);
          } while (proto.TryReadFieldHeader(tmpNum));
          break;
        default:
          if (obj == null) {
            SoulProtocol.WeaponUpdate tmp = new SoulProtocol.WeaponUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.WeaponUpdate tmp = new SoulProtocol.WeaponUpdate();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes slot, id and level as signed int32 varints in fields 1 to 3, always present even when
  /// zero.
  /// </summary>
  private static void Write(SoulProtocol.WeaponUpdate.Weapon obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.WeaponUpdate.Weapon)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.WeaponUpdate.Weapon), obj.GetType());
    int tmp = obj.slot;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, proto);
    int tmp2 = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, proto);
    int tmp3 = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads slot, id and level from fields 1 to 3. Headers that arrive out of order or more than
  /// once just overwrite the member.
  /// </summary>
  private static SoulProtocol.WeaponUpdate.Weapon Read(SoulProtocol.WeaponUpdate.Weapon obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.WeaponUpdate.Weapon tmp = new SoulProtocol.WeaponUpdate.Weapon();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          int int32Value = proto.ReadInt32();
          obj.slot = int32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.WeaponUpdate.Weapon tmp = new SoulProtocol.WeaponUpdate.Weapon();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          int32Value = proto.ReadInt32();
          obj.id = int32Value;
          break;
        case 3:
          if (obj == null) {
            SoulProtocol.WeaponUpdate.Weapon tmp = new SoulProtocol.WeaponUpdate.Weapon();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          int32Value = proto.ReadInt32();
          obj.level = int32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.WeaponUpdate.Weapon tmp = new SoulProtocol.WeaponUpdate.Weapon();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) {
      SoulProtocol.WeaponUpdate.Weapon tmp = new SoulProtocol.WeaponUpdate.Weapon();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes the six uint32 members of a wing message as fields 1 to 6 in order: exp, level, stage,
  /// showPro, days and times.
  /// </summary>
  private static void Write(SoulProtocol.WingGetMsg obj, ProtoWriter proto) {
    if (obj.GetType() != typeof(SoulProtocol.WingGetMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.WingGetMsg), obj.GetType());
    uint tmp = obj.exp;
    // Every field is written even when 0, so an all-default message still encodes six two-byte
    // pairs, for example 0x08 0x00 for exp.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, proto);
    uint tmp2 = obj.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp2, proto);
    uint tmp3 = obj.stage;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp3, proto);
    uint tmp4 = obj.showPro;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp4, proto);
    uint tmp5 = obj.days;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp5, proto);
    uint tmp6 = obj.times;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, proto);
    global::ProtoBuf.ProtoWriter.WriteUInt32(tmp6, proto);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, proto);
  }
  /// <summary>
  /// Reads the six wing fields and keeps any other field number as extension data.
  /// </summary>
  private static SoulProtocol.WingGetMsg Read(SoulProtocol.WingGetMsg obj, ProtoReader proto) {
    int fieldNumber;
    while ((fieldNumber = proto.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint uint32Value = proto.ReadUInt32();
          obj.exp = uint32Value;
          break;
        case 2:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.level = uint32Value;
          break;
        case 3:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.stage = uint32Value;
          break;
        case 4:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.showPro = uint32Value;
          break;
        case 5:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.days = uint32Value;
          break;
        case 6:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          uint32Value = proto.ReadUInt32();
          obj.times = uint32Value;
          break;
        default:
          if (obj == null) {
            SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
            obj = tmp;
          }
          proto.AppendExtensionData(obj);
          break;
      }
    }
    // An empty wing message returns a new instance whose members hold whatever its constructor
    // sets.
    if (obj == null) {
      SoulProtocol.WingGetMsg tmp = new SoulProtocol.WingGetMsg();
      global::ProtoBuf.ProtoReader.NoteObject(tmp, proto);
      obj = tmp;
    }
    return obj;
  }
}
