/*
 * Reads and writes the protocol buffer wire form of several guild and guild-war message types,
 * using protobuf-net's ProtoReader and ProtoWriter through static Read and Write overloads chosen
 * by parameter type. Each Read loops over field headers until the reader reports zero. It creates
 * the result on the first field when the caller passed null and registers it with NoteObject.
 * Unknown field numbers are kept as extension data, which the matching Write appends after the
 * known fields. Nested messages are framed by StartSubItem/EndSubItem token pairs, and a parent
 * calls the child overload inside that frame, so each start must be closed by its own end in
 * order.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills ____result from the current message, or a new Guild_Role_Info_rsp when it is null. Field
  /// 1 sets type and field 2 adds int entries to the param list. An empty message still yields a
  /// new instance through the check after the loop.
  /// </summary>
  private static global::SoulProtocol.Guild_Role_Info_rsp Read(global::SoulProtocol.Guild_Role_Info_rsp ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader returns the next field number, or zero at the end of the message or
    // sub-item, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The object is created on the first field so that an instance supplied by the caller is
          // filled in place rather than replaced; NoteObject registers the new instance with the
          // reader.
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_Info_rsp(), source);
          var newVal = source.ReadInt32();
          // A repeated occurrence of field 1 overwrites type, so the last value wins.
          ____result.type = newVal;
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_Info_rsp(), source);
          // Appends to the existing list when param already holds one, so values from separate
          // occurrences of field 2 accumulate.
          var obj = (____result.param ?? new global::System.Collections.Generic.List<int>());
          // Repeated ints may arrive unpacked, each value with its own varint header, or packed as
          // one length-delimited block; the wire type of the header just read tells which.
          if (source.WireType != global::ProtoBuf.WireType.String) {
            // TryReadFieldHeader consumes the next header only if it has the same field number, so
            // a run of unpacked entries is read here without going back through the switch.
            do {
              obj.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(num));
          } else {
            // For the packed form, StartSubItem bounds reading to the block's length and
            // HasSubValue reports whether varints remain. EndSubItem then closes the block.
            // Example: header byte 18 (field 2, wire type 2), length 2, then bytes 3 and 5 adds 3
            // and 5.
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, source)) {
              obj.Add(source.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          continue;
        }
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_Info_rsp(), source);
          // Unknown field numbers are stored on the object as extension data instead of being
          // skipped, so a later Write can emit them again.
          source.AppendExtensionData(____result);
          continue;
      }
    }
    // Reached when the message had no fields at all; the caller still gets a non-null instance
    // holding default values.
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_Info_rsp(), source);
    return ____result;
  }

  /// <summary>
  /// Writes the six scalar fields every time, zeros included, then the two int lists, then any
  /// stored extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.Guild_Role_rsp instance, global::ProtoBuf.ProtoWriter dest) {
    {
      // Rejects instances of a derived type, because only this type's members would be written;
      // ThrowUnexpectedSubtype throws for any mismatch.
      var type = instance.GetType();
      if (type != typeof(global::SoulProtocol.Guild_Role_rsp)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Role_rsp), type);
      }
    }
    var newVal = instance.role_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
    // role_id goes out as an unsigned varint to match ReadUInt32 in the Read for this type. The
    // other scalars are signed Int32, and a negative value takes ten bytes on the wire.
    global::ProtoBuf.ProtoWriter.WriteUInt32(newVal, dest);
    var obj = instance.guild_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
    var obj1 = instance.pary_times;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj1, dest);
    var obj2 = instance.refresh_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj2, dest);
    var obj3 = instance.fortune_value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj3, dest);
    var obj4 = instance.present_money_day;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj4, dest);
    {
      var obj5 = instance.request_join;
      // A null list writes nothing, so the field is simply absent on read.
      if (null != obj5) {
        {
          var objects = obj5;
          // Entries are written unpacked, each with its own field-7 header: [3, 5] becomes header
          // byte 56, 3, header byte 56, 5. The Read below accepts this form as well as the packed
          // one.
          foreach (var obj6 in objects) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj6, dest);
          }
        }
      }
    }
    {
      var obj7 = instance.skill_data;
      if (null != obj7) {
        {
          var objects = obj7;
          foreach (var obj8 in objects) {
            // Same unpacked layout as request_join, under field number 8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj8, dest);
          }
        }
      }
    }
    // Extension data captured by Read is written last, after the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Mirror of the Write above. Fields 1 to 6 overwrite the scalars, fields 7 and 8 add ints to
  /// request_join and skill_data, and anything else is kept as extension data. Fields may come in
  /// any order.
  /// </summary>
  private static global::SoulProtocol.Guild_Role_rsp Read(global::SoulProtocol.Guild_Role_rsp ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          // Read as unsigned to match how Write emits role_id.
          var newVal = source.ReadUInt32();
          ____result.role_id = newVal;
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          var newVal1 = source.ReadInt32();
          ____result.guild_id = newVal1;
          continue;
        }
        case 3: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          var newVal2 = source.ReadInt32();
          ____result.pary_times = newVal2;
          continue;
        }
        case 4: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          var newVal3 = source.ReadInt32();
          ____result.refresh_time = newVal3;
          continue;
        }
        case 5: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          var newVal4 = source.ReadInt32();
          ____result.fortune_value = newVal4;
          continue;
        }
        case 6: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          var newVal5 = source.ReadInt32();
          ____result.present_money_day = newVal5;
          continue;
        }
        case 7: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          // Uses the existing request_join list when there is one, so entries from several
          // occurrences of field 7 accumulate.
          var obj = (____result.request_join ?? new global::System.Collections.Generic.List<int>());
          // Checking the wire type lets this accept both the unpacked form that this class's Write
          // produces and a packed block.
          if (source.WireType != global::ProtoBuf.WireType.String) {
            do {
              obj.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(num));
          } else {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, source)) {
              obj.Add(source.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          continue;
        }
        case 8: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          // Same handling of both encodings as field 7, applied to skill_data.
          var obj1 = (____result.skill_data ?? new global::System.Collections.Generic.List<int>());
          if (source.WireType != global::ProtoBuf.WireType.String) {
            do {
              obj1.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(num));
          } else {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, source)) {
              obj1.Add(source.ReadInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          continue;
        }
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
          source.AppendExtensionData(____result);
          continue;
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.Guild_Role_rsp(), source);
    return ____result;
  }

  /// <summary>
  /// Writes task_id, bGet and target_num as signed varints in field order 1 to 3 on every call,
  /// even when they are zero, then any extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.guild_task_data instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var type = instance.GetType();
      if (type != typeof(global::SoulProtocol.guild_task_data)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.guild_task_data), type);
      }
    }
    var newVal = instance.task_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(newVal, dest);
    var obj = instance.bGet;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
    var obj1 = instance.target_num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj1, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Fills a guild_task_data from fields 1 to 3, with bGet stored as the int it was read as;
  /// unknown fields become extension data.
  /// </summary>
  private static global::SoulProtocol.guild_task_data Read(global::SoulProtocol.guild_task_data ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.guild_task_data(), source);
          var newVal = source.ReadInt32();
          ____result.task_id = newVal;
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.guild_task_data(), source);
          var newVal1 = source.ReadInt32();
          ____result.bGet = newVal1;
          continue;
        }
        case 3: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.guild_task_data(), source);
          var newVal2 = source.ReadInt32();
          ____result.target_num = newVal2;
          continue;
        }
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.guild_task_data(), source);
          source.AppendExtensionData(____result);
          continue;
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.guild_task_data(), source);
    return ____result;
  }

  /// <summary>
  /// Writes each mem entry as a length-delimited field-1 sub-message, then guild_name as field 2
  /// when it is not null.
  /// </summary>
  private static void Write(global::SoulProtocol.GWBestGuildInfoRsp instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var obj = instance.GetType();
      if (obj != typeof(global::SoulProtocol.GWBestGuildInfoRsp)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWBestGuildInfoRsp), obj);
      }
    }
    {
      var obj1 = instance.mem;
      if (null != obj1) {
        {
          var objects = obj1;
          foreach (var obj2 in objects) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Opens a length-delimited frame for the nested MemInfo, whose body comes from the
            // MemInfo overload; EndSubItem with the same token closes it, so the pair must enclose
            // exactly that one Write.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
            Write(obj2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    {
      var obj3 = instance.guild_name;
      // A null name is left out entirely, while an empty string is still written.
      if (null != obj3) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(obj3, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Handles fields 1 and 2. Putting the default case first behaves the same as putting it last,
  /// because C# matches cases by value.
  /// </summary>
  private static global::SoulProtocol.GWBestGuildInfoRsp Read(global::SoulProtocol.GWBestGuildInfoRsp ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp(), source);
          source.AppendExtensionData(____result);
          continue;
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp(), source);
          {
            // Each field-1 occurrence is one length-delimited MemInfo. The loop keeps reading
            // while the next header is also field 1.
            var obj = (____result.mem ?? new global::System.Collections.Generic.List<SoulProtocol.GWBestGuildInfoRsp.MemInfo>());
            do {
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the MemInfo Read create a fresh object for each entry instead
              // of merging into an earlier one.
              var item = Read((global::SoulProtocol.GWBestGuildInfoRsp.MemInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              obj.Add(item);
            } while (source.TryReadFieldHeader(num));
          }
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp(), source);
          var newVal = source.ReadString();
          // Assigns only a non-null string and otherwise leaves guild_name as it was.
          if (null != newVal) {
            ____result.guild_name = newVal;
          }
          continue;
        }
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp(), source);
    return ____result;
  }

  /// <summary>
  /// Writes avatar as a nested message in field 1 when it is present, and force, job, career and
  /// index as signed varints on every call. nick goes in field 4 only when it is not null.
  /// </summary>
  private static void Write(global::SoulProtocol.GWBestGuildInfoRsp.MemInfo instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var type = instance.GetType();
      if (type != typeof(global::SoulProtocol.GWBestGuildInfoRsp.MemInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWBestGuildInfoRsp.MemInfo), type);
      }
    }
    {
      var obj1 = instance.avatar;
      if (null != obj1) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
        // Resolves to the Write overload for avatar's type, inside the sub-item frame opened just
        // above.
        Write(obj1, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    var newVal = instance.force;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(newVal, dest);
    var obj = instance.job;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
    {
      var obj2 = instance.nick;
      if (null != obj2) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(obj2, dest);
      }
    }
    var obj3 = instance.career;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj3, dest);
    var obj4 = instance.index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj4, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads a MemInfo. Field 1 is a nested avatar message, field 4 is the nick string, and fields 2,
  /// 3, 5 and 6 are ints; anything else becomes extension data.
  /// </summary>
  private static global::SoulProtocol.GWBestGuildInfoRsp.MemInfo Read(global::SoulProtocol.GWBestGuildInfoRsp.MemInfo ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          source.AppendExtensionData(____result);
          continue;
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          {
            // The current avatar, possibly null, is passed to the Read overload for its type, and
            // the value returned is used afterwards.
            var obj = ____result.avatar;
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var avatar = Read(obj, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Only a non-null result replaces avatar.
            if (null != avatar) {
              ____result.avatar = avatar;
            }
          }
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          var newVal = source.ReadInt32();
          ____result.force = newVal;
          continue;
        }
        case 3: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          var newVal1 = source.ReadInt32();
          ____result.job = newVal1;
          continue;
        }
        case 4: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          var newVal2 = source.ReadString();
          if (null != newVal2) {
            ____result.nick = newVal2;
          }
          continue;
        }
        case 5: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          var newVal3 = source.ReadInt32();
          ____result.career = newVal3;
          continue;
        }
        case 6: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
          var newVal4 = source.ReadInt32();
          ____result.index = newVal4;
          continue;
        }
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWBestGuildInfoRsp.MemInfo(), source);
    return ____result;
  }

  /// <summary>
  /// Writes index, win_cnt, personal_rank, guild_rank and state as signed varints and war_time as
  /// an unsigned varint, each on every call, then any extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.GWInfoRsp instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var type = instance.GetType();
      if (type != typeof(global::SoulProtocol.GWInfoRsp)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWInfoRsp), type);
      }
    }
    var newVal = instance.index;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(newVal, dest);
    var obj = instance.win_cnt;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
    var obj1 = instance.personal_rank;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj1, dest);
    var obj2 = instance.guild_rank;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj2, dest);
    var obj3 = instance.state;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj3, dest);
    var obj4 = instance.war_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
    // war_time is unsigned, so the Read for this type uses ReadUInt32 for field 6.
    global::ProtoBuf.ProtoWriter.WriteUInt32(obj4, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Fills a GWInfoRsp from fields 1 to 6. A field missing from the message leaves that member at
  /// its existing or default value.
  /// </summary>
  private static global::SoulProtocol.GWInfoRsp Read(global::SoulProtocol.GWInfoRsp ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal = source.ReadInt32();
          ____result.index = newVal;
          continue;
        }
        case 2: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal1 = source.ReadInt32();
          ____result.win_cnt = newVal1;
          continue;
        }
        case 3: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal2 = source.ReadInt32();
          ____result.personal_rank = newVal2;
          continue;
        }
        case 4: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal3 = source.ReadInt32();
          ____result.guild_rank = newVal3;
          continue;
        }
        case 5: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal4 = source.ReadInt32();
          ____result.state = newVal4;
          continue;
        }
        case 6: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          var newVal5 = source.ReadUInt32();
          ____result.war_time = newVal5;
          continue;
        }
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
          source.AppendExtensionData(____result);
          continue;
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWInfoRsp(), source);
    return ____result;
  }

  /// <summary>
  /// Writes each infos entry as a length-delimited GWRankInfo in field 1; a null infos list writes
  /// no entries.
  /// </summary>
  private static void Write(global::SoulProtocol.GWRankInfoRsp instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var obj = instance.GetType();
      if (obj != typeof(global::SoulProtocol.GWRankInfoRsp)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWRankInfoRsp), obj);
      }
    }
    {
      var obj1 = instance.infos;
      if (null != obj1) {
        {
          var objects = obj1;
          foreach (var obj2 in objects) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
            Write(obj2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads field 1 as a run of GWRankInfo sub-messages; every other field goes to extension data.
  /// </summary>
  private static global::SoulProtocol.GWRankInfoRsp Read(global::SoulProtocol.GWRankInfoRsp ____result, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWRankInfoRsp(), source);
          source.AppendExtensionData(____result);
          continue;
        case 1: {
          if (____result == null)
            global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWRankInfoRsp(), source);
          {
            var obj = (____result.infos ?? new global::System.Collections.Generic.List<SoulProtocol.GWRankInfoRsp.GWRankInfo>());
            do {
              var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each entry is read by the GWRankInfo overload with null as its starting object,
              // inside its own sub-item frame.
              var item = Read((global::SoulProtocol.GWRankInfoRsp.GWRankInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              obj.Add(item);
            } while (source.TryReadFieldHeader(num));
          }
          continue;
        }
      }
    }
    if (____result == null)
      global::ProtoBuf.ProtoReader.NoteObject(____result = new global::SoulProtocol.GWRankInfoRsp(), source);
    return ____result;
  }

  /// <summary>
  /// Writes rank, win_cnt, point, arg and is_self on every call. name is written only when it is
  /// not null, and force only when it is not zero.
  /// </summary>
  private static void Write(global::SoulProtocol.GWRankInfoRsp.GWRankInfo instance, global::ProtoBuf.ProtoWriter dest) {
    {
      var obj = instance.GetType();
      if (obj != typeof(global::SoulProtocol.GWRankInfoRsp.GWRankInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWRankInfoRsp.GWRankInfo), obj);
      }
    }
    var newVal = instance.rank;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(newVal, dest);
    {
      var obj = instance.name;
      if (null != obj) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(obj, dest);
      }
    }
    var obj1 = instance.win_cnt;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj1, dest);
    var obj2 = instance.point;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj2, dest);
    var obj3 = instance.arg;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(obj3, dest);
    var obj4 = instance.is_self;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
    // WriteBoolean puts a single varint of 0 or 1 on the wire.
    global::ProtoBuf.ProtoWriter.WriteBoolean(obj4, dest);
    var obj5 = instance.force;
    // A zero force is left out, so a reader sees field 7 as absent. With force 0 the message is
    // two bytes shorter; with force 12, header byte 56 and then the value 12 are written.
    if (!instance.force.Equals(default(int))) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj5, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}
