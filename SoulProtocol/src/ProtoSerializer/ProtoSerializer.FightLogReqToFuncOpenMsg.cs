#pragma warning disable CS1591, CS0612

namespace SoulProtocol;
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a FightLogReq, which has no known fields, so every field found goes to extension data.
    /// A non-null instance passed in is the merge target. When it is null, one is created on the
    /// first field or after the loop, so the result is never null.
    /// </summary>
    private static global::SoulProtocol.FightLogReq Read(global::SoulProtocol.FightLogReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop. Each positive value is a field number whose payload has to be
        // consumed before the next header can be read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::SoulProtocol.FightLogReq __newInstance = new global::SoulProtocol.FightLogReq();
                // NoteObject registers the new object with the reader right after it is
                // constructed and before any payload is read. Every creation site in this file
                // pairs these two calls in this order.
                global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }

            // With no switch, every field number lands here. AppendExtensionData consumes the
            // field's payload and keeps it on the instance, which moves the reader past that
            // payload before the next ReadFieldHeader.
            source.AppendExtensionData(instance);
        }


        // A zero-length message produces no headers, so the loop never creates the object. This
        // fallback makes an empty payload return a new FightLogReq instead of null.
        if (instance == null)
        {
            global::SoulProtocol.FightLogReq __newInstance = new global::SoulProtocol.FightLogReq();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes a FightRoadMsg as field 1 (roadLineId) followed by the instance's extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FightRoadMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact FightRoadMsg type is accepted. This method writes just that type's
        // fields, so an instance of a derived type is rejected through ThrowUnexpectedSubtype
        // before anything is written.
        if (instance.GetType() != typeof(global::SoulProtocol.FightRoadMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FightRoadMsg), instance.GetType());
        }

        {
            int __value = instance.roadLineId;
            // The field is written even when roadLineId is zero. Example: roadLineId 5 becomes
            // header byte 0x08 (field 1 shifted left three bits, wire type 0) and then 0x05. A
            // negative value takes ten varint bytes, because protobuf sign-extends int32 values to
            // 64 bits.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        // Writes, after the known fields, any fields an earlier Read kept because their numbers
        // matched no case. A message read and written back therefore still carries data this model
        // does not name.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges fields from the reader into instance, or into a new FightRoadMsg when instance is
    /// null. Fields may come in any order. A repeated field 1 overwrites the earlier value, so the
    /// last one wins.
    /// </summary>
    private static global::SoulProtocol.FightRoadMsg Read(global::SoulProtocol.FightRoadMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on field number. Field 1 is the only known field of this type, and every
            // other number falls to the default branch.
            switch (num)
            {
                case 1:
                    // Creation is repeated in each branch because any field, known or not, may be
                    // the first one the loop sees.
                    if (instance == null)
                    {
                        global::SoulProtocol.FightRoadMsg __newInstance = new global::SoulProtocol.FightRoadMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // ReadInt32 decodes the varint that WriteInt32 produced in Write. For example,
                    // the bytes 0x08 0x05 give roadLineId 5.
                    int roadLineId = source.ReadInt32();
                    instance.roadLineId = roadLineId;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FightRoadMsg __newInstance = new global::SoulProtocol.FightRoadMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Unrecognised numbers are stored on the instance instead of skipped, and
                    // Write's AppendExtensionData emits them again after roadLineId.
                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // The instance is still null here only when the message had no fields, so an empty payload
        // returns a new FightRoadMsg with roadLineId left at whatever its constructor set.
        if (instance == null)
        {
            global::SoulProtocol.FightRoadMsg __newInstance = new global::SoulProtocol.FightRoadMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes FightStartMsg's single field, time, and then its extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FightStartMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FightStartMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FightStartMsg), instance.GetType());
        }

        {
            float __value = instance.time;
            // time is a float, so it is written with wire type Fixed32 instead of Variant and
            // always takes four bytes after the header. Field 1 with wire type 5 gives header
            // 0x0D, then four IEEE 754 bytes in little-endian order, five bytes in all.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Follows the same loop as the other Reads. The single known field is decoded with ReadSingle,
    /// to match the Fixed32 encoding used by Write.
    /// </summary>
    private static global::SoulProtocol.FightStartMsg Read(global::SoulProtocol.FightStartMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FightStartMsg __newInstance = new global::SoulProtocol.FightStartMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A repeated field 1 overwrites time, so the last occurrence in the stream is
                    // the one kept.
                    float time = source.ReadSingle();
                    instance.time = time;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FightStartMsg __newInstance = new global::SoulProtocol.FightStartMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // For an empty message, returns a new FightStartMsg whose time is left at whatever the
        // constructor set.
        if (instance == null)
        {
            global::SoulProtocol.FightStartMsg __newInstance = new global::SoulProtocol.FightStartMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes result as field 1, a signed varint, followed by extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FlashSaleMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FlashSaleMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FlashSaleMsg), instance.GetType());
        }

        {
            int __value = instance.result;
            // Example: result 1 becomes 0x08 0x01. Result -1 becomes 0x08 followed by ten bytes,
            // because negative int32 varints are sign-extended.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FlashSaleMsg from the reader. Field 1 sets result, and any other field is kept as
    /// extension data.
    /// </summary>
    private static global::SoulProtocol.FlashSaleMsg Read(global::SoulProtocol.FlashSaleMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleMsg __newInstance = new global::SoulProtocol.FlashSaleMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // An instance passed in keeps its old result unless field 1 is present, in
                    // which case the last occurrence wins.
                    int result = source.ReadInt32();
                    instance.result = result;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleMsg __newInstance = new global::SoulProtocol.FlashSaleMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new FlashSaleMsg with result at its constructor value.
        if (instance == null)
        {
            global::SoulProtocol.FlashSaleMsg __newInstance = new global::SoulProtocol.FlashSaleMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes id as field 1 and type as field 2, both unsigned varints, then extension data. Read
    /// accepts the two fields in either order.
    /// </summary>
    private static void Write(global::SoulProtocol.FlashSaleReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FlashSaleReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FlashSaleReq), instance.GetType());
        }

        {
            uint __value = instance.id;
            // WriteUInt32 encodes seven bits per byte. For example, id 300 becomes header 0x08
            // followed by 0xAC 0x02, and id 0 is still written as 0x08 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        {
            uint __value = instance.type;
            // Field 2 with wire type 0 gives header byte 0x10. For example, type 3 becomes 0x10
            // 0x03.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Has two known fields, and each branch creates the instance lazily. A field that does not
    /// arrive leaves its current value untouched, which matters when an existing instance is passed
    /// in to be merged.
    /// </summary>
    private static global::SoulProtocol.FlashSaleReq Read(global::SoulProtocol.FlashSaleReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleReq __newInstance = new global::SoulProtocol.FlashSaleReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Unsigned decode that matches WriteUInt32 in Write. The bytes 0xAC 0x02 give
                    // 300.
                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleReq __newInstance = new global::SoulProtocol.FlashSaleReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A repeated field 2 overwrites type, so the last value wins.
                    uint type = source.ReadUInt32();
                    instance.type = type;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleReq __newInstance = new global::SoulProtocol.FlashSaleReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new FlashSaleReq with both fields at their constructor
        // values.
        if (instance == null)
        {
            global::SoulProtocol.FlashSaleReq __newInstance = new global::SoulProtocol.FlashSaleReq();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes start_time as field 1 and last_time as field 2, both unsigned varints that are
    /// written even when zero, then extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FlashSaleTimeMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FlashSaleTimeMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FlashSaleTimeMsg), instance.GetType());
        }

        {
            // Unsigned values never take the ten-byte negative form. A uint near its maximum still
            // fits in five varint bytes.
            uint __value = instance.start_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        {
            // Header 0x10 marks field 2, a varint.
            uint __value = instance.last_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FlashSaleTimeMsg from the reader. Fields 1 and 2 overwrite start_time and
    /// last_time, and other numbers become extension data.
    /// </summary>
    private static global::SoulProtocol.FlashSaleTimeMsg Read(global::SoulProtocol.FlashSaleTimeMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleTimeMsg __newInstance = new global::SoulProtocol.FlashSaleTimeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Decoded with ReadUInt32, matching the unsigned encoding in Write.
                    uint start_time = source.ReadUInt32();
                    instance.start_time = start_time;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleTimeMsg __newInstance = new global::SoulProtocol.FlashSaleTimeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    uint last_time = source.ReadUInt32();
                    instance.last_time = last_time;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleTimeMsg __newInstance = new global::SoulProtocol.FlashSaleTimeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // Empty input returns a new FlashSaleTimeMsg.
        if (instance == null)
        {
            global::SoulProtocol.FlashSaleTimeMsg __newInstance = new global::SoulProtocol.FlashSaleTimeMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes code as field 1, an unsigned varint, then extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FlashSaleTimeReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FlashSaleTimeReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FlashSaleTimeReq), instance.GetType());
        }

        {
            uint __value = instance.code;
            // Example: code 7 becomes 0x08 0x07, and code 128 becomes 0x08 0x80 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FlashSaleTimeReq. Field 1 sets code, and every other number is kept as extension
    /// data.
    /// </summary>
    private static global::SoulProtocol.FlashSaleTimeReq Read(global::SoulProtocol.FlashSaleTimeReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleTimeReq __newInstance = new global::SoulProtocol.FlashSaleTimeReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // The last field 1 in the stream decides the value of code.
                    uint code = source.ReadUInt32();
                    instance.code = code;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FlashSaleTimeReq __newInstance = new global::SoulProtocol.FlashSaleTimeReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new FlashSaleTimeReq.
        if (instance == null)
        {
            global::SoulProtocol.FlashSaleTimeReq __newInstance = new global::SoulProtocol.FlashSaleTimeReq();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes pos as field 1 and owner as field 2, both signed varints, then extension data.
    /// ForgeReq uses the same numbers and types, so equal values encode to identical bytes for both
    /// types.
    /// </summary>
    private static void Write(global::SoulProtocol.ForgeMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ForgeMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ForgeMsg), instance.GetType());
        }

        {
            int __value = instance.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Example: pos 4 becomes 0x08 0x04.
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.owner;
            // Example: owner 2 becomes 0x10 0x02. A negative owner takes ten value bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a ForgeMsg. Fields 1 and 2 overwrite pos and owner, and other numbers are kept as
    /// extension data.
    /// </summary>
    private static global::SoulProtocol.ForgeMsg Read(global::SoulProtocol.ForgeMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeMsg __newInstance = new global::SoulProtocol.ForgeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A repeated field 1 overwrites pos, so the last value wins.
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeMsg __newInstance = new global::SoulProtocol.ForgeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    int owner = source.ReadInt32();
                    instance.owner = owner;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeMsg __newInstance = new global::SoulProtocol.ForgeMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new ForgeMsg.
        if (instance == null)
        {
            global::SoulProtocol.ForgeMsg __newInstance = new global::SoulProtocol.ForgeMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes pos as field 1 and owner as field 2 with the same encoding as ForgeMsg, then
    /// extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.ForgeReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.ForgeReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.ForgeReq), instance.GetType());
        }

        {
            int __value = instance.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.owner;
            // The field is written even when owner is zero, as 0x10 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a ForgeReq. The layout matches ForgeMsg's, so bytes written for either type decode
    /// into the other's pos and owner.
    /// </summary>
    private static global::SoulProtocol.ForgeReq Read(global::SoulProtocol.ForgeReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeReq __newInstance = new global::SoulProtocol.ForgeReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // ReadInt32 reverses the sign-extended varint, so a ten-byte value written for
                    // -1 reads back as -1.
                    int pos = source.ReadInt32();
                    instance.pos = pos;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeReq __newInstance = new global::SoulProtocol.ForgeReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    int owner = source.ReadInt32();
                    instance.owner = owner;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.ForgeReq __newInstance = new global::SoulProtocol.ForgeReq();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new ForgeReq.
        if (instance == null)
        {
            global::SoulProtocol.ForgeReq __newInstance = new global::SoulProtocol.ForgeReq();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes the friends list as repeated field 1, each element as its own nested message, then
    /// friend_num as field 2 and friend_max as field 3, then extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FriendListMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FriendListMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FriendListMsg), instance.GetType());
        }

        // A null list writes no field 1, which produces the same bytes as an empty list. On
        // reading, neither case yields a field 1 entry.
        if (instance.friends != null)
        {
            foreach (global::SoulProtocol.FriendListMsg.Friend __list in instance.friends)
            {
                // Each element gets its own header with wire type String (length-delimited). Three
                // friends therefore produce three separate field-1 entries, not one block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region and returns a token. EndSubItem has
                // to be called with that same token after the nested Write so the writer can
                // complete the length. The calls stay paired and nested in this order.
                global::ProtoBuf.SubItemToken __token_friends = global::ProtoBuf.ProtoWriter.StartSubItem(__list, dest);
                // Overload resolution picks the Friend Write, which writes the element's fields
                // and its own extension data inside the sub-item.
                Write(__list, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_friends, dest);
            }
        }

        {
            // Example: with two friends, friend_num 2 and friend_max 50, the output is two
            // sub-messages each starting with 0x0A and a length, then 0x10 0x02, then 0x18 0x32.
            int __value = instance.friend_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.friend_max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FriendListMsg. Field 1 entries are added to a list of friends, fields 2 and 3
    /// overwrite their values, and other numbers become extension data.
    /// </summary>
    private static global::SoulProtocol.FriendListMsg Read(global::SoulProtocol.FriendListMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg __newInstance = new global::SoulProtocol.FriendListMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Starts from the instance's current list, so repeated field-1 entries add to
                    // the friends it already holds. A new list is created when that reference is
                    // null.
                    System.Collections.Generic.List<global::SoulProtocol.FriendListMsg.Friend> friends = instance.friends;
                    if (friends == null)
                    {
                        friends = new System.Collections.Generic.List<global::SoulProtocol.FriendListMsg.Friend>();
                    }

                    // Records the current field number so the loop below can keep reading
                    // consecutive entries with that number without returning to the switch.
                    int __fieldNumber_Friend = source.FieldNumber;
                    // The header for the first element was already consumed by ReadFieldHeader, so
                    // the body runs at least once. TryReadFieldHeader then takes the next header
                    // only if it has the same number. For example, three adjacent field-1 entries
                    // are read in one pass, and a field 2 that follows is left for the outer loop.
                    do
                    {
                        System.Collections.Generic.List<global::SoulProtocol.FriendListMsg.Friend> __list = friends;
                        // StartSubItem limits the reader to this element's bytes, so the nested
                        // Read's header loop stops at the element's end. EndSubItem then returns
                        // the reader to the outer message.
                        global::ProtoBuf.SubItemToken __token_Friend = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Friend Read create a new object for each element,
                        // so no two list entries share an instance.
                        global::SoulProtocol.FriendListMsg.Friend __fieldValue = Read((global::SoulProtocol.FriendListMsg.Friend)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__token_Friend, source);
                        __list.Add(__fieldValue);
                    }
                    while (source.TryReadFieldHeader(__fieldNumber_Friend));

                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg __newInstance = new global::SoulProtocol.FriendListMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Field 2 is a signed varint, and a repeated occurrence overwrites the earlier
                    // one.
                    int friend_num = source.ReadInt32();
                    instance.friend_num = friend_num;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg __newInstance = new global::SoulProtocol.FriendListMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Field 3 behaves like field 2, with the last value winning.
                    int friend_max = source.ReadInt32();
                    instance.friend_max = friend_max;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg __newInstance = new global::SoulProtocol.FriendListMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new FriendListMsg and takes no list branch.
        if (instance == null)
        {
            global::SoulProtocol.FriendListMsg __newInstance = new global::SoulProtocol.FriendListMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes one friend's six fields in field-number order, then its extension data. It runs
    /// inside the sub-item opened by FriendListMsg's Write, so every byte it writes counts toward
    /// that element's length prefix.
    /// </summary>
    private static void Write(global::SoulProtocol.FriendListMsg.Friend instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FriendListMsg.Friend))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FriendListMsg.Friend), instance.GetType());
        }

        {
            // id, tid and level are unsigned varints under fields 1 to 3, written even when zero.
            uint __value = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        {
            uint __value = instance.tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        {
            uint __value = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__value, dest);
        }

        {
            string __value = instance.name;
            // A null name is left out entirely rather than written as empty. An empty string is
            // still written, as header 0x22 followed by a zero length byte.
            if (__value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
            }
        }

        {
            int __value = instance.online;
            // online and scene are signed varints under fields 5 and 6. For example, online 1
            // becomes 0x28 0x01 and scene 3 becomes 0x30 0x03.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.scene;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        // The friend's extension data is written inside its own sub-item, after scene, not after
        // the outer message's fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Reads one friend within the bounds set by the caller's StartSubItem, so ReadFieldHeader
    /// returns zero at the end of this element rather than at the end of the outer message.
    /// </summary>
    private static global::SoulProtocol.FriendListMsg.Friend Read(global::SoulProtocol.FriendListMsg.Friend instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Fields 1 to 3 are unsigned, decoded with ReadUInt32 to match Write.
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    uint id = source.ReadUInt32();
                    instance.id = id;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    uint tid = source.ReadUInt32();
                    instance.tid = tid;
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    uint level = source.ReadUInt32();
                    instance.level = level;
                    break;
                case 4:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A missing field 4 leaves name at its current value, which for a new Friend
                    // is whatever the constructor set.
                    string name = source.ReadString();
                    // name is assigned only when the reader returns a non-null string. An empty
                    // string is assigned as-is.
                    if (name != null)
                    {
                        instance.name = name;
                    }

                    break;
                case 5:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Decoded as a signed value to match WriteInt32 in Write.
                    int online = source.ReadInt32();
                    instance.online = online;
                    break;
                case 6:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    int scene = source.ReadInt32();
                    instance.scene = scene;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Unrecognised numbers inside the element stay with this Friend, so Write
                    // emits them again inside the same element.
                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An element with zero-length content returns a new Friend instead of null, so the
        // caller's list always gets an object.
        if (instance == null)
        {
            global::SoulProtocol.FriendListMsg.Friend __newInstance = new global::SoulProtocol.FriendListMsg.Friend();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// FriendListReq has no known fields, so its output consists only of the extension data it
    /// holds, which may be nothing.
    /// </summary>
    private static void Write(global::SoulProtocol.FriendListReq instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Even with no fields, derived types are rejected the same way as in the other Writes.
        if (instance.GetType() != typeof(global::SoulProtocol.FriendListReq))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FriendListReq), instance.GetType());
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Reads a FriendListReq the same way as FightLogReq. Every field is kept as extension data and
    /// goes back into the output when the instance is written.
    /// </summary>
    private static global::SoulProtocol.FriendListReq Read(global::SoulProtocol.FriendListReq instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::SoulProtocol.FriendListReq __newInstance = new global::SoulProtocol.FriendListReq();
                global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                instance = __newInstance;
            }

            // Consumes each field's payload so the next ReadFieldHeader starts at a field
            // boundary.
            source.AppendExtensionData(instance);
        }


        // An empty payload returns a new FriendListReq.
        if (instance == null)
        {
            global::SoulProtocol.FriendListReq __newInstance = new global::SoulProtocol.FriendListReq();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes num as field 1 and max as field 2, both signed varints, then extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FriendNotifyMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FriendNotifyMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FriendNotifyMsg), instance.GetType());
        }

        {
            int __value = instance.num;
            // Example: num 3 and max 50 become 0x08 0x03 followed by 0x10 0x32.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.max;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FriendNotifyMsg. Fields 1 and 2 overwrite num and max, and other numbers are kept
    /// as extension data.
    /// </summary>
    private static global::SoulProtocol.FriendNotifyMsg Read(global::SoulProtocol.FriendNotifyMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendNotifyMsg __newInstance = new global::SoulProtocol.FriendNotifyMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // The local variable is named num2 because num already holds the field number
                    // in this method's scope.
                    int num2 = source.ReadInt32();
                    instance.num = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendNotifyMsg __newInstance = new global::SoulProtocol.FriendNotifyMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A repeated field 2 overwrites max, so the last value wins.
                    int max = source.ReadInt32();
                    instance.max = max;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FriendNotifyMsg __newInstance = new global::SoulProtocol.FriendNotifyMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // An empty payload returns a new FriendNotifyMsg.
        if (instance == null)
        {
            global::SoulProtocol.FriendNotifyMsg __newInstance = new global::SoulProtocol.FriendNotifyMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }


    /// <summary>
    /// Writes id as field 1 and state as field 2, both signed varints, then extension data.
    /// </summary>
    private static void Write(global::SoulProtocol.FuncOpenMsg instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::SoulProtocol.FuncOpenMsg))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.FuncOpenMsg), instance.GetType());
        }

        {
            int __value = instance.id;
            // Example: id 12 and state 1 become 0x08 0x0C 0x10 0x01, followed by any extension
            // data.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        {
            int __value = instance.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }


    /// <summary>
    /// Merges a FuncOpenMsg. Fields 1 and 2 overwrite id and state in any order, and other numbers
    /// are kept as extension data.
    /// </summary>
    private static global::SoulProtocol.FuncOpenMsg Read(global::SoulProtocol.FuncOpenMsg instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::SoulProtocol.FuncOpenMsg __newInstance = new global::SoulProtocol.FuncOpenMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // Decoded as a signed 32-bit value to match the WriteInt32 call in Write.
                    int id = source.ReadInt32();
                    instance.id = id;
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::SoulProtocol.FuncOpenMsg __newInstance = new global::SoulProtocol.FuncOpenMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    // A repeated field 2 overwrites state, so the last value in the stream is
                    // kept.
                    int state = source.ReadInt32();
                    instance.state = state;
                    break;
                default:
                    if (instance == null)
                    {
                        global::SoulProtocol.FuncOpenMsg __newInstance = new global::SoulProtocol.FuncOpenMsg();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
            }
        }


        // The instance is still null here only for an empty message, so the caller always receives
        // a FuncOpenMsg.
        if (instance == null)
        {
            global::SoulProtocol.FuncOpenMsg __newInstance = new global::SoulProtocol.FuncOpenMsg();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }
}
