/*
 * Encodes and decodes daily reward and daily task messages in protobuf wire format, as static
 * overloads on a protobuf-net TypeModel subclass. Each Write checks for the exact type, writes
 * every scalar field in ascending field-number order, writes list elements as length-prefixed
 * sub-messages, and then appends any retained extension data. Each Read loops over field headers
 * and creates the instance on the first field seen, registering it with the reader. It routes
 * known field numbers into properties and stores unknown ones as extension data, so a later Write
 * can emit them again. DailyTaskITem is the shared element type: the list-bearing messages call
 * its Write and Read overloads inside StartSubItem/EndSubItem pairs, and DailyUpdateMsg does the
 * same with its Task elements.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using SoulProtocol;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel {
  
  /// <summary>
  /// Decodes a DailyRewardMsg.Reward: fields 1, 2 and 3 are unsigned varints for reward_type,
  /// reward_num and reward_id, and any other field number is kept as extension data. A caller may
  /// pass an existing instance to merge into, or null to have one created.
  /// </summary>
  private static global::SoulProtocol.DailyRewardMsg.Reward Read(global::SoulProtocol.DailyRewardMsg.Reward instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number, or zero at the end of the current message or
    // sub-item, which ends the loop. Fields may arrive in any order, and a repeated scalar field
    // overwrites the earlier value.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The instance is created on the first field seen and registered with the reader through
          // NoteObject before any value is stored, which is why every branch repeats this check.
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardMsg.Reward()), reader);
          uint num1 = reader.ReadUInt32();
          instance.reward_type = num1;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardMsg.Reward()), reader);
          uint num2 = reader.ReadUInt32();
          instance.reward_num = num2;
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardMsg.Reward()), reader);
          uint num3 = reader.ReadUInt32();
          instance.reward_id = num3;
          continue;
        default:
          // Unknown field numbers are not dropped: AppendExtensionData copies the raw field into
          // the instance's extension store, and the matching Write appends it back after the known
          // fields.
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardMsg.Reward()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    // Reached with instance still null when the input holds no fields at all, such as a
    // zero-length sub-item, so an empty message decodes to a default object rather than null.
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardMsg.Reward()), reader);
    return instance;
  }

  /// <summary>
  /// Encodes a DailyRewardReq as field 1, with key byte (1 &lt;&lt; 3) | 0 = 8 for a varint,
  /// holding type_id, followed by any retained extension fields.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyRewardReq instance, ProtoWriter writer)
  {
    // Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype because
    // this layout covers only the declared fields. A null instance fails here with a
    // NullReferenceException from GetType.
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyRewardReq)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyRewardReq), instance.GetType());
    uint type_id = instance.type_id;
    // The value is written even when zero, so type_id = 0 still costs two bytes, 8 then 0.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(type_id, writer);
    // Extension data captured by the matching Read goes last, after all known fields.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes a DailyRewardReq: field 1 fills type_id, other fields are retained as extension data,
  /// and an empty input yields a new default instance.
  /// </summary>
  private static global::SoulProtocol.DailyRewardReq Read(global::SoulProtocol.DailyRewardReq instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardReq()), reader);
          uint num1 = reader.ReadUInt32();
          instance.type_id = num1;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardReq()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyRewardReq()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskInfoMsg: fields 1 to 7 as varints in ascending order, then each
  /// exchange_items entry as its own field-8 length-prefixed sub-message, then extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskInfoMsg instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskInfoMsg)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskInfoMsg), instance.GetType());
    int retCode = instance.retCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // retCode is a signed int32 written as a plain varint, so a negative value such as -1 takes
    // ten bytes on the wire, while 0 takes one.
    ProtoWriter.WriteInt32(retCode, writer);
    uint times = instance.times;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(times, writer);
    uint lefttimes = instance.lefttimes;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(lefttimes, writer);
    uint opentime = instance.opentime;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(opentime, writer);
    uint currenttime = instance.currenttime;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(currenttime, writer);
    uint lastloginday = instance.lastloginday;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(lastloginday, writer);
    uint medal = instance.medal;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(medal, writer);
    List<global::SoulProtocol.DailyTaskITem> exchangeItems = instance.exchange_items;
    // A null list writes nothing for field 8, and an empty list also writes nothing, so a decoder
    // cannot tell the two apart.
    if (exchangeItems != null)
    {
      List<global::SoulProtocol.DailyTaskITem>.Enumerator enumerator = exchangeItems.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::SoulProtocol.DailyTaskITem current = enumerator.Current;
          // Each element gets its own header, key (8 << 3) | 2 = 66. StartSubItem then reserves a
          // length prefix that EndSubItem fills in once the nested Write has finished.
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          // Delegates to the DailyTaskITem overload, which writes itemid and itemnum inside the
          // sub-item.
          ProtoSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        // The finally does what foreach would do, disposing the list enumerator even if a nested
        // write throws.
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskInfoMsg, mapping fields 1 to 7 to retCode, times, lefttimes, opentime,
  /// currenttime, lastloginday and medal, and field 8 to DailyTaskITem entries.
  /// </summary>
  private static global::SoulProtocol.DailyTaskInfoMsg Read(global::SoulProtocol.DailyTaskInfoMsg instance, global::ProtoBuf.ProtoReader reader)
  {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0)
      switch (num1)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          // ReadInt32 is the counterpart of WriteInt32, so the ten-byte varint written for a
          // negative retCode reads back as the same negative value.
          int num2 = reader.ReadInt32();
          instance.retCode = num2;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num3 = reader.ReadUInt32();
          instance.times = num3;
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num4 = reader.ReadUInt32();
          instance.lefttimes = num4;
          continue;
        case 4:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num5 = reader.ReadUInt32();
          instance.opentime = num5;
          continue;
        case 5:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num6 = reader.ReadUInt32();
          instance.currenttime = num6;
          continue;
        case 6:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num7 = reader.ReadUInt32();
          instance.lastloginday = num7;
          continue;
        case 7:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          uint num8 = reader.ReadUInt32();
          instance.medal = num8;
          continue;
        case 8:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          // The list used is the instance's exchange_items, or a new list when that property is
          // null.
          List<global::SoulProtocol.DailyTaskITem> exchangeItems = instance.exchange_items;
          if (exchangeItems == null)
            exchangeItems = new List<global::SoulProtocol.DailyTaskITem>();
          // The field number is kept so the loop below can read a run of consecutive field-8
          // entries without returning to the switch.
          int fieldNumber = reader.FieldNumber;
          // Take fields 8, 8, 2 on the wire: two items are read, then TryReadFieldHeader(8) sees 2
          // and returns false without consuming it, so the outer ReadFieldHeader handles field 2.
          do
          {
            // StartSubItem reads the length prefix and limits the reader to that element, so the
            // nested Read sees end-of-message at its boundary. EndSubItem must follow with the
            // same token to move past it.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes each element a fresh DailyTaskITem created inside the nested
            // Read.
            global::SoulProtocol.DailyTaskITem item = ProtoSerializer.Read((global::SoulProtocol.DailyTaskITem) null, reader);
            ProtoReader.EndSubItem(token, reader);
            exchangeItems.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoMsg()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskInfoReq as a single signed varint in field 1 holding id, followed by
  /// extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskInfoReq instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskInfoReq)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskInfoReq), instance.GetType());
    int id = instance.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskInfoReq: field 1 sets id through ReadInt32, and anything else is kept as
  /// extension data.
  /// </summary>
  private static global::SoulProtocol.DailyTaskInfoReq Read(global::SoulProtocol.DailyTaskInfoReq instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoReq()), reader);
          int num1 = reader.ReadInt32();
          instance.id = num1;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoReq()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskInfoReq()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes one DailyTaskITem, the element type of the lists in DailyTaskInfoMsg and
  /// DailyTaskItemMsg, with itemid in field 1 and itemnum in field 2, both unsigned varints. For
  /// list elements it runs between StartSubItem and EndSubItem, so it writes no length prefix of
  /// its own.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskITem instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskITem)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskITem), instance.GetType());
    uint itemid = instance.itemid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(itemid, writer);
    uint itemnum = instance.itemnum;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(itemnum, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes one DailyTaskITem. When called with null from the list loops, it reads until the
  /// boundary set by StartSubItem, so it stops at the end of that element.
  /// </summary>
  private static global::SoulProtocol.DailyTaskITem Read(global::SoulProtocol.DailyTaskITem instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskITem()), reader);
          uint num1 = reader.ReadUInt32();
          instance.itemid = num1;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskITem()), reader);
          uint num2 = reader.ReadUInt32();
          instance.itemnum = num2;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskITem()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskITem()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskItemMsg: fields 1 to 5 as varints, then items as repeated field 6 and
  /// exchange_items as repeated field 7, each element a length-prefixed DailyTaskITem, then
  /// extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskItemMsg instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskItemMsg)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskItemMsg), instance.GetType());
    int retcode = instance.retcode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(retcode, writer);
    uint cost = instance.cost;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(cost, writer);
    bool openbox = instance.openbox;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    // A bool is written as a one-byte varint, 0 or 1, under key (3 << 3) | 0 = 24.
    ProtoWriter.WriteBoolean(openbox, writer);
    uint gold = instance.gold;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(gold, writer);
    uint diamond = instance.diamond;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(diamond, writer);
    List<global::SoulProtocol.DailyTaskITem> items = instance.items;
    if (items != null)
    {
      List<global::SoulProtocol.DailyTaskITem>.Enumerator enumerator = items.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::SoulProtocol.DailyTaskITem current = enumerator.Current;
          // Every element of items is written under field 6 with key (6 << 3) | 2 = 50, before any
          // element of exchange_items under field 7 with key 58.
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          ProtoSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // Follows the same pattern as items; the distinct field number is what lets Read put each
    // element into the right list.
    List<global::SoulProtocol.DailyTaskITem> exchangeItems = instance.exchange_items;
    if (exchangeItems != null)
    {
      List<global::SoulProtocol.DailyTaskITem>.Enumerator enumerator = exchangeItems.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::SoulProtocol.DailyTaskITem current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          ProtoSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskItemMsg. Fields 6 and 7 both carry DailyTaskITem elements and differ only in
  /// which list receives them.
  /// </summary>
  private static global::SoulProtocol.DailyTaskItemMsg Read(global::SoulProtocol.DailyTaskItemMsg instance, global::ProtoBuf.ProtoReader reader)
  {
    int num1;
    while ((num1 = reader.ReadFieldHeader()) > 0)
      switch (num1)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          int num2 = reader.ReadInt32();
          instance.retcode = num2;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          uint num3 = reader.ReadUInt32();
          instance.cost = num3;
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          // ReadBoolean pairs with WriteBoolean for openbox.
          bool flag = reader.ReadBoolean();
          instance.openbox = flag;
          continue;
        case 4:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          uint num4 = reader.ReadUInt32();
          instance.gold = num4;
          continue;
        case 5:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          uint num5 = reader.ReadUInt32();
          instance.diamond = num5;
          continue;
        case 6:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          // As in the other list cases, the list used is the instance's items, or a new list when
          // that property is null.
          List<global::SoulProtocol.DailyTaskITem> items = instance.items;
          if (items == null)
            items = new List<global::SoulProtocol.DailyTaskITem>();
          // Consecutive field-6 elements are read in one pass; a field-7 header ends the run and
          // is handled by the next switch iteration.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::SoulProtocol.DailyTaskITem item = ProtoSerializer.Read((global::SoulProtocol.DailyTaskITem) null, reader);
            ProtoReader.EndSubItem(token, reader);
            items.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          continue;
        case 7:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          List<global::SoulProtocol.DailyTaskITem> exchangeItems = instance.exchange_items;
          if (exchangeItems == null)
            exchangeItems = new List<global::SoulProtocol.DailyTaskITem>();
          // Same run reading as field 6, keyed on field 7, so interleaved 6 and 7 entries on the
          // wire are each handled by re-entering the switch.
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::SoulProtocol.DailyTaskITem item = ProtoSerializer.Read((global::SoulProtocol.DailyTaskITem) null, reader);
            ProtoReader.EndSubItem(token, reader);
            exchangeItems.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemMsg()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskItemReq as itemid in field 1 and cost in field 2, both unsigned varints, then
  /// extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskItemReq instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskItemReq)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskItemReq), instance.GetType());
    uint itemid = instance.itemid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(itemid, writer);
    uint cost = instance.cost;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(cost, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskItemReq into itemid and cost; unknown fields are retained as extension data.
  /// </summary>
  private static global::SoulProtocol.DailyTaskItemReq Read(global::SoulProtocol.DailyTaskItemReq instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemReq()), reader);
          uint num1 = reader.ReadUInt32();
          instance.itemid = num1;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemReq()), reader);
          uint num2 = reader.ReadUInt32();
          instance.cost = num2;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemReq()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskItemReq()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskReturnMsg, which carries only a signed retcode in field 1 plus extension
  /// data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskReturnMsg instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskReturnMsg)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskReturnMsg), instance.GetType());
    int retcode = instance.retcode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(retcode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskReturnMsg, taking retcode from field 1; an empty input yields a default
  /// instance.
  /// </summary>
  private static global::SoulProtocol.DailyTaskReturnMsg Read(global::SoulProtocol.DailyTaskReturnMsg instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskReturnMsg()), reader);
          int num1 = reader.ReadInt32();
          instance.retcode = num1;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskReturnMsg()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskReturnMsg()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyTaskTreasureMsg: a signed retcode in field 1, then unsigned lefttimes and medal
  /// in fields 2 and 3.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyTaskTreasureMsg instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyTaskTreasureMsg)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyTaskTreasureMsg), instance.GetType());
    int retcode = instance.retcode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(retcode, writer);
    uint lefttimes = instance.lefttimes;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(lefttimes, writer);
    uint medal = instance.medal;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteUInt32(medal, writer);
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
  
  /// <summary>
  /// Decodes DailyTaskTreasureMsg. Its field numbers differ from DailyTaskInfoMsg, where lefttimes
  /// is field 3 and medal is field 7, so each message type must be decoded by its own overload.
  /// </summary>
  private static global::SoulProtocol.DailyTaskTreasureMsg Read(global::SoulProtocol.DailyTaskTreasureMsg instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskTreasureMsg()), reader);
          int num1 = reader.ReadInt32();
          instance.retcode = num1;
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskTreasureMsg()), reader);
          uint num2 = reader.ReadUInt32();
          instance.lefttimes = num2;
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskTreasureMsg()), reader);
          uint num3 = reader.ReadUInt32();
          instance.medal = num3;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskTreasureMsg()), reader);
          reader.AppendExtensionData((IExtensible) instance);
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject((object) (instance = new global::SoulProtocol.DailyTaskTreasureMsg()), reader);
    return instance;
  }
  
  /// <summary>
  /// Encodes DailyUpdateMsg as repeated field 1. Each element is a length-prefixed
  /// DailyUpdateMsg.Task written by the Task overload of Write, followed by extension data.
  /// </summary>
  private static void Write(global::SoulProtocol.DailyUpdateMsg instance, ProtoWriter writer)
  {
    if (!(instance.GetType() == typeof (global::SoulProtocol.DailyUpdateMsg)))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::SoulProtocol.DailyUpdateMsg), instance.GetType());
    List<global::SoulProtocol.DailyUpdateMsg.Task> task = instance.task;
    if (task != null)
    {
      List<global::SoulProtocol.DailyUpdateMsg.Task>.Enumerator enumerator = task.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::SoulProtocol.DailyUpdateMsg.Task current = enumerator.Current;
          // Key byte (1 << 3) | 2 = 10 precedes every task. A null or empty task list produces no
          // bytes apart from extension data.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          ProtoSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
  }
}
