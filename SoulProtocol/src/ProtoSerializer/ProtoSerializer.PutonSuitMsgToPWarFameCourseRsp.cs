/*
 * Serializes and deserializes a group of protocol message types in the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside one part of the ProtoSerializer type model.
 * Each Write overload emits its fields in ascending field-number order and then appends any
 * unknown fields preserved from an earlier read. Each Read overload loops over field headers,
 * creates its target lazily, and keeps unrecognised fields as extension data, so they survive a
 * read-then-write round trip. Nested and repeated messages are framed with StartSubItem/EndSubItem
 * token pairs and handed to the overload for their static type. Scalars are written even when
 * zero, while null lists and null nested messages are left out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace SoulProtocol
{

    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a PutonSuitMsg.Item from the current message or sub-item, filling part from
        /// field 1 and id from field 2. When the caller passes an existing instance, incoming
        /// fields overwrite only the members they carry; the others keep their values, which
        /// follows protobuf merge semantics. When the caller passes null, a fresh instance is
        /// created.
        /// </summary>
        private static global::SoulProtocol.PutonSuitMsg.Item Read(global::SoulProtocol.PutonSuitMsg.Item obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. A field number that appears more than once is handled again, and for a
            // scalar the last value read wins.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created on the first field rather than up front, and
                            // is registered with the reader through NoteObject. Every branch
                            // repeats this check because any field number can arrive first.
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitMsg.Item() { }, reader);
                            // ReadUInt32 decodes the varint that Write emits for this field, so a
                            // value needs 1 to 5 bytes on the wire.
                            uint item = reader.ReadUInt32();
                            obj.part = item;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitMsg.Item() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.id = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitMsg.Item() { }, reader);
                            // Any field number not listed above is stored on the object through
                            // IExtensible instead of being dropped or rejected. Write's
                            // AppendExtensionData call can then emit it again.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            // An empty payload, such as a zero-length sub-item, still produces a default instance,
            // so this method never returns null.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitMsg.Item() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PutonSuitReq as a single varint field 1 holding id. For example, id = 7 becomes
        /// the bytes 0x08 0x07, where 0x08 is the tag (1 &lt;&lt; 3 | 0).
        /// </summary>
        private static void Write(global::SoulProtocol.PutonSuitReq obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact runtime type is accepted; a derived instance throws rather than being
            // written with this message's layout.
            if (obj.GetType() != typeof(global::SoulProtocol.PutonSuitReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PutonSuitReq), obj.GetType());
            uint id = obj.id;
            // No default-value check is made here, so id = 0 is still sent as 0x08 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
            // Unknown fields kept from a previous Read go after the known fields, so the output
            // order is known fields first, then extensions.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads PutonSuitReq with field 1 mapped to id. Other field numbers go to extension data,
        /// and an empty payload yields an instance with default values.
        /// </summary>
        private static global::SoulProtocol.PutonSuitReq Read(global::SoulProtocol.PutonSuitReq obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitReq() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.id = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitReq() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PutonSuitReq() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PVector2 with x and y as Fixed32 floats in fields 1 and 2, so each coordinate
        /// always takes a 1-byte tag plus 4 little-endian bytes. For example, x = 1.0f is written
        /// as 0x0D 0x00 0x00 0x80 0x3F.
        /// </summary>
        private static void Write(global::SoulProtocol.PVector2 obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PVector2))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PVector2), obj.GetType());
            float x = obj.x;
            // Fixed32 must match the ReadSingle calls on the read side. A Variant wire type here
            // would produce bytes the reader's float path does not expect.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
            float y = obj.y;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes PVector2, merging x from field 1 and y from field 2 into obj. A coordinate
        /// absent from the payload keeps its existing value, or the type's default when the
        /// instance is new.
        /// </summary>
        private static global::SoulProtocol.PVector2 Read(global::SoulProtocol.PVector2 obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector2() { }, reader);
                            // ReadSingle consumes the 4-byte Fixed32 value that Write produced for
                            // this field.
                            float item = reader.ReadSingle();
                            obj.x = item;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector2() { }, reader);
                            float item = reader.ReadSingle();
                            obj.y = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector2() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector2() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PVector3 as three Fixed32 floats in fields 1, 2 and 3 (x, y, z), in that order.
        /// A vector of all zeros still costs 15 bytes, because each coordinate is written
        /// unconditionally.
        /// </summary>
        private static void Write(global::SoulProtocol.PVector3 obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PVector3))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PVector3), obj.GetType());
            float x = obj.x;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
            float y = obj.y;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
            float z = obj.z;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(z, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Decodes PVector3 field by field. Fields 1 to 3 set x, y and z, and any other field
        /// number is kept as extension data.
        /// </summary>
        private static global::SoulProtocol.PVector3 Read(global::SoulProtocol.PVector3 obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector3() { }, reader);
                            float item = reader.ReadSingle();
                            obj.x = item;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector3() { }, reader);
                            float item = reader.ReadSingle();
                            obj.y = item;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector3() { }, reader);
                            float item = reader.ReadSingle();
                            obj.z = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector3() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PVector3() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PWarFameBeforeReq with time as a varint in field 1. A zero time is still
        /// emitted, as two bytes.
        /// </summary>
        private static void Write(global::SoulProtocol.PWarFameBeforeReq obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PWarFameBeforeReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PWarFameBeforeReq), obj.GetType());
            uint time = obj.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads PWarFameBeforeReq, taking time from field 1 and merging it into obj when one is
        /// supplied.
        /// </summary>
        private static global::SoulProtocol.PWarFameBeforeReq Read(global::SoulProtocol.PWarFameBeforeReq obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeReq() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.time = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeReq() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeReq() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PWarFameBeforeRsp as a repeated sub-message field 1 from list, followed by the
        /// time varint in field 2.
        /// </summary>
        private static void Write(global::SoulProtocol.PWarFameBeforeRsp obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PWarFameBeforeRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PWarFameBeforeRsp), obj.GetType());
            {
                var list = obj.list;
                // A null list writes nothing for field 1, and so does an empty one. The reader
                // therefore cannot tell these two cases apart.
                if (list != null)
                {
                    // Each element gets its own field-1 header and length prefix, so the repeated
                    // field is written unpacked, one record per entry.
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem reserves a length prefix that EndSubItem fills in once the
                        // nested Write has finished. Each token must be closed, in order, before
                        // the next header is written.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(list[i], writer);
                        global::SoulProtocol.ProtoSerializer.Write(list[i], writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }
            // time follows the list, so field 2 is written after every field-1 record.
            uint time = obj.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads PWarFameBeforeRsp, where field 1 carries repeated LastTitle sub-messages and field
        /// 2 carries time.
        /// </summary>
        private static global::SoulProtocol.PWarFameBeforeRsp Read(global::SoulProtocol.PWarFameBeforeRsp obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp() { }, reader);
                            // Entries are appended to the existing list when obj.list is already
                            // set, so merging into a populated instance extends it rather than
                            // replacing it.
                            var list = obj.list ?? new global::System.Collections.Generic.List<global::SoulProtocol.PWarFameBeforeRsp.LastTitle>();
                            // The field number is captured so that the do-while loop can keep
                            // consuming consecutive records of this same field without going back
                            // through the outer switch.
                            int fieldNumber = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it matches
                            // fieldNumber. A run of three field-1 records therefore loops three
                            // times here, and a field-1 record that appears after field 2
                            // re-enters this case through the outer loop.
                            do
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the LastTitle reader create a separate
                                // instance for each record, instead of merging every record into
                                // one object.
                                var title = global::SoulProtocol.ProtoSerializer.Read((global::SoulProtocol.PWarFameBeforeRsp.LastTitle)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                                list.Add(title);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // time is a plain varint, and if field 2 occurs more than once the last value
                    // read wins.
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.time = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes LastTitle: period as a varint in field 1, then up to three nested role messages
        /// in fields 2, 3 and 4.
        /// </summary>
        private static void Write(global::SoulProtocol.PWarFameBeforeRsp.LastTitle obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PWarFameBeforeRsp.LastTitle))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PWarFameBeforeRsp.LastTitle), obj.GetType());
            uint period = obj.period;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(period, writer);
            {
                // Each role slot is optional on the wire. A null role1, role2 or role3 leaves out
                // its field entirely, and the reader then keeps whatever that member held before.
                var role = obj.role1;
                if (role != null)
                {
                    // The length-delimited wire type is required for a nested message. It tells
                    // the reader to expect a length prefix, which StartSubItem/EndSubItem produce.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(role, writer);
                    global::SoulProtocol.ProtoSerializer.Write(role, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
            {
                var role = obj.role2;
                if (role != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(role, writer);
                    global::SoulProtocol.ProtoSerializer.Write(role, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
            {
                var role = obj.role3;
                if (role != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(role, writer);
                    global::SoulProtocol.ProtoSerializer.Write(role, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads LastTitle, mapping field 1 to period and fields 2 to 4 to role1 through role3.
        /// Each role is decoded inside its own sub-item frame.
        /// </summary>
        private static global::SoulProtocol.PWarFameBeforeRsp.LastTitle Read(global::SoulProtocol.PWarFameBeforeRsp.LastTitle obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.period = item;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
                            // The token bounds the nested read to the length prefix. EndSubItem
                            // checks the nested reader stopped exactly at that boundary before the
                            // outer loop continues.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The current role1 is passed in, so a repeated field 2 merges into
                            // the same object rather than replacing it. When role1 is null, the
                            // nested Read allocates a new instance.
                            obj.role1 = global::SoulProtocol.ProtoSerializer.Read(obj.role1, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Same framing as field 2, applied to role2 and field 3.
                            obj.role2 = global::SoulProtocol.ProtoSerializer.Read(obj.role2, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Same framing as field 2, applied to role3 and field 4.
                            obj.role3 = global::SoulProtocol.ProtoSerializer.Read(obj.role3, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameBeforeRsp.LastTitle() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PWarFameCourseReq with only period as a varint in field 1.
        /// </summary>
        private static void Write(global::SoulProtocol.PWarFameCourseReq obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PWarFameCourseReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PWarFameCourseReq), obj.GetType());
            uint period = obj.period;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(period, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads PWarFameCourseReq, taking period from field 1 and sending every other field number
        /// to extension data.
        /// </summary>
        private static global::SoulProtocol.PWarFameCourseReq Read(global::SoulProtocol.PWarFameCourseReq obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseReq() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.period = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseReq() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseReq() { }, reader);
            return obj;
        }
        /// <summary>
        /// Encodes PWarFameCourseRsp in field order: period (1), players as repeated sub-messages
        /// (2), the uint lists win1 to win5 (3 to 7), then title (8).
        /// </summary>
        private static void Write(global::SoulProtocol.PWarFameCourseRsp obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::SoulProtocol.PWarFameCourseRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.PWarFameCourseRsp), obj.GetType());
            uint period = obj.period;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(period, writer);
            {
                var list = obj.players;
                // A null players list emits nothing for field 2; otherwise each Role goes out as
                // its own length-delimited record.
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(list[i], writer);
                        global::SoulProtocol.ProtoSerializer.Write(list[i], writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                    }
                }
            }
            {
                // The win lists are written unpacked, with a Variant header before every value.
                // For example, win1 = [5, 300] becomes 0x18 0x05 0x18 0xAC 0x02. The reader also
                // accepts the packed form.
                var list = obj.win1;
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(list[i], writer);
                    }
                }
            }
            {
                // win2 uses field 4 with the same unpacked, one-header-per-value layout.
                var list = obj.win2;
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(list[i], writer);
                    }
                }
            }
            {
                // win3 uses field 5, written the same way.
                var list = obj.win3;
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(list[i], writer);
                    }
                }
            }
            {
                // win4 uses field 6, written the same way.
                var list = obj.win4;
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(list[i], writer);
                    }
                }
            }
            {
                // win5 uses field 7, written the same way.
                var list = obj.win5;
                if (list != null)
                {
                    for (int i = 0, len = list.Count; i < len; i++)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(list[i], writer);
                    }
                }
            }
            // title is written last among the known fields, unconditionally, even when it is 0.
            uint title = obj.title;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(title, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads PWarFameCourseRsp. Fields 1 and 8 are scalars, field 2 is repeated Role
        /// sub-messages, and fields 3 to 7 are uint lists accepted in packed or unpacked form.
        /// </summary>
        private static global::SoulProtocol.PWarFameCourseRsp Read(global::SoulProtocol.PWarFameCourseRsp obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.period = item;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // Roles are appended to players when that list already exists, so the
                            // consecutive records of one run all collect into it.
                            var list = obj.players ?? new global::System.Collections.Generic.List<global::SoulProtocol.PWarFameCourseRsp.Role>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // A null seed gives every record its own Role instance. The Role
                                // overload of Read does the decoding inside this sub-item frame.
                                var role = global::SoulProtocol.ProtoSerializer.Read((global::SoulProtocol.PWarFameCourseRsp.Role)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                                list.Add(role);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // Values are added to win1 when it already exists, so values from
                            // several separate occurrences of field 3 accumulate in order.
                            var list = obj.win1 ?? new global::System.Collections.Generic.List<uint>();
                            // The wire type decides the layout. Variant means one value per
                            // header, as Write emits. String means a packed block, such as 0x1A
                            // 0x03 0x05 0xAC 0x02 for [5, 300].
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                // In the unpacked branch, consecutive field-3 headers are drained
                                // in this loop using the captured field number.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // In the packed branch, the whole block is a single
                                // length-delimited sub-item that holds varints back to back with
                                // no headers between them.
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue returns false once the block's declared length has
                                // been used up. A zero-length packed block therefore adds no
                                // values.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                // Closing the token moves the reader past the packed block, so the
                                // outer loop resumes at the next field header.
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // win2 (field 4) uses the same packed-or-unpacked handling as win1.
                            var list = obj.win2 ?? new global::System.Collections.Generic.List<uint>();
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // win3 (field 5) uses the same packed-or-unpacked handling.
                            var list = obj.win3 ?? new global::System.Collections.Generic.List<uint>();
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // win4 (field 6) uses the same packed-or-unpacked handling.
                            var list = obj.win4 ?? new global::System.Collections.Generic.List<uint>();
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            // win5 (field 7) uses the same packed-or-unpacked handling.
                            var list = obj.win5 ?? new global::System.Collections.Generic.List<uint>();
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                {
                                    list.Add(reader.ReadUInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            }
                            break;
                        }
                    // title is read as a single varint, and a repeated field 8 keeps the last
                    // value read.
                    case 8:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            uint item = reader.ReadUInt32();
                            obj.title = item;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            // A payload with no fields at all still returns a default PWarFameCourseRsp rather
            // than null.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SoulProtocol.PWarFameCourseRsp() { }, reader);
            return obj;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
