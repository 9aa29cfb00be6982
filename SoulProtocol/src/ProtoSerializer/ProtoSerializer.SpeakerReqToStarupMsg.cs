/*
 * Encodes and decodes nine protocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has one static Write overload and one
 * static Read overload in this partial serializer. Each Write emits its fields in ascending
 * field-number order and nests list elements as length-prefixed sub-messages, calling the element
 * type's Write overload between StartSubItem and EndSubItem. Each Read loops over field headers
 * until the reader reports 0, dispatching on the field number and creating the target object on
 * the first field it meets. Unknown field numbers are kept as extension data on read and emitted
 * again at the end of the matching Write, so fields this code does not know about survive a
 * decode-then-encode round trip.
 */
using System.Collections.Generic;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes the five SpeakerReq fields as numbers 1 to 5. Every field except a null nick is
  /// emitted, so the encoded size depends on the values and not on whether they were ever set.
  /// </summary>
  private static void Write(SoulProtocol.SpeakerReq value, ProtoBuf.ProtoWriter writer) {
    // An instance whose runtime type is a subclass throws here, because this overload writes only
    // the fields declared for SpeakerReq itself.
    if (value.GetType() != typeof (SoulProtocol.SpeakerReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.SpeakerReq), value.GetType());
    uint playerId = value.playerID;
    // The header packs field number and wire type into one varint, (1 << 3) | 0 = 0x08. A playerID
    // of 300 then follows as AC 02, so the whole field takes three bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(playerId, writer);
    string nick = value.nick;
    // A null nick writes nothing, so a reader merging into an existing object keeps that object's
    // nick.
    if (nick != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(nick, writer);
    }
    // Numeric fields are written even when zero. A negative lastSec written as an Int32 varint is
    // sign-extended and takes ten bytes on the wire.
    int lastSec = value.lastSec;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(lastSec, writer);
    int voiceId = value.voiceID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(voiceId, writer);
    int voiceSize = value.voiceSize;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(voiceSize, writer);
    // Unknown fields captured by the default case of Read are appended after the known ones, which
    // keeps them across a round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Merges fields into value when one is passed, otherwise builds a new SpeakerReq; either way the
  /// result is never null, even for an input with no fields.
  /// </summary>
  private static SoulProtocol.SpeakerReq Read(
    SoulProtocol.SpeakerReq value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. Fields may arrive in any order, and a scalar field that repeats overwrites the
    // earlier value.
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          // The object is created on whichever field comes first and registered with the reader
          // through NoteObject. Every case repeats this check because any field may be the first
          // one.
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          uint playerId = reader.ReadUInt32();
          value.playerID = playerId;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          string nick = reader.ReadString();
          // A null result leaves an existing nick untouched when merging into a passed-in value.
          if (nick != null)
            value.nick = nick;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          int lastSec = reader.ReadInt32();
          value.lastSec = lastSec;
          break;
        case 4:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          int voiceId = reader.ReadInt32();
          value.voiceID = voiceId;
          break;
        case 5:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          int voiceSize = reader.ReadInt32();
          value.voiceSize = voiceSize;
          break;
        // Unrecognised field numbers are stored on the object rather than discarded, so Write can
        // emit them again.
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    // Reached when the input held no fields at all: an empty message still decodes to a new
    // SpeakerReq rather than null.
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerReq(), reader);
    return value;
  }

  /// <summary>
  /// Same layout as the SpeakerReq writer for fields 1 to 5, with vipbadgelv added as field 6. The
  /// SpeakerReq reader would keep a field 6 as extension data instead of failing.
  /// </summary>
  private static void Write(SoulProtocol.SpeakerRsp value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.SpeakerRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.SpeakerRsp), value.GetType());
    uint playerId = value.playerID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(playerId, writer);
    string nick = value.nick;
    if (nick != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(nick, writer);
    }
    int lastSec = value.lastSec;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(lastSec, writer);
    int voiceId = value.voiceID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(voiceId, writer);
    int voiceSize = value.voiceSize;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(voiceSize, writer);
    // Written as an unsigned varint, so small values such as 5 take a single byte and are never
    // sign-extended.
    uint vipBadgeLevel = value.vipbadgelv;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(vipBadgeLevel, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Mirrors the SpeakerReq reader with an extra case for field 6. The target is created lazily and
  /// is never returned as null.
  /// </summary>
  private static SoulProtocol.SpeakerRsp Read(
    SoulProtocol.SpeakerRsp value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          uint playerId = reader.ReadUInt32();
          value.playerID = playerId;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          string nick = reader.ReadString();
          if (nick != null)
            value.nick = nick;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          int lastSec = reader.ReadInt32();
          value.lastSec = lastSec;
          break;
        case 4:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          int voiceId = reader.ReadInt32();
          value.voiceID = voiceId;
          break;
        case 5:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          int voiceSize = reader.ReadInt32();
          value.voiceSize = voiceSize;
          break;
        // Read as unsigned to match the WriteUInt32 call in the writer; reading it as signed would
        // change how large values decode.
        case 6:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          uint vipBadgeLevel = reader.ReadUInt32();
          value.vipbadgelv = vipBadgeLevel;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerRsp(), reader);
    return value;
  }

  /// <summary>
  /// Field numbers differ from the Speaker messages: here nick is field 1, id is 2, index is 3 and
  /// the byte payload is 4.
  /// </summary>
  private static void Write(SoulProtocol.SpeakerVoiceReq value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.SpeakerVoiceReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.SpeakerVoiceReq), value.GetType());
    string nick = value.nick;
    if (nick != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(nick, writer);
    }
    int id = value.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int index = value.index;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(index, writer);
    // The payload is length-delimited. A 3-byte array becomes header 0x22, length 03, then the
    // three bytes. A null array writes nothing.
    byte[] data = value.data;
    if (data != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(data, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the voice chunk request; strings and byte payloads keep the existing value when the
  /// reader returns null.
  /// </summary>
  private static SoulProtocol.SpeakerVoiceReq Read(
    SoulProtocol.SpeakerVoiceReq value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
          string nick = reader.ReadString();
          if (nick != null)
            value.nick = nick;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
          int id = reader.ReadInt32();
          value.id = id;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
          int index = reader.ReadInt32();
          value.index = index;
          break;
        case 4:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
          // AppendBytes joins the incoming bytes onto any existing value.data. A payload split
          // across several field-4 entries, or merged into a passed-in object, ends up
          // concatenated: 2 bytes already held plus 3 read gives 5.
          byte[] data = ProtoBuf.ProtoReader.AppendBytes(value.data, reader);
          if (data != null)
            value.data = data;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceReq(), reader);
    return value;
  }

  /// <summary>
  /// Carries id, index and data as fields 1 to 3 without a nick, so each field number is one lower
  /// than its counterpart in SpeakerVoiceReq.
  /// </summary>
  private static void Write(SoulProtocol.SpeakerVoiceRsp value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.SpeakerVoiceRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.SpeakerVoiceRsp), value.GetType());
    int id = value.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int index = value.index;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(index, writer);
    byte[] data = value.data;
    if (data != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(data, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the voice chunk response. Fields 1 to 3 must be read with these numbers and not with
  /// those of SpeakerVoiceReq.
  /// </summary>
  private static SoulProtocol.SpeakerVoiceRsp Read(
    SoulProtocol.SpeakerVoiceRsp value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceRsp(), reader);
          int id = reader.ReadInt32();
          value.id = id;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceRsp(), reader);
          int index = reader.ReadInt32();
          value.index = index;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceRsp(), reader);
          // As in the request reader, repeated field-3 entries are concatenated onto value.data
          // rather than replacing it.
          byte[] data = ProtoBuf.ProtoReader.AppendBytes(value.data, reader);
          if (data != null)
            value.data = data;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceRsp(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.SpeakerVoiceRsp(), reader);
    return value;
  }

  /// <summary>
  /// Each PStageInfo in stages is written as its own field-1 entry rather than as one packed block,
  /// so a list of three stages produces three field-1 headers.
  /// </summary>
  private static void Write(SoulProtocol.StageInfoMsg value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.StageInfoMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.StageInfoMsg), value.GetType());
    List<SoulProtocol.PStageInfo> stages = value.stages;
    if (stages != null) {
      foreach (SoulProtocol.PStageInfo stage in stages) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem opens the length-prefixed region for one stage and returns a token that the
        // matching EndSubItem must receive. The PStageInfo Write overload writes the body in
        // between, so these three calls must stay paired and in this order.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stage, writer);
        Write(stage, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // curStageId, practise_num and practise_max are always written, zero included.
    uint curStageId = value.curStageId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(curStageId, writer);
    int practiseNum = value.practise_num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(practiseNum, writer);
    int practiseMax = value.practise_max;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(practiseMax, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads stage info; the stage list in field 1 is handled by an inner loop that consumes adjacent
  /// entries in one pass.
  /// </summary>
  private static SoulProtocol.StageInfoMsg Read(
    SoulProtocol.StageInfoMsg value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
          // Starts from value.stages, or from a new list when that is null.
          List<SoulProtocol.PStageInfo> list = value.stages;
          if (list == null)
            list = new List<SoulProtocol.PStageInfo>();
          // The field number is saved so the inner loop can keep taking consecutive field-1
          // entries without returning to the outer switch.
          int fieldNumber = reader.FieldNumber;
          do {
            // StartSubItem limits the reader to this element's length. The PStageInfo Read
            // overload runs up to that limit, and EndSubItem returns the reader to the outer
            // message.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            SoulProtocol.PStageInfo stageInfo = Read((SoulProtocol.PStageInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // TryReadFieldHeader consumes the next header only when it carries the same field
            // number. For three adjacent stages the do-loop runs three times, and any other field
            // ends it and is read by the outer loop.
            list.Add(stageInfo);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
          uint curStageId = reader.ReadUInt32();
          value.curStageId = curStageId;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
          int practiseNum = reader.ReadInt32();
          value.practise_num = practiseNum;
          break;
        case 4:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
          int practiseMax = reader.ReadInt32();
          value.practise_max = practiseMax;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoMsg(), reader);
    return value;
  }

  /// <summary>
  /// The smallest message here: one unsigned enterId as field 1, always written, followed by any
  /// extension data.
  /// </summary>
  private static void Write(SoulProtocol.StageInfoReq value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.StageInfoReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.StageInfoReq), value.GetType());
    uint enterId = value.enterId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(enterId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// An input with no fields yields a new StageInfoReq with enterId left as constructed.
  /// </summary>
  private static SoulProtocol.StageInfoReq Read(
    SoulProtocol.StageInfoReq value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoReq(), reader);
          uint enterId = reader.ReadUInt32();
          value.enterId = enterId;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoReq(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageInfoReq(), reader);
    return value;
  }

  /// <summary>
  /// Serializes one reward entry. The StageRewardRsp writer calls this for each list element inside
  /// a sub-item.
  /// </summary>
  private static void Write(SoulProtocol.StageReward value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.StageReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.StageReward), value.GetType());
    string strType = value.str_type;
    if (strType != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(strType, writer);
    }
    // i_value is unsigned and is always written as a plain varint, zero included.
    uint iValue = value.i_value;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(iValue, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// The StageRewardRsp reader calls this with null for each element, so every element is a new
  /// StageReward created here.
  /// </summary>
  private static SoulProtocol.StageReward Read(
    SoulProtocol.StageReward value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageReward(), reader);
          string strType = reader.ReadString();
          if (strType != null)
            value.str_type = strType;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageReward(), reader);
          uint iValue = reader.ReadUInt32();
          value.i_value = iValue;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageReward(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageReward(), reader);
    return value;
  }

  /// <summary>
  /// Writes the reward list as repeated field-1 sub-messages, then an optional csvid as field 2.
  /// </summary>
  private static void Write(SoulProtocol.StageRewardRsp value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.StageRewardRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.StageRewardRsp), value.GetType());
    List<SoulProtocol.StageReward> items = value.items;
    if (items != null) {
      foreach (SoulProtocol.StageReward item in items) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unlike every other numeric field in this file, csvid is skipped when it is 0, so a reader
    // sees no field 2 and keeps its own value. A csvid of 7 is encoded in two bytes, 10 07.
    uint csvid = value.csvid;
    if (csvid != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(csvid, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the reward list and csvid; when no field 2 arrives, csvid keeps the value held by the
  /// target.
  /// </summary>
  private static SoulProtocol.StageRewardRsp Read(
    SoulProtocol.StageRewardRsp value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageRewardRsp(), reader);
          List<SoulProtocol.StageReward> list = value.items;
          if (list == null)
            list = new List<SoulProtocol.StageReward>();
          // Saved so that consecutive field-1 rewards are taken in one inner loop.
          int fieldNumber = reader.FieldNumber;
          do {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each reward is decoded inside its own sub-item bounds by the StageReward Read
            // overload, called with null so it builds a fresh instance.
            SoulProtocol.StageReward stageReward = Read((SoulProtocol.StageReward) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(stageReward);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageRewardRsp(), reader);
          uint csvid = reader.ReadUInt32();
          value.csvid = csvid;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageRewardRsp(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StageRewardRsp(), reader);
    return value;
  }

  /// <summary>
  /// Writes pos, level, the holes list and owner as fields 1 to 4. The holes entries sit between
  /// the two pairs of scalar fields on the wire.
  /// </summary>
  private static void Write(SoulProtocol.StarupMsg value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof (SoulProtocol.StarupMsg))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
        typeof (SoulProtocol.StarupMsg),
        value.GetType());
    int pos = value.pos;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
    int level = value.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    // Each Hole becomes a separate field-3 sub-message written by the Write overload for the
    // nested Hole type. A null list and an empty list produce the same bytes, so a reader cannot
    // tell them apart.
    List<SoulProtocol.StarupMsg.Hole> holes = value.holes;
    if (holes != null) {
      foreach (SoulProtocol.StarupMsg.Hole hole in holes) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token =
          ProtoBuf.ProtoWriter.StartSubItem(hole, writer);
        Write(hole, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }

    // owner is always written, zero and negative values included.
    int owner = value.owner;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
    ProtoBuf.ProtoWriter.WriteInt32(owner, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the star-up message; holes may arrive as several separated runs of field 3, each run
  /// read by the inner loop.
  /// </summary>
  private static SoulProtocol.StarupMsg Read(
    SoulProtocol.StarupMsg value,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
          int pos = reader.ReadInt32();
          value.pos = pos;
          break;
        case 2:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
          int level = reader.ReadInt32();
          value.level = level;
          break;
        case 3:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
          // Starts from value.holes or from a new list. A field-3 entry that is not adjacent to
          // the previous run enters this case again and starts again from value.holes.
          List<SoulProtocol.StarupMsg.Hole> list = value.holes;
          if (list == null)
            list = new List<SoulProtocol.StarupMsg.Hole>();
          int fieldNumber = reader.FieldNumber;
          do {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the Hole reader create each element itself, so no element is
            // shared with existing objects.
            SoulProtocol.StarupMsg.Hole hole =
              Read((SoulProtocol.StarupMsg.Hole) null,
                reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(hole);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 4:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
          // Read as a signed Int32, matching WriteInt32 in the writer, so negative owners decode
          // correctly.
          int owner = reader.ReadInt32();
          value.owner = owner;
          break;
        default:
          if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
          reader.AppendExtensionData(value);
          break;
      }
    }

    // With no fields in the input, a default StarupMsg is still returned, so callers never receive
    // null.
    if (value == null)
      ProtoBuf.ProtoReader.NoteObject(value = new SoulProtocol.StarupMsg(), reader);
    return value;
  }
}
