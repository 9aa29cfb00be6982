/*
 * Reads and writes SoulProtocol messages in the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, one static overload per message type, with overloads chosen by the
 * static argument type. Each Write first checks the exact runtime type, then emits its fields in
 * field-number order as a header plus value, and finally replays any unknown fields stored on the
 * object. Each Read loops over field headers until ReadFieldHeader returns 0. It creates the
 * object lazily, assigns the known fields and passes every other field to the extension store.
 * Nested lists (reward items, reward souls and fight log entries) travel as length-delimited
 * sub-messages. The outer method calls the element overload between StartSubItem and EndSubItem,
 * so the element reader stops at the end of its own bytes.
 */
using System;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a FashionPutonReq from source. When instance is passed in, decoded fields are merged
    /// into it. When instance is null, a new object is built at the first field header, or at the
    /// end if no field arrives. Field 1 fills id, and every other field number is kept as extension
    /// data.
    /// </summary>
    private static SoulProtocol.FashionPutonReq Read(SoulProtocol.FashionPutonReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader consumes a header and returns its field number, or 0 when the current
        // message or enclosing sub-item has no more fields, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only once a field is actually read. A caller-supplied
                    // instance is then reused, and NoteObject registers a new one with the reader
                    // before any of its members are set.
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FashionPutonReq();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // There is no duplicate check: if field 1 appears twice, the later value
                    // overwrites the earlier one.
                    instance.id = source.ReadUInt32();
                    continue;
            }
            // This is reached only for field numbers without a case. The unknown field is stored
            // rather than dropped, so a later ProtoWriter.AppendExtensionData call can emit it
            // again.
            if (instance == null)
            {
                instance = new SoulProtocol.FashionPutonReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        // An input with no field headers at all still returns a default object, never null.
        if (instance == null)
        {
            instance = new SoulProtocol.FashionPutonReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Encodes a FashionResetMsg as field 1 (id, unsigned varint) followed by any stored extension
    /// data. instance must be non-null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(SoulProtocol.FashionResetMsg instance, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is an exact type match: an instance of a derived class throws through
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if (instance.GetType() != typeof(SoulProtocol.FashionResetMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionResetMsg), instance.GetType());
        }
        
        {
            // There is no default-value check, so id is written even when it is 0. Example: id 5
            // becomes header byte 0x08 (field 1 shifted left by 3, wire type 0) followed by 0x05.
            uint _ = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            // Extension data goes after the known fields, so unknown fields read earlier reappear
            // at the end of the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FashionResetMsg the same way as the FashionPutonReq reader. Field 1 fills id,
    /// other fields become extension data, and an empty input yields a fresh object.
    /// </summary>
    private static SoulProtocol.FashionResetMsg Read(SoulProtocol.FashionResetMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FashionResetMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadUInt32 reads the varint written by WriteUInt32 in the matching writer,
                    // so any uint round-trips unchanged.
                    instance.id = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FashionResetMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The unknown field is consumed here. Without this call the reader would be left
            // positioned inside the field's value.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FashionResetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Encodes a FashionResetReq with the same layout as FashionResetMsg: an unconditional unsigned
    /// id in field 1, then extension data.
    /// </summary>
    private static void Write(SoulProtocol.FashionResetReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FashionResetReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionResetReq), instance.GetType());
        }
        
        {
            // WriteUInt32 uses a plain varint. Values below 128 take one byte, and the largest
            // uint takes five.
            uint _ = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FashionResetReq, merging into instance when one is given. Missing field 1 leaves
    /// id as it was on the new or passed-in object.
    /// </summary>
    private static SoulProtocol.FashionResetReq Read(SoulProtocol.FashionResetReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FashionResetReq();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FashionResetReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Every field number other than 1 ends up here, including numbers this reader does not
            // know yet.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FashionResetReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes FashionRotateMsg as its single unsigned id (field 1), then stored extension data. The
    /// exact-type check comes first.
    /// </summary>
    private static void Write(SoulProtocol.FashionRotateMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FashionRotateMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionRotateMsg), instance.GetType());
        }
        
        {
            uint _ = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FashionRotateMsg. The loop ends when the message or the enclosing sub-item runs
    /// out of fields, and an empty input still returns an object.
    /// </summary>
    private static SoulProtocol.FashionRotateMsg Read(SoulProtocol.FashionRotateMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FashionRotateMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FashionRotateMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FashionRotateMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes FashionRotateReq: one unconditional varint id under field 1, then extension data.
    /// </summary>
    private static void Write(SoulProtocol.FashionRotateReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FashionRotateReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FashionRotateReq), instance.GetType());
        }
        
        {
            uint _ = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FashionRotateReq. Field 1 fills id, and all other fields are preserved as
    /// extension data instead of being discarded.
    /// </summary>
    private static SoulProtocol.FashionRotateReq Read(SoulProtocol.FashionRotateReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FashionRotateReq();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FashionRotateReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FashionRotateReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the three unsigned counters of FetchCreditMsg as fields 1, 2 and 3 in that order,
    /// each one unconditionally, then extension data.
    /// </summary>
    private static void Write(SoulProtocol.FetchCreditMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FetchCreditMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FetchCreditMsg), instance.GetType());
        }
        
        {
            // Example: credit 300 is written as header 0x08, then varint bytes 0xAC 0x02. The low
            // seven bits give 0x2C, which gets the continuation bit set, and 300 >> 7 = 2 gives
            // the second byte.
            uint _ = instance.credit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
        {
            uint _ = instance.credit_max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
        {
            uint _ = instance.fetch_credit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FetchCreditMsg. Fields may arrive in any order, because each case assigns only its
    /// own member. Counters absent from the input keep whatever the new or passed-in instance
    /// already held.
    /// </summary>
    private static SoulProtocol.FetchCreditMsg Read(SoulProtocol.FetchCreditMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchCreditMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.credit = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchCreditMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.credit_max = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchCreditMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 has its own member, separate from credit in field 1, so the two are
                    // never merged.
                    instance.fetch_credit = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FetchCreditMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FetchCreditMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// FetchCreditReq has no fields of its own in this writer. After the type check, only stored
    /// extension data is emitted.
    /// </summary>
    private static void Write(SoulProtocol.FetchCreditReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FetchCreditReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FetchCreditReq), instance.GetType());
        }
        
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FetchCreditReq. There is no switch, so every header read here is stored as
    /// extension data. The object is created at the first header, or at the end for an empty input.
    /// </summary>
    private static SoulProtocol.FetchCreditReq Read(SoulProtocol.FetchCreditReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new SoulProtocol.FetchCreditReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FetchCreditReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes FetchRewardMsg: six signed counters as fields 1–6, then each element of items as
    /// field 7 and each element of souls as field 8, both as length-delimited Item sub-messages,
    /// then extension data.
    /// </summary>
    private static void Write(SoulProtocol.FetchRewardMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FetchRewardMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FetchRewardMsg), instance.GetType());
        }
        
        {
            // WriteInt32 writes a plain varint, not zigzag. A small positive gold takes one byte,
            // while any negative value takes ten bytes on the wire.
            int _ = instance.gold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.diamond;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.starsoul;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.credit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.energy;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        // A null list writes nothing for field 7, and so does an empty list. The reader therefore
        // sees the same bytes in both cases.
        if (instance.items != null)
        {
            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> _ = instance.items;
            // The list is repeated and unpacked: each element gets its own field-7 header, so a
            // list of three items produces three separate sub-messages.
            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item>.Enumerator enumerator = _.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SoulProtocol.FetchRewardMsg.Item item = enumerator.Current;
                // The header byte is 0x3A (7 << 3, wire type 2). StartSubItem opens a
                // length-delimited scope, and EndSubItem must close it with the returned token
                // after the element body is written.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The Item overload is chosen by static type. A null element cannot be written,
                // because that overload calls GetType on it.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // souls uses the same Item element type as items, but under field 8 (header byte 0x42).
        // This keeps the two lists apart on the wire.
        if (instance.souls != null)
        {
            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> _ = instance.souls;
            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item>.Enumerator enumerator = _.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SoulProtocol.FetchRewardMsg.Item item = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FetchRewardMsg. The scalar counters in fields 1–6 are assigned directly, and
    /// fields 7 and 8 each read a run of consecutive Item sub-messages.
    /// </summary>
    private static SoulProtocol.FetchRewardMsg Read(SoulProtocol.FetchRewardMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 turns the ten-byte varint of a negative value back into the same
                    // negative int, matching WriteInt32 in the writer.
                    instance.gold = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.diamond = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.starsoul = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.credit = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.exp = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.energy = source.ReadInt32();
                    continue;
                // Reads a run of field-7 elements in one pass. The first header has already been
                // consumed by ReadFieldHeader, and each later element is picked up by
                // TryReadFieldHeader without going back through the switch.
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new SoulProtocol.FetchRewardMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> list = instance.items;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item>();
                        }
                        // Captures the current field number (7 in this case), so that the loop
                        // condition only accepts further headers with the same number.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> _ = list;
                            // StartSubItem limits the reader to this element's bytes. The nested
                            // Read's header loop therefore returns 0 at the end of the element,
                            // not at the end of the whole message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Casting null to Item selects the Item overload and makes it build a
                            // new Item for every element.
                            SoulProtocol.FetchRewardMsg.Item item = Read((SoulProtocol.FetchRewardMsg.Item)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            _.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                // Same run-reading scheme as case 7, for field 8. The elements are Item
                // sub-messages, read the same way as the items list.
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new SoulProtocol.FetchRewardMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> list = instance.souls;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<SoulProtocol.FetchRewardMsg.Item> _ = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each souls element is decoded by the same Item reader as the items
                            // list, so both lists share one element format.
                            SoulProtocol.FetchRewardMsg.Item item = Read((SoulProtocol.FetchRewardMsg.Item)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            _.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FetchRewardMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FetchRewardMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes one reward entry: id as field 1 and num as field 2, both as signed varints, then
    /// extension data. In this code it is called by the FetchRewardMsg writer between StartSubItem
    /// and EndSubItem.
    /// </summary>
    private static void Write(SoulProtocol.FetchRewardMsg.Item instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FetchRewardMsg.Item))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FetchRewardMsg.Item), instance.GetType());
        }
        
        {
            // Example: id 3 and num 2 give the body bytes 08 03 10 02, where 0x10 is field 2
            // shifted left by 3 with wire type 0.
            int _ = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
        {
            int _ = instance.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads one Item until its enclosing sub-item runs out of fields. The FetchRewardMsg reader
    /// passes null, so each list element is a separate new object.
    /// </summary>
    private static SoulProtocol.FetchRewardMsg.Item Read(SoulProtocol.FetchRewardMsg.Item instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg.Item();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardMsg.Item();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.num = source.ReadInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FetchRewardMsg.Item();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields inside an element are stored on that Item, not on the outer
            // FetchRewardMsg.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FetchRewardMsg.Item();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes FetchRewardReq as one unconditional unsigned level in field 1, then extension data.
    /// instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(SoulProtocol.FetchRewardReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FetchRewardReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FetchRewardReq), instance.GetType());
        }
        
        {
            uint _ = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FetchRewardReq. Field 1 sets level (the last occurrence wins), other fields become
    /// extension data, and an empty input yields a default object.
    /// </summary>
    private static SoulProtocol.FetchRewardReq Read(SoulProtocol.FetchRewardReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FetchRewardReq();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FetchRewardReq();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FetchRewardReq();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes each entry of logs as a length-delimited Log sub-message under field 1 (header byte
    /// 0x0A), then extension data. A null or empty logs list contributes no bytes for field 1.
    /// </summary>
    private static void Write(SoulProtocol.FightLogMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FightLogMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FightLogMsg), instance.GetType());
        }
        
        if (instance.logs != null)
        {
            System.Collections.Generic.List<SoulProtocol.FightLogMsg.Log> _ = instance.logs;
            System.Collections.Generic.List<SoulProtocol.FightLogMsg.Log>.Enumerator enumerator = _.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SoulProtocol.FightLogMsg.Log item = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The Log overload runs inside the sub-item scope, so its fields are counted in
                // this element's length prefix and not at the top level.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes a FightLogMsg. Field 1 carries Log sub-messages read in runs, and every other field
    /// number is kept as extension data.
    /// </summary>
    private static SoulProtocol.FightLogMsg Read(SoulProtocol.FightLogMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // A run of consecutive field-1 headers is handled here in one pass, as with the
                // reward lists: TryReadFieldHeader consumes only matching headers, and
                // StartSubItem and EndSubItem bound each Log.
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new SoulProtocol.FightLogMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<SoulProtocol.FightLogMsg.Log> list = instance.logs;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<SoulProtocol.FightLogMsg.Log>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<SoulProtocol.FightLogMsg.Log> _ = list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A typed null selects the Log overload, which creates a new Log for
                            // each element it reads.
                            SoulProtocol.FightLogMsg.Log item = Read((SoulProtocol.FightLogMsg.Log)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            _.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FightLogMsg();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FightLogMsg();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a log entry. time, logType, rank and dir are always written, as unsigned varints in
    /// fields 1, 2, 4 and 5. name goes in field 3 only when it is not null.
    /// </summary>
    private static void Write(SoulProtocol.FightLogMsg.Log instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FightLogMsg.Log))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FightLogMsg.Log), instance.GetType());
        }
        
        {
            uint _ = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
        {
            uint _ = instance.logType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
        // A null name writes nothing, so on reading it looks the same as a missing field 3. When
        // present, field 3 sits between logType and rank, keeping the field-number order.
        if (instance.name != null)
        {
            string _ = instance.name;
            // The header byte is 0x1A (3 << 3, wire type 2), followed by the string's byte length
            // and its UTF-8 bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(_, dest);
        }
        {
            uint _ = instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
        {
            uint _ = instance.dir;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(_, dest);
        }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes one Log entry within its sub-item. Unsigned fields are assigned directly, and the
    /// string field is guarded against a null result.
    /// </summary>
    private static SoulProtocol.FightLogMsg.Log Read(SoulProtocol.FightLogMsg.Log instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FightLogMsg.Log();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.time = source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FightLogMsg.Log();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.logType = source.ReadUInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FightLogMsg.Log();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // name is replaced only when ReadString returns a non-null value, so a
                    // merged-into instance keeps its earlier name otherwise.
                    string s = source.ReadString();
                    if (s != null)
                    {
                        instance.name = s;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FightLogMsg.Log();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.rank = source.ReadUInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new SoulProtocol.FightLogMsg.Log();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.dir = source.ReadUInt32();
                    continue;
            }
            if (instance == null)
            {
                instance = new SoulProtocol.FightLogMsg.Log();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unknown fields in a log entry are attached to that Log, so re-writing the entry
            // places them inside its own sub-message.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new SoulProtocol.FightLogMsg.Log();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    
    /// <summary>
    /// FightLogReq has no fields of its own in this writer. After the exact-type check, only stored
    /// extension data, if any, is written.
    /// </summary>
    private static void Write(SoulProtocol.FightLogReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(SoulProtocol.FightLogReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.FightLogReq), instance.GetType());
        }
        
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
