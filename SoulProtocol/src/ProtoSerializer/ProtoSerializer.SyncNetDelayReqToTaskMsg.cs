/*
 * Hand-written protobuf-net serialization routines for a set of protocol messages, one Write and
 * one Read per type, all static members of the partial ProtoSerializer model. Each Write first
 * rejects any runtime subtype, then emits the known fields in ascending field-number order, then
 * appends any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the reader reports zero. It creates the target instance lazily on the first field and registers
 * it with NoteObject, and it always returns a non-null instance, even for empty input. Nested
 * messages go through StartSubItem/EndSubItem around a call to the overload for the item type.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Field 1 (time) is written unconditionally as a varint, so a zero time still produces a header
  /// and one value byte on the wire.
  /// </summary>
  private static void Write(SoulProtocol.SyncNetDelayReq message, ProtoBuf.ProtoWriter writer) {
    // The check is exact-type, not assignability: a derived class throws through
    // ThrowUnexpectedSubtype instead of being written with only the base members.
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.SyncNetDelayReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SyncNetDelayReq), ((object)message).GetType());
    uint time = message.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
    // Unknown fields captured during an earlier Read are written back after the known fields, so
    // they survive a read-modify-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// A null message means "build a new instance"; a non-null one is merged into, with scalar fields
  /// overwritten by whatever the stream holds. ReadFieldHeader returns 0 at the end of the message
  /// or sub-item, which ends the loop.
  /// </summary>
  private static SoulProtocol.SyncNetDelayReq Read(SoulProtocol.SyncNetDelayReq message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field != 1) {
        // The instance is created only when a field arrives. NoteObject registers it with the
        // reader before any of its data is read, so the same object is the one returned.
        if((object)message == null) {SoulProtocol.SyncNetDelayReq created = new SoulProtocol.SyncNetDelayReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        // Unrecognized field numbers are stored in the extension data rather than skipped, which
        // is what lets Write re-emit them.
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.SyncNetDelayReq created = new SoulProtocol.SyncNetDelayReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      // If field 1 appears several times, each later value overwrites the earlier one, so the last
      // occurrence wins.
      uint time = reader.ReadUInt32();
      message.time = time;
    }
    // With no fields at all (an empty payload), a default instance is still created and
    // registered, so callers never receive null.
    if((object)message == null) { SoulProtocol.SyncNetDelayReq created = new SoulProtocol.SyncNetDelayReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The id is always written; each element of pro becomes its own length-delimited field 2. A null
  /// list and an empty list produce identical output: no field 2 at all.
  /// </summary>
  private static void Write(SoulProtocol.SynTaskProgress message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.SynTaskProgress)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.SynTaskProgress), ((object)message).GetType());
    int id = message.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    System.Collections.Generic.List<SoulProtocol.PTaskPro> pro = message.pro;
    if(pro != null) { System.Collections.Generic.List<SoulProtocol.PTaskPro> list = pro; foreach(SoulProtocol.PTaskPro item in list) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      // The token from StartSubItem must be handed back to EndSubItem, which closes the nested
      // message and fixes its length prefix; the nested Write must run between the two.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
      Write(item, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  private static SoulProtocol.SynTaskProgress Read(SoulProtocol.SynTaskProgress message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      int value;
      if(field != 1) {
        // The nested ifs act as a switch on the field number: anything other than 1 or 2 falls
        // through to the extension-data branch.
        if(field != 2) {
          if((object)message == null) {SoulProtocol.SynTaskProgress created = new SoulProtocol.SynTaskProgress(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
          reader.AppendExtensionData((ProtoBuf.IExtensible)message);
          continue;
        }
        if((object)message == null) {SoulProtocol.SynTaskProgress created = new SoulProtocol.SynTaskProgress(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        System.Collections.Generic.List<SoulProtocol.PTaskPro> list = message.pro;
        if(list == null) list = new System.Collections.Generic.List<SoulProtocol.PTaskPro>();
        // The current field number is saved so that TryReadFieldHeader keeps consuming consecutive
        // field-2 headers in this inner loop. Example: headers 2,2,2,1 read three items here, then
        // return to the outer loop for the id.
        value = reader.FieldNumber;
        do {
          System.Collections.Generic.List<SoulProtocol.PTaskPro> target = list;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing null makes each nested Read build a fresh PTaskPro, so every occurrence
          // becomes a separate list element.
          SoulProtocol.PTaskPro item = Read((SoulProtocol.PTaskPro)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // Items are added in stream order, so the element order written by Write is kept.
          target.Add(item);
        } while (reader.TryReadFieldHeader(value));
        continue;
      }
      if((object)message == null) {SoulProtocol.SynTaskProgress created = new SoulProtocol.SynTaskProgress(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      // Field 1 is decoded as a signed 32-bit varint into id, mirroring WriteInt32 in the Write
      // overload above.
      value = reader.ReadInt32();
      message.id = value;
    }
    if((object)message == null) { SoulProtocol.SynTaskProgress created = new SoulProtocol.SynTaskProgress(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The pos value is always written as field 1, zero included; there are no other known fields.
  /// </summary>
  private static void Write(SoulProtocol.TakeDownSoulMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TakeDownSoulMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TakeDownSoulMsg), ((object)message).GetType());
    int pos = message.pos;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Same read pattern as the other single-field messages: field 1 sets pos (last occurrence wins),
  /// and everything else goes to extension data.
  /// </summary>
  private static SoulProtocol.TakeDownSoulMsg Read(SoulProtocol.TakeDownSoulMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field != 1) {
        if((object)message == null) {SoulProtocol.TakeDownSoulMsg created = new SoulProtocol.TakeDownSoulMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.TakeDownSoulMsg created = new SoulProtocol.TakeDownSoulMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      int pos = reader.ReadInt32();
      message.pos = pos;
    }
    if((object)message == null) { SoulProtocol.TakeDownSoulMsg created = new SoulProtocol.TakeDownSoulMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// Same wire layout as TakeDownSoulMsg: pos as an always-written varint field 1.
  /// </summary>
  private static void Write(SoulProtocol.TakeDownSoulReq message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TakeDownSoulReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TakeDownSoulReq), ((object)message).GetType());
    int pos = message.pos;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Field 1 fills pos; other fields are preserved as extension data, and empty input still yields
  /// a new instance.
  /// </summary>
  private static SoulProtocol.TakeDownSoulReq Read(SoulProtocol.TakeDownSoulReq message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field != 1) {
        if((object)message == null) {SoulProtocol.TakeDownSoulReq created = new SoulProtocol.TakeDownSoulReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.TakeDownSoulReq created = new SoulProtocol.TakeDownSoulReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      int pos = reader.ReadInt32();
      message.pos = pos;
    }
    if((object)message == null) { SoulProtocol.TakeDownSoulReq created = new SoulProtocol.TakeDownSoulReq(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// Every talker is written as its own length-delimited field 1 through the TalkSingleMsg Write; a
  /// null talkers list writes nothing.
  /// </summary>
  private static void Write(SoulProtocol.TalkListMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TalkListMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TalkListMsg), ((object)message).GetType());
    System.Collections.Generic.List<SoulProtocol.TalkSingleMsg> talkers = message.talkers;
    if(talkers != null) { System.Collections.Generic.List<SoulProtocol.TalkSingleMsg> list = talkers; foreach(SoulProtocol.TalkSingleMsg item in list) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
      Write(item, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Field 1 is the only known field; its occurrences are read as nested TalkSingleMsg items.
  /// </summary>
  private static SoulProtocol.TalkListMsg Read(SoulProtocol.TalkListMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      int number;
      if(field != 1) {
        if((object)message == null) {SoulProtocol.TalkListMsg created = new SoulProtocol.TalkListMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.TalkListMsg created = new SoulProtocol.TalkListMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      System.Collections.Generic.List<SoulProtocol.TalkSingleMsg> list = message.talkers;
      if(list == null) list = new System.Collections.Generic.List<SoulProtocol.TalkSingleMsg>();
      // Holding the field number lets a run of adjacent field-1 entries be read in one pass. A
      // later, non-adjacent field 1 re-enters this branch and continues with the same list
      // variable lookup.
      number = reader.FieldNumber;
      do {
        System.Collections.Generic.List<SoulProtocol.TalkSingleMsg> target = list;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        // Each entry is read into a new TalkSingleMsg because null is passed as the existing
        // instance.
        SoulProtocol.TalkSingleMsg item = Read((SoulProtocol.TalkSingleMsg)null, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        target.Add(item);
      } while (reader.TryReadFieldHeader(number));
    }
    if((object)message == null) { SoulProtocol.TalkListMsg created = new SoulProtocol.TalkListMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The strings nick and txt are written only when non-null. The timestamp-like t is always
  /// written, while fields 4 to 7 are written only when non-zero. Example: toid = 0 omits field 5
  /// entirely, so a reader merging into an existing instance leaves its toid unchanged.
  /// </summary>
  private static void Write(SoulProtocol.TalkSingleMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TalkSingleMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TalkSingleMsg), ((object)message).GetType());
    string nick = message.nick;
    if(nick != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(nick, writer);
    }
    string txt = message.txt;
    if(txt != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(txt, writer);
    }
    uint t = message.t;
    // Unlike fields 4 to 7, t has no zero check, so a value of 0 is still sent as header 3
    // followed by a single zero byte.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(t, writer);
    uint id = message.id;
    if(id != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }
    uint toid = message.toid;
    if(toid != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(toid, writer); }
    uint vipbadgelv = message.vipbadgelv;
    if(vipbadgelv != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(vipbadgelv, writer); }
    uint tovipbadgelv = message.tovipbadgelv;
    if(tovipbadgelv != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(tovipbadgelv, writer); }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// The nested ifs test field numbers 1 through 7 from the outside in. Each branch creates the
  /// instance if needed, reads one value and continues the loop; unmatched numbers become extension
  /// data.
  /// </summary>
  private static SoulProtocol.TalkSingleMsg Read(SoulProtocol.TalkSingleMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      string text; uint number;
      if(field != 1) {
        if(field != 2) {
          if(field != 3) {
            if(field != 4) {
              if(field != 5) {
                if(field != 6) {
                  if(field != 7) {
                    if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    continue;
                  }
                  if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
                  // Fields 3 to 7 are all unsigned 32-bit varints, matching the WriteUInt32 calls
                  // in the Write overload.
                  number = reader.ReadUInt32();
                  message.tovipbadgelv = number;
                  continue;
                }
                if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
                number = reader.ReadUInt32();
                message.vipbadgelv = number;
                continue;
              }
              if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
              number = reader.ReadUInt32();
              message.toid = number;
              continue;
            }
            if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
            number = reader.ReadUInt32();
            message.id = number;
            continue;
          }
          if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
          number = reader.ReadUInt32();
          message.t = number;
          continue;
        }
        if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        text = reader.ReadString();
        // The result is assigned only when it is non-null, so txt otherwise keeps its previous
        // value.
        if(text != null) message.txt = text;
        continue;
      }
      if((object)message == null) {SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      text = reader.ReadString();
      // Field 1 is handled last because the nested ifs peel off every other number first; a
      // non-null string replaces nick.
      if(text != null) message.nick = text;
    }
    if((object)message == null) { SoulProtocol.TalkSingleMsg created = new SoulProtocol.TalkSingleMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The indexes are written unpacked: every uint gets its own field-1 header and varint. Three
  /// indexes therefore cost three headers, and a null or empty list writes nothing.
  /// </summary>
  private static void Write(SoulProtocol.TargetUpdateMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TargetUpdateMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TargetUpdateMsg), ((object)message).GetType());
    System.Collections.Generic.List<uint> targetsIndex = message.targetsIndex;
    if(targetsIndex != null) { System.Collections.Generic.List<uint> list = targetsIndex; foreach(uint index in list) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(index, writer);
    } }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// The reader accepts field 1 in both repeated encodings, unpacked and packed, so either form
  /// decodes into the same sequence of values.
  /// </summary>
  private static SoulProtocol.TargetUpdateMsg Read(SoulProtocol.TargetUpdateMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      uint index;
      if(field != 1) {
        if((object)message == null) {SoulProtocol.TargetUpdateMsg created = new SoulProtocol.TargetUpdateMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.TargetUpdateMsg created = new SoulProtocol.TargetUpdateMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      System.Collections.Generic.List<uint> list = message.targetsIndex;
      if(list == null) list = new System.Collections.Generic.List<uint>();
      // A non-length-delimited wire type means the unpacked form. Values are read one per header
      // while the next header is still field 1.
      if(reader.WireType != ProtoBuf.WireType.String) { int number = reader.FieldNumber;
        do {
          index = reader.ReadUInt32();
          list.Add(index);
        } while (reader.TryReadFieldHeader(number)); }
      else {
        // A length-delimited field 1 is the packed form: one header, then a byte block of
        // concatenated varints. HasSubValue loops until that block is used up. Example: a block
        // holding three varints adds three values.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
          index = reader.ReadUInt32();
          list.Add(index);
        }
        // EndSubItem closes the packed block and must pair with the StartSubItem token, or the
        // reader's position would be wrong for the next field.
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
      }
    }
    if((object)message == null) { SoulProtocol.TargetUpdateMsg created = new SoulProtocol.TargetUpdateMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// Both id (signed, field 1) and time (unsigned, field 2) are always written, zeros included.
  /// </summary>
  private static void Write(SoulProtocol.TaskAcceptMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TaskAcceptMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TaskAcceptMsg), ((object)message).GetType());
    int id = message.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    uint time = message.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Field 1 fills id and field 2 fills time, each with last occurrence winning; other fields go to
  /// extension data.
  /// </summary>
  private static SoulProtocol.TaskAcceptMsg Read(SoulProtocol.TaskAcceptMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field != 1) {
        if(field != 2) {
          if((object)message == null) {SoulProtocol.TaskAcceptMsg created = new SoulProtocol.TaskAcceptMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
          reader.AppendExtensionData((ProtoBuf.IExtensible)message);
          continue;
        }
        if((object)message == null) {SoulProtocol.TaskAcceptMsg created = new SoulProtocol.TaskAcceptMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        uint time = reader.ReadUInt32();
        message.time = time;
        continue;
      }
      if((object)message == null) {SoulProtocol.TaskAcceptMsg created = new SoulProtocol.TaskAcceptMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      int id = reader.ReadInt32();
      message.id = id;
    }
    if((object)message == null) { SoulProtocol.TaskAcceptMsg created = new SoulProtocol.TaskAcceptMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// Only id is known, and it is always written as a signed varint field 1.
  /// </summary>
  private static void Write(SoulProtocol.TaskDoneMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TaskDoneMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TaskDoneMsg), ((object)message).GetType());
    int id = message.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Field 1 sets id; all other fields are kept as extension data, and empty input yields a fresh
  /// instance.
  /// </summary>
  private static SoulProtocol.TaskDoneMsg Read(SoulProtocol.TaskDoneMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      if(field != 1) {
        if((object)message == null) {SoulProtocol.TaskDoneMsg created = new SoulProtocol.TaskDoneMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
        continue;
      }
      if((object)message == null) {SoulProtocol.TaskDoneMsg created = new SoulProtocol.TaskDoneMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      int id = reader.ReadInt32();
      message.id = id;
    }
    if((object)message == null) { SoulProtocol.TaskDoneMsg created = new SoulProtocol.TaskDoneMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The id and state fields are always written, while time (field 3) is sent only when non-zero. A
  /// zero time is therefore indistinguishable from an absent one on the reading side.
  /// </summary>
  private static void Write(SoulProtocol.TaskFailMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TaskFailMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TaskFailMsg), ((object)message).GetType());
    int id = message.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int state = message.state;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(state, writer);
    uint time = message.time;
    if(time != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(time, writer); }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
  /// <summary>
  /// Field numbers 1, 2 and 3 map to id, state and time; the two signed fields share the local
  /// value, while time uses its own unsigned local.
  /// </summary>
  private static SoulProtocol.TaskFailMsg Read(SoulProtocol.TaskFailMsg message, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) {
      int value; uint time;
      if(field != 1) {
        if(field != 2) {
          if(field != 3) {
            if((object)message == null) {SoulProtocol.TaskFailMsg created = new SoulProtocol.TaskFailMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
            reader.AppendExtensionData((ProtoBuf.IExtensible)message);
            continue;
          }
          if((object)message == null) {SoulProtocol.TaskFailMsg created = new SoulProtocol.TaskFailMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
          // This branch runs only when field 3 was sent, so a message written with time 0 leaves
          // time as it already was.
          time = reader.ReadUInt32();
          message.time = time;
          continue;
        }
        if((object)message == null) {SoulProtocol.TaskFailMsg created = new SoulProtocol.TaskFailMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
        value = reader.ReadInt32();
        message.state = value;
        continue;
      }
      if((object)message == null) {SoulProtocol.TaskFailMsg created = new SoulProtocol.TaskFailMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created;}
      value = reader.ReadInt32();
      message.id = value;
    }
    if((object)message == null) { SoulProtocol.TaskFailMsg created = new SoulProtocol.TaskFailMsg(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
    return message;
  }
  /// <summary>
  /// The fields are written in order 1 to 10. Sections and the side and today task lists are
  /// repeated nested messages. The main and target_task tasks are optional nested messages written
  /// only when non-null. The func and guide lists are unpacked repeated int32 fields. The fields
  /// cur_level, purgatory_csvid and level_state are written only when non-zero.
  /// </summary>
  private static void Write(SoulProtocol.TaskMsg message, ProtoBuf.ProtoWriter writer) {
    if((object)((object)message).GetType() != (object)typeof(SoulProtocol.TaskMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.TaskMsg), ((object)message).GetType());
    System.Collections.Generic.List<SoulProtocol.PSection> sections = message.section;
    if(sections != null) { System.Collections.Generic.List<SoulProtocol.PSection> sectionList = sections; foreach(SoulProtocol.PSection section in sectionList) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      // Each section is length-prefixed through its own StartSubItem/EndSubItem pair, so the
      // nested PSection Write sees a fresh sub-message scope.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(section, writer);
      Write(section, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } }
    SoulProtocol.PTask main = message.main;
    if(main != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(main, writer);
      Write(main, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    System.Collections.Generic.List<SoulProtocol.PTask> side = message.side;
    // The side and today lists share the PTask Write, but they are told apart on the wire only by
    // their field numbers, 3 and 4.
    if(side != null) { System.Collections.Generic.List<SoulProtocol.PTask> taskList = side; foreach(SoulProtocol.PTask task in taskList) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(task, writer);
      Write(task, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } }
    System.Collections.Generic.List<SoulProtocol.PTask> today = message.today;
    if(today != null) { System.Collections.Generic.List<SoulProtocol.PTask> taskList = today; foreach(SoulProtocol.PTask task in taskList) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(task, writer);
      Write(task, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } }
    System.Collections.Generic.List<int> func = message.func;
    if(func != null) { System.Collections.Generic.List<int> idList = func; foreach(int id in idList) {
      // Each func id is written with its own field-5 header. Under the standard int32 varint rule,
      // a negative id takes ten bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    } }
    System.Collections.Generic.List<int> guide = message.guide;
    if(guide != null) { System.Collections.Generic.List<int> idList = guide; foreach(int id in idList) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    } }
    int curLevel = message.cur_level;
    // Zero is skipped here, so a zero cur_level and an absent one read back identically.
    if(curLevel != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(curLevel, writer); }
    SoulProtocol.PTask targetTask = message.target_task;
    // A null target_task writes no field 8 at all rather than an empty sub-message.
    if(targetTask != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(targetTask, writer);
      Write(targetTask, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    uint purgatoryCsvid = message.purgatory_csvid;
    if(purgatoryCsvid != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(purgatoryCsvid, writer); }
    int levelState = message.level_state;
    if(levelState != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(levelState, writer); }
    // Unknown fields kept from an earlier read are appended after field 10, so they follow every
    // known field in the output.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
  }
}
