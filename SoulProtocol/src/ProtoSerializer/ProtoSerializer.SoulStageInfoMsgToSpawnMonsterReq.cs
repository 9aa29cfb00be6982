/*
 * Reads and writes the stage, put-on, take-down, reset, update and spawn messages of the soul
 * protocol with protobuf-net, through static Write and Read overloads inside the partial
 * TypeModel. Each Write rejects subclasses, emits its known fields in field-number order as
 * varints or length-delimited sub-items, and then appends any unknown fields the object kept. Each
 * Read loops over field headers until its message or sub-item ends, creates the instance on the
 * first field it sees, and stores unrecognised fields as extension data so a later Write sends
 * them again. Nested messages and list items recurse into the matching overload between
 * StartSubItem and EndSubItem calls, which must stay paired around each recursion.
 */
namespace SoulProtocol;
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the Stage passed in, or builds a new one when the caller passes null, and returns it.
    /// Fields present in the input overwrite the matching members of an existing instance, and
    /// members the input lacks keep their current values.
    /// </summary>
    private static global::SoulProtocol.SoulStageInfoMsg.Stage Read(global::SoulProtocol.SoulStageInfoMsg.Stage instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, which stops the loop. So when this method reads a nested Stage, it consumes
        // exactly that element's bytes.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            
            switch (num)
            {
                // Any field number without a case (anything other than 1 through 4) is kept on the
                // instance as raw extension data rather than skipped. A later Write appends it
                // again after the known fields.
                default:
                    // The object is created on demand in every branch, and NoteObject registers it
                    // with the reader right after construction. This keeps the new object known to
                    // the reader before any nested data is read into it.
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                // Field 1 is an unsigned varint. If it occurs twice in the input, the second
                // assignment overwrites the first, following protobuf's last-value-wins rule for
                // scalars.
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
                    }
                    // Worked example: the bytes 08 96 01 are tag 8 (field 1, wire type varint)
                    // followed by 96 01, which decodes to 0x16 + 1*128 = 150, so index becomes
                    // 150.
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
                // Field 2 follows the same varint pattern and fills id.
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.id = num2;
                    continue;
                // Field 3 follows the same varint pattern and fills open, again with the last
                // occurrence winning.
                case 3:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.open = num2;
                    continue;
                // Field 4 is repeated. Each Fighter arrives as its own length-delimited item under
                // the same field number, and a run of consecutive items is drained by the inner
                // loop below instead of the outer switch.
                case 4:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
                    }
                    System.Collections.Generic.List<global::SoulProtocol.SoulStageInfoMsg.Fighter> fighters = instance.fighters;
                    if (fighters == null)
                    {
                        fighters = new global::System.Collections.Generic.List<global::SoulProtocol.SoulStageInfoMsg.Fighter>();
                    }
                    // The field number is captured before the loop because TryReadFieldHeader
                    // consumes the next header only when it matches. A header for a different
                    // field stays unread for the outer ReadFieldHeader to handle.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested Read stops at the element's end. EndSubItem with
                        // the same token restores the outer limit, so neither call may be dropped
                        // or reordered.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Fighter reader construct a fresh object for each
                        // element, so two list entries never share one instance.
                        global::SoulProtocol.SoulStageInfoMsg.Fighter fighter = Read((global::SoulProtocol.SoulStageInfoMsg.Fighter) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        fighters.Add(fighter);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
        }
        // A zero-length message never enters the switch, so the object is created here. Without
        // this step, an empty Stage would come back as null instead of as a default object.
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageInfoMsg.Stage();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageInfoMsg.Stage) obj;
        }
        return instance;
    }

    /// <summary>
    /// This request declares no fields of its own, so its whole wire form is whatever extension
    /// data the instance holds.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageInfoReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact type comparison also rejects derived classes. A subclass instance throws here
        // rather than being written with only the base message's members.
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageInfoReq)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageInfoReq), instance.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every incoming field falls into the default branch, so the result is a request whose only
    /// content is the raw fields it stored as extension data.
    /// </summary>
    private static global::SoulProtocol.SoulStageInfoReq Read(global::SoulProtocol.SoulStageInfoReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageInfoReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageInfoReq) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageInfoReq();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageInfoReq) obj;
        }
        return instance;
    }

    /// <summary>
    /// pos (field 1) and index (field 2) are written even when they are zero, followed by one field
    /// 3 sub-message per list element. Example: pos 5, index 2 and an empty list produce the four
    /// bytes 08 05 10 02.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStagePutOnMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStagePutOnMsg)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStagePutOnMsg), instance.GetType());
        // The value is cast to uint and written as an unsigned varint, for example 300 becomes AC
        // 02: the low seven bits 0x2C with the continue bit set, then 300 >> 7 = 2.
        uint num = (uint)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // A null list writes nothing for field 3, giving the same wire output as an empty list.
        System.Collections.Generic.List<global::SoulProtocol.SoulStagePutOnMsg.On> on = instance.on;
        if (on != null)
            foreach (global::SoulProtocol.SoulStagePutOnMsg.On valueOn in on)
            {
                // Each element gets its own header with wire type String (length-delimited, tag
                // byte 0x1A = 3 << 3 | 2) rather than one packed block. The Read below expects
                // exactly this shape, one header per element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region and EndSubItem closes it once the
                // element's size is known. The recursive Write must sit between them and use the
                // same token.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(valueOn, dest);
                Write(valueOn, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        // Unknown fields from the last Read are written after the known ones. Their bytes are kept
        // even though their position relative to the known fields may differ from the input.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Counterpart of the Write above. Fields 1 and 2 set pos and index, field 3 collects On
    /// elements, and any other field is kept as extension data.
    /// </summary>
    private static global::SoulProtocol.SoulStagePutOnMsg Read(global::SoulProtocol.SoulStagePutOnMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg) obj;
                    }
                    // ReadUInt32 decodes the varint written by WriteUInt32, so a pos sent as AC 02
                    // comes back as 300.
                    num2 = (uint) source.ReadUInt32();
                    instance.pos = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg) obj;
                    }
                    // The same varint read fills index for field 2, and a repeated field 2 leaves
                    // the last value.
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg) obj;
                    }
                    System.Collections.Generic.List<global::SoulProtocol.SoulStagePutOnMsg.On> on = instance.on;
                    if (on == null)
                    {
                        on = new global::System.Collections.Generic.List<global::SoulProtocol.SoulStagePutOnMsg.On>();
                    }
                    // Consecutive field 3 items are drained here. If field 3 reappears after some
                    // other field, the outer switch lands in this case again and starts a new run.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is bounded by its own length prefix, so a malformed element
                        // cannot make the nested Read run into the next field.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null argument gives each list element a separately constructed On
                        // object.
                        global::SoulProtocol.SoulStagePutOnMsg.On item = Read((global::SoulProtocol.SoulStagePutOnMsg.On) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        on.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStagePutOnMsg();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStagePutOnMsg) obj;
        }
        return instance;
    }

    /// <summary>
    /// The numbering is reversed compared with the enclosing message: here index is field 1 and pos
    /// is field 2. Swapping these two blocks would swap the values on the wire.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStagePutOnMsg.On instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStagePutOnMsg.On)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStagePutOnMsg.On), instance.GetType());
        // Both members are written without a zero check, so an element with index 0 and pos 0
        // still costs four bytes inside its length-prefixed region.
        uint num = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = (uint)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one element inside the bounds set by the caller's StartSubItem. The loop ends at the
    /// element's length limit, not at the end of the whole message.
    /// </summary>
    private static global::SoulProtocol.SoulStagePutOnMsg.On Read(global::SoulProtocol.SoulStagePutOnMsg.On instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg.On) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                // Field 1 maps to index here, matching this type's Write and not the parent's
                // numbering, where field 1 is pos.
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg.On) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
                // Field 2 maps to pos, again following this element type's own numbering.
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnMsg.On) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.pos = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStagePutOnMsg.On();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStagePutOnMsg.On) obj;
        }
        return instance;
    }

    /// <summary>
    /// Same two-field layout as SoulStagePutOnMsg without the list: pos is field 1 and index is
    /// field 2, and both are always written.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStagePutOnReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStagePutOnReq)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStagePutOnReq), instance.GetType());
        uint num = (uint)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes pos and index by field number. A message without them leaves them at the values the
    /// new object was constructed with.
    /// </summary>
    private static global::SoulProtocol.SoulStagePutOnReq Read(global::SoulProtocol.SoulStagePutOnReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnReq) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                // Field 1 varint fills pos, with the last occurrence winning on duplicates.
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnReq) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.pos = num2;
                    continue;
                // Field 2 varint fills index in the same way.
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStagePutOnReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStagePutOnReq) obj;
                    }
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStagePutOnReq();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStagePutOnReq) obj;
        }
        return instance;
    }

    /// <summary>
    /// page is always written as field 1. The nested info message is written as length-delimited
    /// field 2 only when it is non-null, so a null info leaves field 2 out of the output.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageResetMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageResetMsg)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageResetMsg), instance.GetType());
        uint num = (uint)(instance.page);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // info is read into a local once, so the null check and the nested Write both use the same
        // reference.
        global::SoulProtocol.SoulStageInfoMsg info = instance.info;
        if (info != null)
        {
            // Wire type String marks field 2 as length-delimited (tag byte 0x12), and the nested
            // message's bytes sit behind the length prefix that EndSubItem writes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
            Write(info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Rebuilds a reset message from page (field 1) and a nested SoulStageInfoMsg (field 2).
    /// </summary>
    private static global::SoulProtocol.SoulStageResetMsg Read(global::SoulProtocol.SoulStageResetMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageResetMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageResetMsg) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageResetMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageResetMsg) obj;
                    }
                    // page is decoded as an unsigned varint, so 1 arrives as 08 01.
                    uint num2 = (uint) source.ReadUInt32();
                    instance.page = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageResetMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageResetMsg) obj;
                    }
                    // The current info, possibly null, is handed to the nested Read so the new
                    // data can be read into the existing object. A second field 2 in the same
                    // message therefore goes into the object built by the first.
                    global::SoulProtocol.SoulStageInfoMsg info = instance.info;
                    // The sub-item bounds keep the nested Read from consuming fields that belong
                    // to the reset message itself.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SoulProtocol.SoulStageInfoMsg soulStageInfoMsg = Read(info, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::SoulProtocol.SoulStageInfoMsg stageInfoMsg = soulStageInfoMsg;
                    // The result is stored only when it is non-null, so a null result leaves the
                    // current info reference untouched.
                    if (stageInfoMsg != null)
                        instance.info = stageInfoMsg;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageResetMsg();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageResetMsg) obj;
        }
        return instance;
    }

    /// <summary>
    /// Carries a single page number, always written as field 1 even when zero. For example, page 0
    /// gives the bytes 08 00.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageResetReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageResetReq)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageResetReq), instance.GetType());
        uint num = (uint)(instance.page);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads only page. Anything else becomes extension data and is written back by the Write
    /// above.
    /// </summary>
    private static global::SoulProtocol.SoulStageResetReq Read(global::SoulProtocol.SoulStageResetReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageResetReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageResetReq) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageResetReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageResetReq) obj;
                    }
                    // The last field 1 in the input decides page.
                    uint num2 = (uint) source.ReadUInt32();
                    instance.page = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageResetReq();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageResetReq) obj;
        }
        return instance;
    }

    /// <summary>
    /// Same wire layout as SoulStagePutOnMsg: pos is field 1, index is field 2, and each list
    /// element is a separate length-delimited field 3 built by the take-down On writer.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageTakeDownMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageTakeDownMsg)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageTakeDownMsg), instance.GetType());
        uint num = (uint)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // A null list produces no field 3 entries.
        System.Collections.Generic.List<global::SoulProtocol.SoulStageTakeDownMsg.On> on = instance.on;
        if (on != null)
            foreach (global::SoulProtocol.SoulStageTakeDownMsg.On valueOn in on)
            {
                // Each element repeats the 0x1A tag followed by its own length prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(valueOn, dest);
                Write(valueOn, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Counterpart of the take-down Write, with the same field numbering as the put-on message.
    /// </summary>
    private static global::SoulProtocol.SoulStageTakeDownMsg Read(global::SoulProtocol.SoulStageTakeDownMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg) obj;
                    }
                    // Field 1 varint fills pos.
                    num2 = (uint) source.ReadUInt32();
                    instance.pos = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg) obj;
                    }
                    // Field 2 varint fills index.
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg) obj;
                    }
                    System.Collections.Generic.List<global::SoulProtocol.SoulStageTakeDownMsg.On> on = instance.on;
                    if (on == null)
                    {
                        on = new global::System.Collections.Generic.List<global::SoulProtocol.SoulStageTakeDownMsg.On>();
                    }
                    // The inner loop keeps reading while the next header is field 3 again, and
                    // returns to the outer switch on any other number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded by the take-down On reader into a newly
                        // constructed object.
                        global::SoulProtocol.SoulStageTakeDownMsg.On item = Read((global::SoulProtocol.SoulStageTakeDownMsg.On) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        on.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageTakeDownMsg();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageTakeDownMsg) obj;
        }
        return instance;
    }

    /// <summary>
    /// The element numbering is reversed relative to its parent, as for the put-on element: index
    /// is field 1 and pos is field 2.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageTakeDownMsg.On instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageTakeDownMsg.On)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageTakeDownMsg.On), instance.GetType());
        // Both values are cast to uint and written even when zero.
        uint num = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = (uint)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one take-down element within its sub-item bounds, so the loop ends at the element's
    /// length limit.
    /// </summary>
    private static global::SoulProtocol.SoulStageTakeDownMsg.On Read(global::SoulProtocol.SoulStageTakeDownMsg.On instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            uint num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg.On) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg.On) obj;
                    }
                    // Field 1 fills index, matching this element's Write.
                    num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownMsg.On();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownMsg.On) obj;
                    }
                    // Field 2 fills pos.
                    num2 = (uint) source.ReadUInt32();
                    instance.pos = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageTakeDownMsg.On();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageTakeDownMsg.On) obj;
        }
        return instance;
    }

    /// <summary>
    /// Unlike SoulStagePutOnReq, this request has no pos, and index is written as field 1 rather
    /// than field 2.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulStageTakeDownReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulStageTakeDownReq)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulStageTakeDownReq), instance.GetType());
        // For example, index 7 gives the bytes 08 07.
        uint num = (uint)(instance.index);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The only field it reads is index on field 1, so an index sent under field 2 would be kept as
    /// extension data instead.
    /// </summary>
    private static global::SoulProtocol.SoulStageTakeDownReq Read(global::SoulProtocol.SoulStageTakeDownReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownReq) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulStageTakeDownReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulStageTakeDownReq) obj;
                    }
                    // The last field 1 in the input decides index.
                    uint num2 = (uint) source.ReadUInt32();
                    instance.index = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulStageTakeDownReq();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulStageTakeDownReq) obj;
        }
        return instance;
    }

    /// <summary>
    /// Unlike the stage messages, the four fields here use signed int32 varints and are always
    /// written, in the order pos, level, exp, id.
    /// </summary>
    private static void Write(global::SoulProtocol.SoulUpdate instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SoulUpdate)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SoulUpdate), instance.GetType());
        // A negative value is sign-extended to 64 bits and takes ten bytes: pos -1 becomes 08 FF
        // FF FF FF FF FF FF FF FF 01, while pos 1 is just 08 01.
        int num = (int)(instance.pos);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = (int)(instance.level);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // exp goes out as field 3 (tag 0x18), so a value of 150 is written as 18 96 01.
        int num3 = (int)(instance.exp);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = (int)(instance.id);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the four signed fields by number. A missing field leaves its member at the value the
    /// new object was constructed with.
    /// </summary>
    private static global::SoulProtocol.SoulUpdate Read(global::SoulProtocol.SoulUpdate instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulUpdate();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulUpdate) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulUpdate();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulUpdate) obj;
                    }
                    // ReadInt32 reverses the sign extension, so the ten-byte -1 written above
                    // comes back as -1.
                    num2 = (int) source.ReadInt32();
                    instance.pos = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulUpdate();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulUpdate) obj;
                    }
                    // Field 2 fills level, with the last occurrence winning.
                    num2 = (int) source.ReadInt32();
                    instance.level = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulUpdate();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulUpdate) obj;
                    }
                    // Field 3 fills exp.
                    num2 = (int) source.ReadInt32();
                    instance.exp = num2;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SoulUpdate();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SoulUpdate) obj;
                    }
                    // Field 4 fills id.
                    num2 = (int) source.ReadInt32();
                    instance.id = num2;
                    continue;
            }
        }
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SoulUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SoulUpdate) obj;
        }
        return instance;
    }

    /// <summary>
    /// spawnType is the one scalar field in these writers that is left out when it is zero. After a
    /// round trip, a zero spawnType therefore comes back as whatever value the new object was
    /// constructed with.
    /// </summary>
    private static void Write(global::SoulProtocol.SpawnMonsterReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (typeof(global::SoulProtocol.SpawnMonsterReq)))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.SpawnMonsterReq), instance.GetType());
        int num = (int)(instance.spawnType);
        // Worked example: spawnType 3 is written as 08 03, while spawnType 0 adds no bytes before
        // the extension data.
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 is the only field this reader decodes. An empty input returns a new object with
    /// spawnType untouched.
    /// </summary>
    private static global::SoulProtocol.SpawnMonsterReq Read(global::SoulProtocol.SpawnMonsterReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SpawnMonsterReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SpawnMonsterReq) obj;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null)
                    {
                        object obj = new global::SoulProtocol.SpawnMonsterReq();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = (global::SoulProtocol.SpawnMonsterReq) obj;
                    }
                    // The value is read as a signed int32, matching WriteInt32 above, so negative
                    // spawn types also round-trip.
                    int num2 = (int) source.ReadInt32();
                    instance.spawnType = num2;
                    continue;
            }
        }
        // Reached with a null instance when the input held no fields at all, for example when a
        // zero spawnType was skipped on write.
        if (instance == null)
        {
            object obj = new global::SoulProtocol.SpawnMonsterReq();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = (global::SoulProtocol.SpawnMonsterReq) obj;
        }
        return instance;
    }

}
