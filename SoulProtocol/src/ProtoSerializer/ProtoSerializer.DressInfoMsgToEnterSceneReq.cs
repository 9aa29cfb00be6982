/*
 * Serializes and deserializes DressInfoMsg, its nested Dress, DressInfoReq, DropItemMsg,
 * EnterGameMsg, EnterGameReq and EnterSceneReq to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write that emits its fields with
 * their field numbers and wire types, and a Read that loops over field headers and switches on the
 * number. Overloads are chosen by the static type of the first argument, so a typed null picks the
 * reader for a nested type. Nested messages and list elements are framed by
 * StartSubItem/EndSubItem pairs that must stay balanced around the inner Write or Read. Field
 * numbers a Read does not handle are kept as extension data on the object and appended again at
 * the end of Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Rebuilds a DressInfoMsg from the reader, merging into obj when one is passed and creating the
  /// instance only when the first field arrives; field 1 holds repeated Dress sub-messages and
  /// fields 2 and 3 are unsigned varints.
  /// </summary>
  private static SoulProtocol.DressInfoMsg Read(SoulProtocol.DressInfoMsg obj, ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; both continue and break lead back to the next header because the switch is the last
    // statement in the loop body.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          // Each case creates the object on demand and registers it with the reader through
          // NoteObject before storing the value, so an input with no fields skips every case and
          // is handled by the check after the loop.
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg(), source); }
          List<SoulProtocol.DressInfoMsg.Dress> list = obj.dresses;
          if (list == null) { list = new List<SoulProtocol.DressInfoMsg.Dress>(); }
          // The field number just read is kept so the do/while below can keep taking entries while
          // the next header carries the same number.
          int index = source.FieldNumber;
          // Consecutive entries of the repeated field are consumed in one pass: for bytes 0A .. 0A
          // .. 10 .. this takes two Dress items, then TryReadFieldHeader(1) sees field 2 (header
          // 0x10), does not consume it, and the outer loop reads it next.
          do {
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Passing a typed null selects the Dress overload and makes it build a fresh instance
            // for every element; the sub-item token limits that Read to the element's
            // length-prefixed bytes.
            SoulProtocol.DressInfoMsg.Dress item = Read((SoulProtocol.DressInfoMsg.Dress)null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(index));
          continue;
        case 2:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg(), source); }
          obj.cowwool = source.ReadUInt32();
          continue;
        case 3:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg(), source); }
          obj.goldcowwool = source.ReadUInt32();
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg(), source); }
          // Unknown field numbers are copied into the object's extension data rather than dropped;
          // the AppendExtensionData call at the end of each Write emits them again.
          source.AppendExtensionData(obj);
          break;
      }
    }
    // Reached when the input has no fields at all, such as an empty sub-item, so the method
    // returns a non-null object in that case too.
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg(), source); }
    return obj;
  }
  /// <summary>
  /// Writes one Dress: its id, then each chip as its own length-delimited field 4 entry.
  /// </summary>
  private static void Write(SoulProtocol.DressInfoMsg.Dress obj, ProtoWriter dest) {
    // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
    // before anything is written.
    if (obj.GetType() != typeof(SoulProtocol.DressInfoMsg.Dress)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.DressInfoMsg.Dress), obj.GetType());
    {
      // The id is written even when it is 0, since no default-value check precedes it.
      uint val = obj.id;
      // The header for field 1 as a varint is (1 << 3) | 0 = 0x08.
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    List<SoulProtocol.Chip> chips = obj.chips;
    // A null or empty list emits no bytes for field 4.
    if (chips != null) {
      foreach (SoulProtocol.Chip obj0 in chips) {
        // Each element gets its own header, (4 << 3) | 2 = 0x22, and a length prefix; this is the
        // unpacked repeated form that the reader's do/while loop consumes.
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        // StartSubItem reserves room for the length prefix and EndSubItem fills it in after the
        // chip's fields are written, so the pair must stay around the inner Write.
        SubItemToken token0 = ProtoWriter.StartSubItem(obj0, dest);
        Write(obj0, dest);
        ProtoWriter.EndSubItem(token0, dest);
      }
    }
    // Extension data captured by Read is appended last, after the known fields.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads a Dress field by field; field 1 is the id and field 4 repeats Chip sub-messages, read
  /// with the same grouped do/while as the dresses list.
  /// </summary>
  private static SoulProtocol.DressInfoMsg.Dress Read(SoulProtocol.DressInfoMsg.Dress obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg.Dress(), source); }
          obj.id = source.ReadUInt32();
          continue;
        // Field numbers 2 and 3 are not handled here and fall to the default branch as extension
        // data.
        case 4:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg.Dress(), source); }
          List<SoulProtocol.Chip> list = obj.chips;
          if (list == null) { list = new List<SoulProtocol.Chip>(); }
          int index = source.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(source);
            SoulProtocol.Chip item = Read((SoulProtocol.Chip)null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(index));
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg.Dress(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    // An element whose sub-item is empty still yields a Dress with whatever its constructor sets.
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoMsg.Dress(), source); }
    return obj;
  }
  /// <summary>
  /// Writes DressInfoReq as a single varint field 1 plus any kept extension data.
  /// </summary>
  private static void Write(SoulProtocol.DressInfoReq obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoulProtocol.DressInfoReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.DressInfoReq), obj.GetType());
    {
      uint val = obj.id;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads DressInfoReq; a repeated field 1 overwrites id, so the last value on the wire wins.
  /// </summary>
  private static SoulProtocol.DressInfoReq Read(SoulProtocol.DressInfoReq obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoReq(), source); }
          obj.id = source.ReadUInt32();
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoReq(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DressInfoReq(), source); }
    return obj;
  }
  /// <summary>
  /// Writes DropItemMsg as one length-delimited field 1 entry per PItem, nothing at all for a null
  /// or empty list.
  /// </summary>
  private static void Write(SoulProtocol.DropItemMsg obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoulProtocol.DropItemMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.DropItemMsg), obj.GetType());
    List<SoulProtocol.PItem> items = obj.items;
    if (items != null) {
      foreach (SoulProtocol.PItem obj0 in items) {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        SubItemToken token0 = ProtoWriter.StartSubItem(obj0, dest);
        Write(obj0, dest);
        ProtoWriter.EndSubItem(token0, dest);
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads DropItemMsg, collecting consecutive field 1 entries as PItem sub-messages, each built by
  /// a fresh PItem Read.
  /// </summary>
  private static SoulProtocol.DropItemMsg Read(SoulProtocol.DropItemMsg obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DropItemMsg(), source); }
          List<SoulProtocol.PItem> list = obj.items;
          if (list == null) { list = new List<SoulProtocol.PItem>(); }
          int index = source.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(source);
            SoulProtocol.PItem item = Read((SoulProtocol.PItem)null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(index));
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DropItemMsg(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.DropItemMsg(), source); }
    return obj;
  }
  /// <summary>
  /// Writes EnterGameMsg in field-number order 1 to 18; every numeric field is written even when
  /// zero, while nick, avatar and curPos are skipped when null.
  /// </summary>
  private static void Write(SoulProtocol.EnterGameMsg obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoulProtocol.EnterGameMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.EnterGameMsg), obj.GetType());
    {
      uint val = obj.objId;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      // A null string is omitted; an empty string is still written as a zero-length field.
      string val = obj.nick;
      if (val != null){
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(val, dest);
      }
    }
    {
      uint val = obj.career;
      ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.level;
      ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.exp;
      ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.speed;
      ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.ep;
      ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.epmax;
      ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.epcount;
      ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.epcountmax;
      ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.eptotal;
      ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.viplevel;
      ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      uint val = obj.vipbadge_lv;
      ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      // The avatar is nested as a length-delimited sub-message through the PAvatar Write overload.
      SoulProtocol.PAvatar val = obj.avatar;
      if (val != null){
        ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
        SubItemToken token0 = ProtoWriter.StartSubItem(val, dest);
        Write(val, dest);
        ProtoWriter.EndSubItem(token0, dest);
      }
    }
    {
      // timeStamp is a signed 64-bit varint; a negative value takes ten bytes because its sign
      // bits fill the whole varint.
      long val = obj.timeStamp;
      ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt64(val, dest);
    }
    {
      // Field 16 is the first whose header no longer fits one byte: (16 << 3) | 0 = 128 is written
      // as the two varint bytes 80 01.
      uint val = obj.sceneId;
      ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      SoulProtocol.PVector2 val = obj.curPos;
      if (val != null){
        ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
        SubItemToken token0 = ProtoWriter.StartSubItem(val, dest);
        Write(val, dest);
        ProtoWriter.EndSubItem(token0, dest);
      }
    }
    {
      // Field 18 comes after curPos on the wire, though the reader accepts fields in any order.
      uint val = obj.vipreallevel;
      ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads EnterGameMsg; scalar fields are overwritten on repeat, so the last occurrence wins,
  /// while the two nested messages merge.
  /// </summary>
  private static SoulProtocol.EnterGameMsg Read(SoulProtocol.EnterGameMsg obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.objId = source.ReadUInt32();
          continue;
        case 2:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          string nick = source.ReadString();
          // The value is assigned only when the reader returns non-null, leaving any earlier nick
          // in place otherwise.
          if (nick != null) { obj.nick = nick; }
          continue;
        case 3:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.career = source.ReadUInt32();
          continue;
        case 4:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.level = source.ReadUInt32();
          continue;
        case 5:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.exp = source.ReadUInt32();
          continue;
        case 6:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.speed = source.ReadUInt32();
          continue;
        case 7:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.ep = source.ReadUInt32();
          continue;
        case 8:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.epmax = source.ReadUInt32();
          continue;
        case 9:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.epcount = source.ReadUInt32();
          continue;
        case 10:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.epcountmax = source.ReadUInt32();
          continue;
        case 11:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.eptotal = source.ReadUInt32();
          continue;
        case 12:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.viplevel = source.ReadUInt32();
          continue;
        case 13:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.vipbadge_lv = source.ReadUInt32();
          continue;
        case 14:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          // The existing avatar is handed to Read so that a second field 14 merges into it instead
          // of replacing it; on the first occurrence value0 may be null and Read then creates one.
          SoulProtocol.PAvatar value0 = obj.avatar;
          SubItemToken token0 = ProtoReader.StartSubItem(source);
          SoulProtocol.PAvatar avatar = Read(value0, source);
          ProtoReader.EndSubItem(token0, source);
          // Assigning only a non-null result keeps the previous avatar if Read yields none.
          if (avatar != null) { obj.avatar = avatar; }
          continue;
        case 15:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          // Read as a signed varint to match WriteInt64 in the writer.
          obj.timeStamp = source.ReadInt64();
          continue;
        case 16:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.sceneId = source.ReadUInt32();
          continue;
        case 17:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          // curPos follows the same merge-into-existing pattern as avatar.
          SoulProtocol.PVector2 value1 = obj.curPos;
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          SoulProtocol.PVector2 curPos = Read(value1, source);
          ProtoReader.EndSubItem(token1, source);
          if (curPos != null) { obj.curPos = curPos; }
          continue;
        case 18:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          obj.vipreallevel = source.ReadUInt32();
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameMsg(), source); }
    return obj;
  }
  /// <summary>
  /// Writes EnterGameReq; roleId and network are varints, latitude and longitude are 4-byte floats,
  /// and the four strings are omitted when null.
  /// </summary>
  private static void Write(SoulProtocol.EnterGameReq obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoulProtocol.EnterGameReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.EnterGameReq), obj.GetType());
    {
      uint val = obj.roleId;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      string val = obj.device;
      if (val != null){
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(val, dest);
      }
    }
    {
      string val = obj.system;
      if (val != null){
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(val, dest);
      }
    }
    {
      uint val = obj.network;
      ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    {
      // The Fixed32 wire type stores the float as four little-endian bytes, so the header for
      // field 5 is (5 << 3) | 5 = 0x2D.
      float val = obj.latitude;
      ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(val, dest);
    }
    {
      float val = obj.longitude;
      ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(val, dest);
    }
    {
      string val = obj.pushtoken;
      if (val != null){
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(val, dest);
      }
    }
    {
      string val = obj.uuid;
      if (val != null){
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(val, dest);
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads EnterGameReq with last-wins handling for scalars and null-checked assignment for
  /// strings.
  /// </summary>
  private static SoulProtocol.EnterGameReq Read(SoulProtocol.EnterGameReq obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          obj.roleId = source.ReadUInt32();
          continue;
        case 2:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          string device = source.ReadString();
          if (device != null) { obj.device = device; }
          continue;
        case 3:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          string system = source.ReadString();
          if (system != null) { obj.system = system; }
          continue;
        case 4:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          obj.network = source.ReadUInt32();
          continue;
        case 5:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          // ReadSingle matches the Fixed32 wire type written for fields 5 and 6.
          obj.latitude = source.ReadSingle();
          continue;
        case 6:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          obj.longitude = source.ReadSingle();
          continue;
        case 7:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          string pushtoken = source.ReadString();
          if (pushtoken != null) { obj.pushtoken = pushtoken; }
          continue;
        case 8:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          string uuid = source.ReadString();
          if (uuid != null) { obj.uuid = uuid; }
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterGameReq(), source); }
    return obj;
  }
  /// <summary>
  /// Writes EnterSceneReq as a single varint field 1, scene_id, followed by kept extension data.
  /// </summary>
  private static void Write(SoulProtocol.EnterSceneReq obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(SoulProtocol.EnterSceneReq)) TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.EnterSceneReq), obj.GetType());
    {
      uint val = obj.scene_id;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads EnterSceneReq; any field other than 1 is kept as extension data.
  /// </summary>
  private static SoulProtocol.EnterSceneReq Read(SoulProtocol.EnterSceneReq obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterSceneReq(), source); }
          obj.scene_id = source.ReadUInt32();
          continue;
        default:
          if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterSceneReq(), source); }
          source.AppendExtensionData(obj);
          break;
      }
    }
    // With no fields present this returns a new EnterSceneReq holding whatever its constructor
    // sets.
    if (obj == null) { ProtoReader.NoteObject(obj = new SoulProtocol.EnterSceneReq(), source); }
    return obj;
  }
}
