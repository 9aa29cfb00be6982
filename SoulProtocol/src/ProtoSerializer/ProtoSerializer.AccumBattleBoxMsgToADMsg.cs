/*
 * Serializes and deserializes a set of protocol-buffer messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, using one private static Write/Read overload pair per message type,
 * selected by the compile-time type of the argument. Each Write refuses subclasses, emits the
 * known fields in field-number order, and then re-emits any unknown fields the object kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the
 * message. It creates the target object lazily on the first field, or at the end if no field
 * arrived, and registers it with the reader. It then assigns known fields and passes unknown ones
 * to the object's extension data. Repeated uint fields are written with one header per element but
 * read in either unpacked or packed form, so a Read accepts both its own Write's output and packed
 * input.
 */
namespace SoulProtocol
{
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

        /// <summary>
        /// Writes a message that declares no fields of its own. After the exact-type check, only
        /// extension data captured by an earlier Read of this object is emitted, so the output
        /// consists solely of preserved unknown fields.
        /// </summary>
        private static void Write(SoulProtocol.AccumBattleBoxMsg obj, ProtoBuf.ProtoWriter writer)
        {
            // Compares the exact runtime type rather than assignability, so a subclass instance is
            // refused instead of being written with only the base type's fields.
            if (obj.GetType() != typeof(SoulProtocol.AccumBattleBoxMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumBattleBoxMsg), obj.GetType());
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a message with no known fields, so every header is treated as unknown. The obj
        /// argument may be null, in which case an instance is created on demand; otherwise the
        /// caller's object is filled and returned.
        /// </summary>
        private static SoulProtocol.AccumBattleBoxMsg Read(SoulProtocol.AccumBattleBoxMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // bounded sub-message, which ends the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                bool flag = obj == null;
                if (flag)
                {
                    SoulProtocol.AccumBattleBoxMsg accumBattleBoxMsg = new SoulProtocol.AccumBattleBoxMsg();
                    // NoteObject registers the fresh instance with the reader as the object
                    // currently being built, before any field is stored on it.
                    ProtoBuf.ProtoReader.NoteObject(accumBattleBoxMsg, reader);
                    obj = accumBattleBoxMsg;
                }

                // AppendExtensionData both stores the raw field on obj and consumes its payload,
                // which lets the loop move on to the next header; a later Write of the same object
                // reproduces the field.
                reader.AppendExtensionData(obj);
            }

            // An empty message yields no headers, so the loop body never runs; this branch ensures
            // the method never returns null.
            bool flag2 = obj == null;
            if (flag2)
            {
                SoulProtocol.AccumBattleBoxMsg accumBattleBoxMsg2 = new SoulProtocol.AccumBattleBoxMsg();
                ProtoBuf.ProtoReader.NoteObject(accumBattleBoxMsg2, reader);
                obj = accumBattleBoxMsg2;
            }

            return obj;
        }

