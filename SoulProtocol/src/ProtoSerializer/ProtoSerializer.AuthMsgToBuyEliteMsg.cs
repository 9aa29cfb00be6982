/*
 * Converts a set of message classes to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers until the reader reports the end
 * of the current message. It sends known field numbers to typed reads and keeps anything else as
 * extension data on the instance. Each Write first rejects subclasses, then writes fields in
 * ascending number order, each with its header and wire type, and appends extension data last.
 * Nested messages go through StartSubItem/EndSubItem and call the overload of Read or Write in
 * this partial class whose parameter type matches, so the calls recurse through the message tree.
 */
using SoulProtocol;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills the given RoleList, or a new one when instance is null. It returns the instance even
  /// when the stream holds no fields at all, so callers never get null back.
  /// </summary>
  private static AuthMsg.RoleList Read(AuthMsg.RoleList instance, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns zero or less at the end of the message or of the enclosing sub-item,
    // which ends the loop. Inside a nested read, that end is the length bound that StartSubItem
    // set.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created only when the first field arrives, and it is registered with the
          // reader through NoteObject right away, before any nested read can run. The same lazy
          // block is repeated in every case because it is not known in advance which field comes
          // first.
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          int id = source.ReadInt32();
          instance.id = id;
          continue;
        case 2:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          string nick = source.ReadString();
          // A null string leaves nick unchanged, so an earlier value is not wiped out.
          if (nick != null)
          {
            instance.nick = nick;
            continue;
          }
          continue;
        case 3:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          int level = source.ReadInt32();
          instance.level = level;
          continue;
        case 4:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          int career = source.ReadInt32();
          instance.career = career;
          continue;
        case 5:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          uint suit = source.ReadUInt32();
          instance.suit = suit;
          continue;
        case 6:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          // The current avatar is passed as the instance argument to the PAvatar overload,
          // following the same pattern this file's readers use when handed a non-null instance to
          // fill.
          PAvatar avatar = instance.avatar;
          // StartSubItem limits the reader to the length-prefixed bytes of the nested message.
          // EndSubItem must be called with the same token, or the outer loop would read from the
          // wrong position.
          SubItemToken token = ProtoReader.StartSubItem(source);
          PAvatar readAvatar = ProtoSerializer.Read(avatar, source);
          ProtoReader.EndSubItem(token, source);
          PAvatar result = readAvatar;
          // Only a non-null result replaces the avatar field.
          if (result != null)
          {
            instance.avatar = result;
            continue;
          }
          continue;
        case 7:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          uint delRemainTime = source.ReadUInt32();
          instance.del_remain_time = delRemainTime;
          continue;
        // Unknown field numbers are stored through IExtensible, so a Write of the same object can
        // send them back out with AppendExtensionData.
        default:
          if (instance == null)
          {
            AuthMsg.RoleList roleList = new AuthMsg.RoleList();
            ProtoReader.NoteObject((object) roleList, source);
            instance = roleList;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    // This is reached with a null instance only when no field header was read, for example on an
    // empty sub-message. A fresh RoleList is returned in that case.
    if (instance == null)
    {
      AuthMsg.RoleList roleList = new AuthMsg.RoleList();
      ProtoReader.NoteObject((object) roleList, source);
      instance = roleList;
    }
    return instance;
  }

  /// <summary>
  /// Writes token as field 1, with wire type String, only when it is not null. It writes serverId
  /// as field 2 every time, even when it is zero, then appends any stored unknown fields.
  /// </summary>
  private static void Write(AuthReq instance, ProtoWriter dest)
  {
    // This writer knows only AuthReq's own fields. A derived type would lose its extra members, so
    // ThrowUnexpectedSubtype throws instead.
    if (instance.GetType() != typeof (AuthReq))
      TypeModel.ThrowUnexpectedSubtype(typeof (AuthReq), instance.GetType());
    string token = instance.token;
    if (token != null)
    {
      // The header is the field number shifted left by three bits, OR'd with the wire type. For
      // field 1 with wire type String (2), that gives 1<<3|2 = 10.
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(token, dest);
    }
    int serverId = instance.serverId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(serverId, dest);
    // Extension data goes after the known fields, so unknown fields read earlier go back out in
    // the same message.
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Follows the same lazy-create, switch and extension pattern as the RoleList reader. A null
  /// token read leaves the existing token in place.
  /// </summary>
  private static AuthReq Read(AuthReq instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            AuthReq authReq = new AuthReq();
            ProtoReader.NoteObject((object) authReq, source);
            instance = authReq;
          }
          string token = source.ReadString();
          if (token != null)
          {
            instance.token = token;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
          {
            AuthReq authReq = new AuthReq();
            ProtoReader.NoteObject((object) authReq, source);
            instance = authReq;
          }
          int serverId = source.ReadInt32();
          instance.serverId = serverId;
          continue;
        default:
          if (instance == null)
          {
            AuthReq authReq = new AuthReq();
            ProtoReader.NoteObject((object) authReq, source);
            instance = authReq;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      AuthReq authReq = new AuthReq();
      ProtoReader.NoteObject((object) authReq, source);
      instance = authReq;
    }
    return instance;
  }

  /// <summary>
  /// Writes each entry of blacks as its own field 1 record, each a length-prefixed sub-message, not
  /// a packed block. A null list or an empty list writes nothing for field 1.
  /// </summary>
  private static void Write(BlackListMsg instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BlackListMsg))
      TypeModel.ThrowUnexpectedSubtype(typeof (BlackListMsg), instance.GetType());
    List<BlackListMsg.Black> blacks = instance.blacks;
    if (blacks != null)
    {
      // The enumerator is taken explicitly and disposed in finally, so it is released even if a
      // nested write throws.
      List<BlackListMsg.Black>.Enumerator enumerator = blacks.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          BlackListMsg.Black current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem reserves the length prefix for current. EndSubItem fills it in after the
          // nested Write has emitted the Black's fields.
          SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
          ProtoSerializer.Write(current, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads repeated field 1 into a list of Black entries and sends every other field number to
  /// extension data.
  /// </summary>
  private static BlackListMsg Read(BlackListMsg instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            BlackListMsg blackListMsg = new BlackListMsg();
            ProtoReader.NoteObject((object) blackListMsg, source);
            instance = blackListMsg;
          }
          // Entries are added after any already in instance.blacks. A new list is made only when
          // that field is null.
          List<BlackListMsg.Black> blacks = instance.blacks;
          if (blacks == null)
            blacks = new List<BlackListMsg.Black>();
          // The field number is saved so that the do/while can take in a run of back-to-back field
          // 1 records in one pass. TryReadFieldHeader moves forward only when the next header has
          // that same number.
          int listField = source.FieldNumber;
          do
          {
            List<BlackListMsg.Black> list = blacks;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Each element starts from a null instance, so every record becomes a separate new
            // Black, and two records never merge into one.
            BlackListMsg.Black black = ProtoSerializer.Read((BlackListMsg.Black) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(black);
          }
          while (source.TryReadFieldHeader(listField));
          continue;
        default:
          if (instance == null)
          {
            BlackListMsg blackListMsg = new BlackListMsg();
            ProtoReader.NoteObject((object) blackListMsg, source);
            instance = blackListMsg;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      BlackListMsg blackListMsg = new BlackListMsg();
      ProtoReader.NoteObject((object) blackListMsg, source);
      instance = blackListMsg;
    }
    return instance;
  }

  /// <summary>
  /// Writes all six fields of a Black in number order. The four numeric fields are written even
  /// when they are zero, while name is skipped when it is null.
  /// </summary>
  private static void Write(BlackListMsg.Black instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BlackListMsg.Black))
      TypeModel.ThrowUnexpectedSubtype(typeof (BlackListMsg.Black), instance.GetType());
    uint id = instance.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(id, dest);
    uint tid = instance.tid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(tid, dest);
    uint level = instance.level;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(level, dest);
    string name = instance.name;
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int online = instance.online;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    // online and scene are written as Int32 varints. A negative value, such as -1, is
    // sign-extended and takes ten bytes on the wire, while 1 takes a single byte.
    ProtoWriter.WriteInt32(online, dest);
    int scene = instance.scene;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(scene, dest);
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads the six Black fields with the same lazy creation as the other readers. A null name
  /// leaves the current name unchanged.
  /// </summary>
  private static BlackListMsg.Black Read(BlackListMsg.Black instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          uint id = source.ReadUInt32();
          instance.id = id;
          continue;
        case 2:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          uint tid = source.ReadUInt32();
          instance.tid = tid;
          continue;
        case 3:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          uint level = source.ReadUInt32();
          instance.level = level;
          continue;
        case 4:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          string name = source.ReadString();
          if (name != null)
          {
            instance.name = name;
            continue;
          }
          continue;
        case 5:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          int online = source.ReadInt32();
          instance.online = online;
          continue;
        case 6:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          int scene = source.ReadInt32();
          instance.scene = scene;
          continue;
        default:
          if (instance == null)
          {
            BlackListMsg.Black black = new BlackListMsg.Black();
            ProtoReader.NoteObject((object) black, source);
            instance = black;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      BlackListMsg.Black black = new BlackListMsg.Black();
      ProtoReader.NoteObject((object) black, source);
      instance = black;
    }
    return instance;
  }

  /// <summary>
  /// BlackListReq has no known fields, so its encoding is only whatever extension data it holds. A
  /// fresh request writes zero bytes.
  /// </summary>
  private static void Write(BlackListReq instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BlackListReq))
      TypeModel.ThrowUnexpectedSubtype(typeof (BlackListReq), instance.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// There is no switch here: every field header that arrives is stored as extension data. An empty
  /// body still gives back a new BlackListReq.
  /// </summary>
  private static BlackListReq Read(BlackListReq instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        BlackListReq blackListReq = new BlackListReq();
        ProtoReader.NoteObject((object) blackListReq, source);
        instance = blackListReq;
      }
      source.AppendExtensionData((IExtensible) instance);
    }
    if (instance == null)
    {
      BlackListReq blackListReq = new BlackListReq();
      ProtoReader.NoteObject((object) blackListReq, source);
      instance = blackListReq;
    }
    return instance;
  }

  /// <summary>
  /// Writes id as field 1 every time, and pos as a nested field 2 sub-message only when it is not
  /// null.
  /// </summary>
  private static void Write(BlinkMsg instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BlinkMsg))
      TypeModel.ThrowUnexpectedSubtype(typeof (BlinkMsg), instance.GetType());
    uint id = instance.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(id, dest);
    PVector2 pos = instance.pos;
    if (pos != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) pos, dest);
      ProtoSerializer.Write(pos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads id and pos. Field 2 is read through the PVector2 overload, with the current pos passed
  /// in as its instance.
  /// </summary>
  private static BlinkMsg Read(BlinkMsg instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            BlinkMsg blinkMsg = new BlinkMsg();
            ProtoReader.NoteObject((object) blinkMsg, source);
            instance = blinkMsg;
          }
          uint id = source.ReadUInt32();
          instance.id = id;
          continue;
        case 2:
          if (instance == null)
          {
            BlinkMsg blinkMsg = new BlinkMsg();
            ProtoReader.NoteObject((object) blinkMsg, source);
            instance = blinkMsg;
          }
          // The current pos is handed to the nested reader as its instance. Only a non-null result
          // is stored back on the message.
          PVector2 pos = instance.pos;
          SubItemToken token = ProtoReader.StartSubItem(source);
          PVector2 readPos = ProtoSerializer.Read(pos, source);
          ProtoReader.EndSubItem(token, source);
          PVector2 result = readPos;
          if (result != null)
          {
            instance.pos = result;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            BlinkMsg blinkMsg = new BlinkMsg();
            ProtoReader.NoteObject((object) blinkMsg, source);
            instance = blinkMsg;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      BlinkMsg blinkMsg = new BlinkMsg();
      ProtoReader.NoteObject((object) blinkMsg, source);
      instance = blinkMsg;
    }
    return instance;
  }

  /// <summary>
  /// Writes the same field numbers and wire types as the BlinkMsg writer: id as field 1 and pos as
  /// field 2. Because of that, a BlinkReq and a BlinkMsg with equal values produce identical bytes.
  /// </summary>
  private static void Write(BlinkReq instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BlinkReq))
      TypeModel.ThrowUnexpectedSubtype(typeof (BlinkReq), instance.GetType());
    uint id = instance.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(id, dest);
    PVector2 pos = instance.pos;
    if (pos != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) pos, dest);
      ProtoSerializer.Write(pos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads id and pos the same way as the BlinkMsg reader. Unknown field numbers go to extension
  /// data.
  /// </summary>
  private static BlinkReq Read(BlinkReq instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            BlinkReq blinkReq = new BlinkReq();
            ProtoReader.NoteObject((object) blinkReq, source);
            instance = blinkReq;
          }
          uint id = source.ReadUInt32();
          instance.id = id;
          continue;
        case 2:
          if (instance == null)
          {
            BlinkReq blinkReq = new BlinkReq();
            ProtoReader.NoteObject((object) blinkReq, source);
            instance = blinkReq;
          }
          // Same nested-read pattern as for BlinkMsg: a null result leaves pos as it was.
          PVector2 pos = instance.pos;
          SubItemToken token = ProtoReader.StartSubItem(source);
          PVector2 readPos = ProtoSerializer.Read(pos, source);
          ProtoReader.EndSubItem(token, source);
          PVector2 result = readPos;
          if (result != null)
          {
            instance.pos = result;
            continue;
          }
          continue;
        default:
          if (instance == null)
          {
            BlinkReq blinkReq = new BlinkReq();
            ProtoReader.NoteObject((object) blinkReq, source);
            instance = blinkReq;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      BlinkReq blinkReq = new BlinkReq();
      ProtoReader.NoteObject((object) blinkReq, source);
      instance = blinkReq;
    }
    return instance;
  }

  /// <summary>
  /// Writes buff_id, buff_start_time and buff_dur_time as fields 1 to 3. All three are written
  /// every time, even when they are zero.
  /// </summary>
  private static void Write(Buff_Add_rsp instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Buff_Add_rsp))
      TypeModel.ThrowUnexpectedSubtype(typeof (Buff_Add_rsp), instance.GetType());
    uint buffId = instance.buff_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(buffId, dest);
    uint buffStartTime = instance.buff_start_time;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(buffStartTime, dest);
    uint buffDurTime = instance.buff_dur_time;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(buffDurTime, dest);
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads the three unsigned fields. Any field that is missing from the stream keeps the value the
  /// instance already had.
  /// </summary>
  private static Buff_Add_rsp Read(Buff_Add_rsp instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            Buff_Add_rsp buffAddRsp = new Buff_Add_rsp();
            ProtoReader.NoteObject((object) buffAddRsp, source);
            instance = buffAddRsp;
          }
          uint buffId = source.ReadUInt32();
          instance.buff_id = buffId;
          continue;
        case 2:
          if (instance == null)
          {
            Buff_Add_rsp buffAddRsp = new Buff_Add_rsp();
            ProtoReader.NoteObject((object) buffAddRsp, source);
            instance = buffAddRsp;
          }
          uint buffStartTime = source.ReadUInt32();
          instance.buff_start_time = buffStartTime;
          continue;
        case 3:
          if (instance == null)
          {
            Buff_Add_rsp buffAddRsp = new Buff_Add_rsp();
            ProtoReader.NoteObject((object) buffAddRsp, source);
            instance = buffAddRsp;
          }
          uint buffDurTime = source.ReadUInt32();
          instance.buff_dur_time = buffDurTime;
          continue;
        default:
          if (instance == null)
          {
            Buff_Add_rsp buffAddRsp = new Buff_Add_rsp();
            ProtoReader.NoteObject((object) buffAddRsp, source);
            instance = buffAddRsp;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      Buff_Add_rsp buffAddRsp = new Buff_Add_rsp();
      ProtoReader.NoteObject((object) buffAddRsp, source);
      instance = buffAddRsp;
    }
    return instance;
  }

  /// <summary>
  /// Writes begin as field 1 every time. start_time and last_time, fields 2 and 3, are written only
  /// when they are not zero, so a zero value does not appear on the wire at all.
  /// </summary>
  private static void Write(Buff_CD_rsp instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Buff_CD_rsp))
      TypeModel.ThrowUnexpectedSubtype(typeof (Buff_CD_rsp), instance.GetType());
    bool begin = instance.begin;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // WriteBoolean writes a one-byte varint, 1 for true or 0 for false. With the header for field
    // 1 as a Variant (1<<3|0 = 8), begin = true comes out as the bytes 8, 1.
    ProtoWriter.WriteBoolean(begin, dest);
    uint startTime = instance.start_time;
    // Because zero is skipped, a reader cannot tell an explicit zero from an absent field. The
    // target keeps whatever value it held before the read.
    if (startTime != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(startTime, dest);
    }
    uint lastTime = instance.last_time;
    if (lastTime != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(lastTime, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads begin, start_time and last_time. Since the writer leaves out zero times, a read into a
  /// new object keeps that object's initial value for those fields.
  /// </summary>
  private static Buff_CD_rsp Read(Buff_CD_rsp instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            Buff_CD_rsp buffCdRsp = new Buff_CD_rsp();
            ProtoReader.NoteObject((object) buffCdRsp, source);
            instance = buffCdRsp;
          }
          bool begin = source.ReadBoolean();
          instance.begin = begin;
          continue;
        case 2:
          if (instance == null)
          {
            Buff_CD_rsp buffCdRsp = new Buff_CD_rsp();
            ProtoReader.NoteObject((object) buffCdRsp, source);
            instance = buffCdRsp;
          }
          uint startTime = source.ReadUInt32();
          instance.start_time = startTime;
          continue;
        case 3:
          if (instance == null)
          {
            Buff_CD_rsp buffCdRsp = new Buff_CD_rsp();
            ProtoReader.NoteObject((object) buffCdRsp, source);
            instance = buffCdRsp;
          }
          uint lastTime = source.ReadUInt32();
          instance.last_time = lastTime;
          continue;
        default:
          if (instance == null)
          {
            Buff_CD_rsp buffCdRsp = new Buff_CD_rsp();
            ProtoReader.NoteObject((object) buffCdRsp, source);
            instance = buffCdRsp;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      Buff_CD_rsp buffCdRsp = new Buff_CD_rsp();
      ProtoReader.NoteObject((object) buffCdRsp, source);
      instance = buffCdRsp;
    }
    return instance;
  }

  /// <summary>
  /// Writes the single buff_id field every time, then the extension data.
  /// </summary>
  private static void Write(Buff_Del_rsp instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Buff_Del_rsp))
      TypeModel.ThrowUnexpectedSubtype(typeof (Buff_Del_rsp), instance.GetType());
    uint buffId = instance.buff_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(buffId, dest);
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads buff_id, and keeps every other field number as extension data.
  /// </summary>
  private static Buff_Del_rsp Read(Buff_Del_rsp instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            Buff_Del_rsp buffDelRsp = new Buff_Del_rsp();
            ProtoReader.NoteObject((object) buffDelRsp, source);
            instance = buffDelRsp;
          }
          uint buffId = source.ReadUInt32();
          instance.buff_id = buffId;
          continue;
        default:
          if (instance == null)
          {
            Buff_Del_rsp buffDelRsp = new Buff_Del_rsp();
            ProtoReader.NoteObject((object) buffDelRsp, source);
            instance = buffDelRsp;
          }
          source.AppendExtensionData((IExtensible) instance);
          continue;
      }
    }
    if (instance == null)
    {
      Buff_Del_rsp buffDelRsp = new Buff_Del_rsp();
      ProtoReader.NoteObject((object) buffDelRsp, source);
      instance = buffDelRsp;
    }
    return instance;
  }

  /// <summary>
  /// Writes the five BuyEliteMsg fields every time, in order, with no zero check. For example,
  /// count = 3 goes out as header 2&lt;&lt;3|0 = 16, followed by the varint byte 3.
  /// </summary>
  private static void Write(BuyEliteMsg instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (BuyEliteMsg))
      TypeModel.ThrowUnexpectedSubtype(typeof (BuyEliteMsg), instance.GetType());
    uint stageId = instance.stageId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(stageId, dest);
    int count = instance.count;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(count, dest);
    int maxCount = instance.maxCount;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxCount, dest);
    int buyEliteCount = instance.buyEliteCount;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(buyEliteCount, dest);
    // buyEliteCountMax is written with the same Variant encoding as the other counts. A negative
    // int here would take ten bytes on the wire.
    int buyEliteCountMax = instance.buyEliteCountMax;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(buyEliteCountMax, dest);
    // Unknown fields kept on the instance are written after field 5, so they come last in the
    // encoded message.
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }
}