        /// <summary>
        /// Writes index as field 1 unconditionally, even when it is 0, so the field always appears
        /// on the wire. With index 5, the known-field bytes are 0x08 0x05, followed by any
        /// extension data.
        /// </summary>
        private static void Write(SoulProtocol.AccumBattleBoxReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumBattleBoxReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumBattleBoxReq), obj.GetType());
            }

            uint num = obj.index;
            // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            // Extension data goes after the known fields, so unknown fields captured on read end
            // up at the tail of the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes field 1 as a varint into index; any other field number is routed to extension
        /// data. Both branches first make sure obj exists.
        /// </summary>
        private static SoulProtocol.AccumBattleBoxReq Read(SoulProtocol.AccumBattleBoxReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // Any number other than 1 is unknown to this type and is preserved rather than
                // dropped.
                if (num != 1)
                {
                    bool flag = obj == null;
                    if (flag)
                    {
                        SoulProtocol.AccumBattleBoxReq accumBattleBoxReq = new SoulProtocol.AccumBattleBoxReq();
                        ProtoBuf.ProtoReader.NoteObject(accumBattleBoxReq, reader);
                        obj = accumBattleBoxReq;
                    }

                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag2 = obj == null;
                    if (flag2)
                    {
                        SoulProtocol.AccumBattleBoxReq accumBattleBoxReq2 = new SoulProtocol.AccumBattleBoxReq();
                        ProtoBuf.ProtoReader.NoteObject(accumBattleBoxReq2, reader);
                        obj = accumBattleBoxReq2;
                    }

                    // If field 1 appears more than once in the stream, each occurrence overwrites
                    // index, so the last value wins.
                    uint num2 = reader.ReadUInt32();
                    obj.index = num2;
                }
            }

            // Reached with obj still null only when the input held no fields at all; obj then
            // becomes a default-constructed instance.
            bool flag3 = obj == null;
            if (flag3)
            {
                SoulProtocol.AccumBattleBoxReq accumBattleBoxReq3 = new SoulProtocol.AccumBattleBoxReq();
                ProtoBuf.ProtoReader.NoteObject(accumBattleBoxReq3, reader);
                obj = accumBattleBoxReq3;
            }

            return obj;
        }

        /// <summary>
        /// Writes num as field 1, then each element of index in list order as its own field-2
        /// entry. A null list and an empty list both contribute nothing for field 2.
        /// </summary>
        private static void Write(SoulProtocol.AccumBattleInfoMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumBattleInfoMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumBattleInfoMsg), obj.GetType());
            }

            uint num = obj.num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // num is written even when it is 0, so a reader always sees field 1.
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);

            System.Collections.Generic.List<uint> index = obj.index;
            // A null index is skipped rather than dereferenced, so null and empty encode
            // identically.
            bool flag = index != null;
            if (flag)
            {
                // Uses the List<uint> struct enumerator and disposes it in finally, the same
                // pattern a foreach over the list produces.
                System.Collections.Generic.List<uint>.Enumerator enumerator = index.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        // Unpacked encoding with one header per element: for index [3, 300], this
                        // emits 0x10 0x03 0x10 0xAC 0x02.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 sets num, field 2 collects uint values in either packed or unpacked form, and
        /// any other field goes to extension data.
        /// </summary>
        private static SoulProtocol.AccumBattleInfoMsg Read(SoulProtocol.AccumBattleInfoMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.AccumBattleInfoMsg accumBattleInfoMsg = new SoulProtocol.AccumBattleInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(accumBattleInfoMsg, reader);
                            obj = accumBattleInfoMsg;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.AccumBattleInfoMsg accumBattleInfoMsg2 = new SoulProtocol.AccumBattleInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(accumBattleInfoMsg2, reader);
                            obj = accumBattleInfoMsg2;
                        }

                        // When obj.index is non-null, decoded values are appended to it, so
                        // reading into an existing object extends the list rather than replacing
                        // it.
                        System.Collections.Generic.List<uint> list = obj.index;
                        bool flag3 = list == null;
                        if (flag3)
                        {
                            list = new System.Collections.Generic.List<uint>();
                        }

                        // A repeated scalar with wire type String is packed: one length-delimited
                        // block of concatenated varints. Any other wire type means one header per
                        // element.
                        bool flag4 = reader.WireType != ProtoBuf.WireType.String;
                        if (flag4)
                        {
                            // Remembers the current field number so the loop can keep consuming
                            // consecutive entries of the same field without returning to the outer
                            // loop.
                            int fieldNumber = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it matches
                            // fieldNumber. For field-2 values 3 and 7 followed by field 1, it
                            // reads 3, then 7, then stops and leaves field 1 for the outer loop.
                            do
                            {
                                uint item = reader.ReadUInt32();
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and bounds the reader to that
                            // many bytes. For packed [3, 300], the block has length 3 and holds
                            // 0x03 0xAC 0x02.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the bounded block,
                            // so the loop reads exactly the varints the block contains.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                uint item2 = reader.ReadUInt32();
                                list.Add(item2);
                            }

                            // EndSubItem closes the block opened by StartSubItem and returns the
                            // reader to the enclosing message's bounds before the next header is
                            // read.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
                else
                {
                    bool flag5 = obj == null;
                    if (flag5)
                    {
                        SoulProtocol.AccumBattleInfoMsg accumBattleInfoMsg3 = new SoulProtocol.AccumBattleInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(accumBattleInfoMsg3, reader);
                        obj = accumBattleInfoMsg3;
                    }

                    // Like every scalar field in this file, a repeated field 1 simply overwrites
                    // num.
                    uint num2 = reader.ReadUInt32();
                    obj.num = num2;
                }
            }

            bool flag6 = obj == null;
            if (flag6)
            {
                SoulProtocol.AccumBattleInfoMsg accumBattleInfoMsg4 = new SoulProtocol.AccumBattleInfoMsg();
                ProtoBuf.ProtoReader.NoteObject(accumBattleInfoMsg4, reader);
                obj = accumBattleInfoMsg4;
            }

            return obj;
        }

        /// <summary>
        /// Another field-less message: the exact-type check, then only preserved extension data.
        /// </summary>
        private static void Write(SoulProtocol.AccumBattleInfoReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumBattleInfoReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumBattleInfoReq), obj.GetType());
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Consumes the entire message into extension data. The result is the caller's obj when it
        /// was non-null, or otherwise a new instance.
        /// </summary>
        private static SoulProtocol.AccumBattleInfoReq Read(SoulProtocol.AccumBattleInfoReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                bool flag = obj == null;
                if (flag)
                {
                    SoulProtocol.AccumBattleInfoReq accumBattleInfoReq = new SoulProtocol.AccumBattleInfoReq();
                    ProtoBuf.ProtoReader.NoteObject(accumBattleInfoReq, reader);
                    obj = accumBattleInfoReq;
                }

                reader.AppendExtensionData(obj);
            }

            bool flag2 = obj == null;
            if (flag2)
            {
                SoulProtocol.AccumBattleInfoReq accumBattleInfoReq2 = new SoulProtocol.AccumBattleInfoReq();
                ProtoBuf.ProtoReader.NoteObject(accumBattleInfoReq2, reader);
                obj = accumBattleInfoReq2;
            }

            return obj;
        }

        /// <summary>
        /// Field-less message: the output is whatever unknown fields the object carried over from a
        /// previous read.
        /// </summary>
        private static void Write(SoulProtocol.AccumLoginBoxMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumLoginBoxMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumLoginBoxMsg), obj.GetType());
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every header here is unknown, so each field is stored on obj's extension data for a
        /// later round trip.
        /// </summary>
        private static SoulProtocol.AccumLoginBoxMsg Read(SoulProtocol.AccumLoginBoxMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                bool flag = obj == null;
                if (flag)
                {
                    SoulProtocol.AccumLoginBoxMsg accumLoginBoxMsg = new SoulProtocol.AccumLoginBoxMsg();
                    ProtoBuf.ProtoReader.NoteObject(accumLoginBoxMsg, reader);
                    obj = accumLoginBoxMsg;
                }

                reader.AppendExtensionData(obj);
            }

            bool flag2 = obj == null;
            if (flag2)
            {
                SoulProtocol.AccumLoginBoxMsg accumLoginBoxMsg2 = new SoulProtocol.AccumLoginBoxMsg();
                ProtoBuf.ProtoReader.NoteObject(accumLoginBoxMsg2, reader);
                obj = accumLoginBoxMsg2;
            }

            return obj;
        }

        /// <summary>
        /// Encodes index as a field-1 varint. A value such as 300 takes two bytes (0xAC 0x02) after
        /// the 0x08 header, while values up to 127 take one.
        /// </summary>
        private static void Write(SoulProtocol.AccumLoginBoxReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumLoginBoxReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumLoginBoxReq), obj.GetType());
            }

            uint num = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the writer above: only field 1 is known, and any other field is kept as
        /// extension data.
        /// </summary>
        private static SoulProtocol.AccumLoginBoxReq Read(SoulProtocol.AccumLoginBoxReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    bool flag = obj == null;
                    if (flag)
                    {
                        SoulProtocol.AccumLoginBoxReq accumLoginBoxReq = new SoulProtocol.AccumLoginBoxReq();
                        ProtoBuf.ProtoReader.NoteObject(accumLoginBoxReq, reader);
                        obj = accumLoginBoxReq;
                    }

                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag2 = obj == null;
                    if (flag2)
                    {
                        SoulProtocol.AccumLoginBoxReq accumLoginBoxReq2 = new SoulProtocol.AccumLoginBoxReq();
                        ProtoBuf.ProtoReader.NoteObject(accumLoginBoxReq2, reader);
                        obj = accumLoginBoxReq2;
                    }

                    // ReadUInt32 decodes the varint at the current position; the bytes 0xAC 0x02
                    // yield 300.
                    uint num2 = reader.ReadUInt32();
                    obj.index = num2;
                }
            }

            bool flag3 = obj == null;
            if (flag3)
            {
                SoulProtocol.AccumLoginBoxReq accumLoginBoxReq3 = new SoulProtocol.AccumLoginBoxReq();
                ProtoBuf.ProtoReader.NoteObject(accumLoginBoxReq3, reader);
                obj = accumLoginBoxReq3;
            }

            return obj;
        }

        /// <summary>
        /// Uses the same layout as the battle info message: num as field 1, then each entry of
        /// index unpacked under field 2.
        /// </summary>
        private static void Write(SoulProtocol.AccumLoginInfoMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumLoginInfoMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumLoginInfoMsg), obj.GetType());
            }

            uint num = obj.num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);

            System.Collections.Generic.List<uint> index = obj.index;
            // Only a non-null list is enumerated; element order on the wire follows list order.
            bool flag = index != null;
            if (flag)
            {
                System.Collections.Generic.List<uint>.Enumerator enumerator = index.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Accepts num as field 1 and index entries as field 2 in any interleaving. Unrecognised
        /// fields go to extension data.
        /// </summary>
        private static SoulProtocol.AccumLoginInfoMsg Read(SoulProtocol.AccumLoginInfoMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.AccumLoginInfoMsg accumLoginInfoMsg = new SoulProtocol.AccumLoginInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(accumLoginInfoMsg, reader);
                            obj = accumLoginInfoMsg;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.AccumLoginInfoMsg accumLoginInfoMsg2 = new SoulProtocol.AccumLoginInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(accumLoginInfoMsg2, reader);
                            obj = accumLoginInfoMsg2;
                        }

                        // When obj.index already has items, new values are added after them rather
                        // than replacing them.
                        System.Collections.Generic.List<uint> list = obj.index;
                        bool flag3 = list == null;
                        if (flag3)
                        {
                            list = new System.Collections.Generic.List<uint>();
                        }

                        // Choosing the decode path by wire type lets this method read the unpacked
                        // form its own Write produces as well as packed input.
                        bool flag4 = reader.WireType != ProtoBuf.WireType.String;
                        if (flag4)
                        {
                            // Consecutive field-2 entries are drained here in one pass; later
                            // field-2 entries that come after another field start a new pass.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                uint item = reader.ReadUInt32();
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // The packed block is length-prefixed; reading stops when the varints
                            // inside it run out.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                uint item2 = reader.ReadUInt32();
                                list.Add(item2);
                            }

                            // Must pair with the StartSubItem above, so the outer loop resumes
                            // reading headers at the correct position.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
                else
                {
                    bool flag5 = obj == null;
                    if (flag5)
                    {
                        SoulProtocol.AccumLoginInfoMsg accumLoginInfoMsg3 = new SoulProtocol.AccumLoginInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(accumLoginInfoMsg3, reader);
                        obj = accumLoginInfoMsg3;
                    }

                    // A duplicate field 1 replaces the earlier num value.
                    uint num2 = reader.ReadUInt32();
                    obj.num = num2;
                }
            }

            bool flag6 = obj == null;
            if (flag6)
            {
                SoulProtocol.AccumLoginInfoMsg accumLoginInfoMsg4 = new SoulProtocol.AccumLoginInfoMsg();
                ProtoBuf.ProtoReader.NoteObject(accumLoginInfoMsg4, reader);
                obj = accumLoginInfoMsg4;
            }

            return obj;
        }

        /// <summary>
        /// Field-less request: the exact-type check, then extension data only.
        /// </summary>
        private static void Write(SoulProtocol.AccumLoginInfoReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AccumLoginInfoReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AccumLoginInfoReq), obj.GetType());
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every incoming field is unknown to this type and is appended to obj's extension data.
        /// </summary>
        private static SoulProtocol.AccumLoginInfoReq Read(SoulProtocol.AccumLoginInfoReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                bool flag = obj == null;
                if (flag)
                {
                    SoulProtocol.AccumLoginInfoReq accumLoginInfoReq = new SoulProtocol.AccumLoginInfoReq();
                    ProtoBuf.ProtoReader.NoteObject(accumLoginInfoReq, reader);
                    obj = accumLoginInfoReq;
                }

                reader.AppendExtensionData(obj);
            }

            bool flag2 = obj == null;
            if (flag2)
            {
                SoulProtocol.AccumLoginInfoReq accumLoginInfoReq2 = new SoulProtocol.AccumLoginInfoReq();
                ProtoBuf.ProtoReader.NoteObject(accumLoginInfoReq2, reader);
                obj = accumLoginInfoReq2;
            }

            return obj;
        }

        /// <summary>
        /// Writes index as field 1 and state as field 2, both as varints and both even when zero.
        /// Index 2 and state 1 produce 0x08 0x02 0x10 0x01.
        /// </summary>
        private static void Write(SoulProtocol.ActivityStateMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ActivityStateMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ActivityStateMsg), obj.GetType());
            }

            uint num = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);

            uint num2 = obj.state;
            // The field 2 Variant header is (2 << 3) | 0 = 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fields may arrive in any order; the nested checks dispatch on field number, not on
        /// position, so state before index is handled the same way.
        /// </summary>
        private static SoulProtocol.ActivityStateMsg Read(SoulProtocol.ActivityStateMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.ActivityStateMsg activityStateMsg = new SoulProtocol.ActivityStateMsg();
                            ProtoBuf.ProtoReader.NoteObject(activityStateMsg, reader);
                            obj = activityStateMsg;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.ActivityStateMsg activityStateMsg2 = new SoulProtocol.ActivityStateMsg();
                            ProtoBuf.ProtoReader.NoteObject(activityStateMsg2, reader);
                            obj = activityStateMsg2;
                        }

                        // Each occurrence of field 2 overwrites state.
                        uint num2 = reader.ReadUInt32();
                        obj.state = num2;
                    }
                }
                else
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        SoulProtocol.ActivityStateMsg activityStateMsg3 = new SoulProtocol.ActivityStateMsg();
                        ProtoBuf.ProtoReader.NoteObject(activityStateMsg3, reader);
                        obj = activityStateMsg3;
                    }

                    uint num3 = reader.ReadUInt32();
                    // Each occurrence of field 1 overwrites index.
                    obj.index = num3;
                }
            }

            // Guarantees a non-null result when the message body was empty.
            bool flag4 = obj == null;
            if (flag4)
            {
                SoulProtocol.ActivityStateMsg activityStateMsg4 = new SoulProtocol.ActivityStateMsg();
                ProtoBuf.ProtoReader.NoteObject(activityStateMsg4, reader);
                obj = activityStateMsg4;
            }

            return obj;
        }

        /// <summary>
        /// Writes the single varint field index as field 1, then any preserved extension data.
        /// </summary>
        private static void Write(SoulProtocol.ActivityStateReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ActivityStateReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ActivityStateReq), obj.GetType());
            }

            uint num = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads field 1 into index; other fields are preserved as extension data.
        /// </summary>
        private static SoulProtocol.ActivityStateReq Read(SoulProtocol.ActivityStateReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    bool flag = obj == null;
                    if (flag)
                    {
                        SoulProtocol.ActivityStateReq activityStateReq = new SoulProtocol.ActivityStateReq();
                        ProtoBuf.ProtoReader.NoteObject(activityStateReq, reader);
                        obj = activityStateReq;
                    }

                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag2 = obj == null;
                    if (flag2)
                    {
                        SoulProtocol.ActivityStateReq activityStateReq2 = new SoulProtocol.ActivityStateReq();
                        ProtoBuf.ProtoReader.NoteObject(activityStateReq2, reader);
                        obj = activityStateReq2;
                    }

                    uint num2 = reader.ReadUInt32();
                    // Last occurrence of field 1 wins.
                    obj.index = num2;
                }
            }

            bool flag3 = obj == null;
            if (flag3)
            {
                SoulProtocol.ActivityStateReq activityStateReq3 = new SoulProtocol.ActivityStateReq();
                ProtoBuf.ProtoReader.NoteObject(activityStateReq3, reader);
                obj = activityStateReq3;
            }

            return obj;
        }

        /// <summary>
        /// Field-less request: only extension data is written after the type check.
        /// </summary>
        private static void Write(SoulProtocol.ActReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ActReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ActReq), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads an empty-schema message, so all fields are kept as extension data on the returned
        /// object.
        /// </summary>
        private static SoulProtocol.ActReq Read(SoulProtocol.ActReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                bool flag = obj == null;
                if (flag)
                {
                    SoulProtocol.ActReq actReq = new SoulProtocol.ActReq();
                    ProtoBuf.ProtoReader.NoteObject(actReq, reader);
                    obj = actReq;
                }

                reader.AppendExtensionData(obj);
            }

            bool flag2 = obj == null;
            if (flag2)
            {
                SoulProtocol.ActReq actReq2 = new SoulProtocol.ActReq();
                ProtoBuf.ProtoReader.NoteObject(actReq2, reader);
                obj = actReq2;
            }

            return obj;
        }

        /// <summary>
        /// Writes exchange_num as field 1 and current_diamond as field 2, in that order, both
        /// unconditionally. With 3 and 100, the bytes are 0x08 0x03 0x10 0x64.
        /// </summary>
        private static void Write(SoulProtocol.ActTmpOneMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ActTmpOneMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ActTmpOneMsg), obj.GetType());
            }

            uint num = obj.exchange_num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);

            uint num2 = obj.current_diamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 maps to exchange_num and field 2 to current_diamond; anything else is kept as
        /// extension data.
        /// </summary>
        private static SoulProtocol.ActTmpOneMsg Read(SoulProtocol.ActTmpOneMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.ActTmpOneMsg actTmpOneMsg = new SoulProtocol.ActTmpOneMsg();
                            ProtoBuf.ProtoReader.NoteObject(actTmpOneMsg, reader);
                            obj = actTmpOneMsg;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.ActTmpOneMsg actTmpOneMsg2 = new SoulProtocol.ActTmpOneMsg();
                            ProtoBuf.ProtoReader.NoteObject(actTmpOneMsg2, reader);
                            obj = actTmpOneMsg2;
                        }

                        uint num2 = reader.ReadUInt32();
                        // Overwritten on each field-2 occurrence.
                        obj.current_diamond = num2;
                    }
                }
                else
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        SoulProtocol.ActTmpOneMsg actTmpOneMsg3 = new SoulProtocol.ActTmpOneMsg();
                        ProtoBuf.ProtoReader.NoteObject(actTmpOneMsg3, reader);
                        obj = actTmpOneMsg3;
                    }

                    uint num3 = reader.ReadUInt32();
                    // Overwritten on each field-1 occurrence.
                    obj.exchange_num = num3;
                }
            }

            bool flag4 = obj == null;
            if (flag4)
            {
                SoulProtocol.ActTmpOneMsg actTmpOneMsg4 = new SoulProtocol.ActTmpOneMsg();
                ProtoBuf.ProtoReader.NoteObject(actTmpOneMsg4, reader);
                obj = actTmpOneMsg4;
            }

            return obj;
        }

        /// <summary>
        /// Writes req_type as field 1 varint, including when it is 0.
        /// </summary>
        private static void Write(SoulProtocol.ActTmpOneReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ActTmpOneReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ActTmpOneReq), obj.GetType());
            }

            uint num = obj.req_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads field 1 into req_type and keeps other fields as extension data.
        /// </summary>
        private static SoulProtocol.ActTmpOneReq Read(SoulProtocol.ActTmpOneReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    bool flag = obj == null;
                    if (flag)
                    {
                        SoulProtocol.ActTmpOneReq actTmpOneReq = new SoulProtocol.ActTmpOneReq();
                        ProtoBuf.ProtoReader.NoteObject(actTmpOneReq, reader);
                        obj = actTmpOneReq;
                    }

                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag2 = obj == null;
                    if (flag2)
                    {
                        SoulProtocol.ActTmpOneReq actTmpOneReq2 = new SoulProtocol.ActTmpOneReq();
                        ProtoBuf.ProtoReader.NoteObject(actTmpOneReq2, reader);
                        obj = actTmpOneReq2;
                    }

                    uint num2 = reader.ReadUInt32();
                    // A later field 1 replaces an earlier req_type.
                    obj.req_type = num2;
                }
            }

            bool flag3 = obj == null;
            if (flag3)
            {
                SoulProtocol.ActTmpOneReq actTmpOneReq3 = new SoulProtocol.ActTmpOneReq();
                ProtoBuf.ProtoReader.NoteObject(actTmpOneReq3, reader);
                obj = actTmpOneReq3;
            }

            return obj;
        }

        /// <summary>
        /// Writes id as field 1, then every entry of buff_ids under field 2 with one header each.
        /// Null or empty buff_ids writes no field 2 at all.
        /// </summary>
        private static void Write(SoulProtocol.AddBuffReq obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.AddBuffReq))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.AddBuffReq), obj.GetType());
            }

            uint num = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(num, writer);

            System.Collections.Generic.List<uint> buff_ids = obj.buff_ids;
            // A null buff_ids is skipped, so the caller need not allocate a list for a request
            // without buffs.
            bool flag = buff_ids != null;
            if (flag)
            {
                System.Collections.Generic.List<uint>.Enumerator enumerator = buff_ids.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        // Each element gets its own 0x10 header; [1, 2] becomes 0x10 0x01 0x10
                        // 0x02.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 sets id. Field 2 accepts buff_ids in packed or unpacked form, as with index in
        /// the info messages. Other fields go to extension data.
        /// </summary>
        private static SoulProtocol.AddBuffReq Read(SoulProtocol.AddBuffReq obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.AddBuffReq addBuffReq = new SoulProtocol.AddBuffReq();
                            ProtoBuf.ProtoReader.NoteObject(addBuffReq, reader);
                            obj = addBuffReq;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.AddBuffReq addBuffReq2 = new SoulProtocol.AddBuffReq();
                            ProtoBuf.ProtoReader.NoteObject(addBuffReq2, reader);
                            obj = addBuffReq2;
                        }

                        // Existing entries in obj.buff_ids, when present, are kept and new values
                        // appended after them.
                        System.Collections.Generic.List<uint> list = obj.buff_ids;
                        bool flag3 = list == null;
                        if (flag3)
                        {
                            list = new System.Collections.Generic.List<uint>();
                        }

                        // The wire type of this header decides the decode path: String means a
                        // packed block, and anything else means repeated single values.
                        bool flag4 = reader.WireType != ProtoBuf.WireType.String;
                        if (flag4)
                        {
                            // Captures field 2 so TryReadFieldHeader can keep reading adjacent
                            // entries of that same field only.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                uint item = reader.ReadUInt32();
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Bounds the reader to the packed block's length prefix.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                uint item2 = reader.ReadUInt32();
                                list.Add(item2);
                            }

                            // Closes the packed block so the outer loop continues with the next
                            // header of the enclosing message.
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                    }
                }
                else
                {
                    bool flag5 = obj == null;
                    if (flag5)
                    {
                        SoulProtocol.AddBuffReq addBuffReq3 = new SoulProtocol.AddBuffReq();
                        ProtoBuf.ProtoReader.NoteObject(addBuffReq3, reader);
                        obj = addBuffReq3;
                    }

                    uint num2 = reader.ReadUInt32();
                    // A duplicate field 1 overwrites id.
                    obj.id = num2;
                }
            }

            bool flag6 = obj == null;
            if (flag6)
            {
                SoulProtocol.AddBuffReq addBuffReq4 = new SoulProtocol.AddBuffReq();
                ProtoBuf.ProtoReader.NoteObject(addBuffReq4, reader);
                obj = addBuffReq4;
            }

            return obj;
        }

        /// <summary>
        /// Writes str_type as field 1 only when it is non-null, unlike the uint fields, which are
        /// always written. Each args entry becomes a separate length-delimited field 2. With
        /// str_type "ab", the field-1 bytes are 0x0A 0x02 followed by the two characters.
        /// </summary>
        private static void Write(SoulProtocol.ADMsg obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoulProtocol.ADMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.ADMsg), obj.GetType());
            }

            string str_type = obj.str_type;
            bool flag = str_type == null;
            if (!flag)
            {
                // The header for field 1 with wire type String is (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // WriteString emits a length prefix followed by the UTF-8 bytes of the string.
                ProtoBuf.ProtoWriter.WriteString(str_type, writer);
            }

            System.Collections.Generic.List<string> args = obj.args;
            // A null args list writes no field 2; list order is kept on the wire.
            bool flag2 = args != null;
            if (flag2)
            {
                System.Collections.Generic.List<string>.Enumerator enumerator = args.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string current = enumerator.Current;
                        // The header for field 2 with wire type String is (2 << 3) | 2 = 0x12,
                        // written once per element.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 sets str_type and field 2 collects args strings. Strings are always
        /// length-delimited, so there is no packed path. Any other field goes to extension data.
        /// </summary>
        private static SoulProtocol.ADMsg Read(SoulProtocol.ADMsg obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        bool flag = obj == null;
                        if (flag)
                        {
                            SoulProtocol.ADMsg aDMsg = new SoulProtocol.ADMsg();
                            ProtoBuf.ProtoReader.NoteObject(aDMsg, reader);
                            obj = aDMsg;
                        }

                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag2 = obj == null;
                        if (flag2)
                        {
                            SoulProtocol.ADMsg aDMsg2 = new SoulProtocol.ADMsg();
                            ProtoBuf.ProtoReader.NoteObject(aDMsg2, reader);
                            obj = aDMsg2;
                        }

                        // When obj.args is non-null, new strings are appended to it instead of
                        // replacing it.
                        System.Collections.Generic.List<string> list = obj.args;
                        bool flag3 = list == null;
                        if (flag3)
                        {
                            list = new System.Collections.Generic.List<string>();
                        }

                        // Adjacent field-2 strings are drained in one pass through
                        // TryReadFieldHeader. An args entry arriving after a field 1 starts a new
                        // pass that keeps appending.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            string item = reader.ReadString();
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    bool flag4 = obj == null;
                    if (flag4)
                    {
                        SoulProtocol.ADMsg aDMsg3 = new SoulProtocol.ADMsg();
                        ProtoBuf.ProtoReader.NoteObject(aDMsg3, reader);
                        obj = aDMsg3;
                    }

                    // str_type changes only when ReadString returns a non-null value; otherwise
                    // the previous value is kept. A repeated field 1 overwrites it.
                    string str = reader.ReadString();
                    bool flag5 = str != null;
                    if (flag5)
                    {
                        obj.str_type = str;
                    }
                }
            }

            // An empty body still produces an ADMsg instance rather than null.
            bool flag6 = obj == null;
            if (flag6)
            {
                SoulProtocol.ADMsg aDMsg4 = new SoulProtocol.ADMsg();
                ProtoBuf.ProtoReader.NoteObject(aDMsg4, reader);
                obj = aDMsg4;
            }

            return obj;
        }
    }
}
