/*
 * Encodes and decodes a group of game-protocol messages to and from the protobuf wire format, with
 * one static Write and Read pair for each message type inside the partial ProtoSerializer model.
 * Each Write rejects subclasses and writes known fields in ascending field-number order. It
 * recurses into the matching Write for nested messages, wrapping each one in a length-prefixed
 * sub-item, and finishes by appending any unknown fields kept on the instance. Each Read loops
 * over field headers until the reader reports none left, creating and registering the target
 * object the first time it is needed. It dispatches on field number and keeps unrecognized fields
 * as extension data. Nested and repeated messages go through the matching Read overload between
 * StartSubItem and EndSubItem, so the reader stays inside the right byte range.
 */
using System.Collections.Generic;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the single count as field 1, varint. For haveCount 5 the output is 0x08 0x05: the
    /// tag is (1 &lt;&lt; 3) | 0. The value is written even when it is 0, as 0x08 0x00, because
    /// there is no default-value check.
    /// </summary>
    private static void Write(SoulProtocol.PHuntdevilOnInit instance, ProtoBuf.ProtoWriter dest)
    {
        // Exact type match is required, and a derived instance makes ThrowUnexpectedSubtype throw.
        // This stops a subclass's extra members from being silently dropped by a writer that only
        // knows these fields.
        if (instance.GetType() != typeof (SoulProtocol.PHuntdevilOnInit))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHuntdevilOnInit), instance.GetType());
        uint num;
        num = instance.haveCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // Writes back fields that were captured as extension data during an earlier Read, so
        // fields unknown to this model survive a read-then-write round trip. They go after the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// The instance may be null, meaning "build a new object", or an existing object whose fields
    /// are overwritten as they arrive. In the shown code a non-null object is returned on every
    /// path.
    /// </summary>
    private static SoulProtocol.PHuntdevilOnInit Read(SoulProtocol.PHuntdevilOnInit instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the input or at the
        // end of the current sub-item's length. That 0 is what ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily and registered with NoteObject before its value
                    // is read, so the reader's object tracking knows the new instance from the
                    // moment it exists.
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnInit p = new SoulProtocol.PHuntdevilOnInit();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value on the wire wins.
                    uint num1 = source.ReadUInt32();
                    instance.haveCount = num1;
                    continue;
                // Any field number other than 1 lands here. AppendExtensionData consumes that
                // field's payload from the reader and stores it on the instance, so Write can emit
                // it again later.
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnInit p = new SoulProtocol.PHuntdevilOnInit();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        // Input with no fields at all, such as a zero-length sub-item, still yields a fresh,
        // registered object instead of null. Parent Reads therefore receive a usable value.
        if (instance == null)
        {
            SoulProtocol.PHuntdevilOnInit p = new SoulProtocol.PHuntdevilOnInit();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// A single optional nested card is sent as field 1, length-delimited, with tag 0x0A. When info
    /// is null, nothing is written for it.
    /// </summary>
    private static void Write(SoulProtocol.PHuntdevilOnRefresh instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHuntdevilOnRefresh))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHuntdevilOnRefresh), instance.GetType());
        SoulProtocol.PHuntdevilCard phuntdevilCard = instance.info;
        if (phuntdevilCard != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region, and EndSubItem closes it once the
            // nested Write has produced the card's bytes. The two calls must stay paired around
            // the nested write, or the length prefix and following fields become misaligned.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) phuntdevilCard, dest);
            ProtoSerializer.Write(phuntdevilCard, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    private static SoulProtocol.PHuntdevilOnRefresh Read(SoulProtocol.PHuntdevilOnRefresh instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnRefresh up = new SoulProtocol.PHuntdevilOnRefresh();
                        ProtoBuf.ProtoReader.NoteObject((object) up, source);
                        instance = up;
                    }
                    // The existing card is passed in, so a second occurrence of field 1 updates
                    // the same card object rather than starting from an empty one. For example, a
                    // later occurrence that carries only one card field changes just that field.
                    SoulProtocol.PHuntdevilCard instance1 = instance.info;
                    // StartSubItem reads the length prefix and limits the reader to those bytes.
                    // The nested ReadFieldHeader therefore returns 0 at the card's end, and
                    // EndSubItem returns control to this message's range.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    SoulProtocol.PHuntdevilCard phuntdevilCard = ProtoSerializer.Read(instance1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    SoulProtocol.PHuntdevilCard obj = phuntdevilCard;
                    // When info was null, the nested Read builds a new card, and this assignment
                    // is what attaches it. When info already existed, the same object comes back
                    // and is reassigned.
                    if (obj != null)
                    {
                        instance.info = obj;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnRefresh up = new SoulProtocol.PHuntdevilOnRefresh();
                        ProtoBuf.ProtoReader.NoteObject((object) up, source);
                        instance = up;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHuntdevilOnRefresh up = new SoulProtocol.PHuntdevilOnRefresh();
            ProtoBuf.ProtoReader.NoteObject((object) up, source);
            instance = up;
        }
        return instance;
    }

    /// <summary>
    /// Writes state as field 1, varint, even when it is 0. A missing field on the reading side
    /// leaves state at whatever the constructor set.
    /// </summary>
    private static void Write(SoulProtocol.PHuntdevilOnState instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHuntdevilOnState))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHuntdevilOnState), instance.GetType());
        uint num;
        num = instance.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Same single-field loop as the other one-field messages. Repeated state fields resolve to the
    /// last one read.
    /// </summary>
    private static SoulProtocol.PHuntdevilOnState Read(SoulProtocol.PHuntdevilOnState instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnState p = new SoulProtocol.PHuntdevilOnState();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.state = num1;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOnState p = new SoulProtocol.PHuntdevilOnState();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHuntdevilOnState p = new SoulProtocol.PHuntdevilOnState();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes index as field 1, varint. Values are base-128 encoded: 300 becomes 0xAC 0x02 after
    /// the 0x08 tag, and 5 takes one byte.
    /// </summary>
    private static void Write(SoulProtocol.PHuntdevilOpenCard instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHuntdevilOpenCard))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHuntdevilOpenCard), instance.GetType());
        uint num;
        num = instance.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads index from field 1. Unknown fields are kept as extension data rather than rejected.
    /// </summary>
    private static SoulProtocol.PHuntdevilOpenCard Read(SoulProtocol.PHuntdevilOpenCard instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOpenCard p = new SoulProtocol.PHuntdevilOpenCard();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.index = num1;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHuntdevilOpenCard p = new SoulProtocol.PHuntdevilOpenCard();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHuntdevilOpenCard p = new SoulProtocol.PHuntdevilOpenCard();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes five actor fields in the order 1 to 5. The four uint fields are written
    /// unconditionally, and only name is optional.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossActor instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossActor))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossActor), instance.GetType());
        uint num;
        num = instance.actor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // A null name writes nothing for field 2. An empty string is written as 0x12 0x00 (tag (2
        // << 3) | 2, then length 0), so the reader can tell "empty" apart from "absent".
        if (instance.name != null)
        {
            string str = instance.name;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // The one num variable is reused for every uint field in turn. Each value is loaded right
        // before its header, so reordering these lines changes which value goes under which field
        // number.
        num = instance.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // The tag for hunter_time is (5 << 3) | 0 = 0x28.
        num = instance.hunter_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Fields are handled in whatever order they arrive, and each case sets only its own member.
    /// Any field absent from the input keeps its current value on a passed-in instance, or the
    /// constructor value on a new one.
    /// </summary>
    private static SoulProtocol.PHunterBossActor Read(SoulProtocol.PHunterBossActor instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.actor = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    // ReadString consumes the length-prefixed UTF-8 bytes. The null check means a
                    // null result leaves any existing name unchanged.
                    string str = source.ReadString();
                    if (str != null)
                    {
                        instance.name = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num2 = source.ReadUInt32();
                    instance.rank = num2;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num3 = source.ReadUInt32();
                    instance.level = num3;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num4 = source.ReadUInt32();
                    instance.hunter_time = num4;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossActor p = new SoulProtocol.PHunterBossActor();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes time as field 1, varint, followed by any preserved unknown fields.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossEndMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossEndMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossEndMsg), instance.GetType());
        uint num;
        num = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads time from field 1. Extra fields from a wider message definition are stored, not
    /// discarded.
    /// </summary>
    private static SoulProtocol.PHunterBossEndMsg Read(SoulProtocol.PHunterBossEndMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossEndMsg p = new SoulProtocol.PHunterBossEndMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.time = num1;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossEndMsg p = new SoulProtocol.PHunterBossEndMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossEndMsg p = new SoulProtocol.PHunterBossEndMsg();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1, then each actor as its own length-prefixed field 2 entry, then num as
    /// field 3. This keeps field numbers ascending.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossInitInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossInitInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossInitInfo), instance.GetType());
        uint num;
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        List<SoulProtocol.PHunterBossActor> phunterBossActorList = instance.actors;
        if (phunterBossActorList != null)
        {
            // Each list element produces a separate field 2 entry with tag 0x12 and its own
            // length, so three actors give three entries. A null list and an empty list both write
            // nothing, so the reader sees the same bytes for either.
            using (List<SoulProtocol.PHunterBossActor>.Enumerator enumerator = phunterBossActorList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SoulProtocol.PHunterBossActor instance1 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
                    ProtoSerializer.Write(instance1, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // num is written after the repeated entries so that field 3 follows field 2 on the wire.
        num = instance.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// The repeated actors field is read in batches of consecutive field 2 entries. The scalar
    /// fields id and num are set directly on the instance.
    /// </summary>
    private static SoulProtocol.PHunterBossInitInfo Read(SoulProtocol.PHunterBossInitInfo instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitInfo p = new SoulProtocol.PHunterBossInitInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.id = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitInfo p = new SoulProtocol.PHunterBossInitInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    // The batch starts from the instance's current actors list when there is one.
                    // Otherwise it starts from a newly created list.
                    List<SoulProtocol.PHunterBossActor> phunterBossActorList = instance.actors;
                    if (phunterBossActorList == null)
                        phunterBossActorList = new List<SoulProtocol.PHunterBossActor>();
                    // The current field number is saved so the do-while can keep reading entries.
                    // TryReadFieldHeader consumes the next header only if it equals this number;
                    // otherwise it leaves the header for the outer loop. Two adjacent field 2
                    // entries are read in one pass, and a field 3 between them ends the batch.
                    int field = source.FieldNumber;
                    do
                    {
                        List<SoulProtocol.PHunterBossActor> addTo1 = phunterBossActorList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed in, so every entry becomes a brand-new actor object
                        // rather than being merged into an existing one.
                        SoulProtocol.PHunterBossActor phunterBossActor = ProtoSerializer.Read((SoulProtocol.PHunterBossActor) null, source);
                        // Closing the sub-item here puts the reader just past this actor's bytes,
                        // ready for TryReadFieldHeader to look at the next header.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        List<SoulProtocol.PHunterBossActor> addTo2 = addTo1;
                        SoulProtocol.PHunterBossActor obj = phunterBossActor;
                        addTo2.Add(obj);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitInfo p = new SoulProtocol.PHunterBossInitInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num2 = source.ReadUInt32();
                    instance.num = num2;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitInfo p = new SoulProtocol.PHunterBossInitInfo();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossInitInfo p = new SoulProtocol.PHunterBossInitInfo();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes state and time as fields 1 and 2, the hunters list as repeated field 3, and then
    /// contHit, myHit and myRank as fields 4 to 6.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossInitMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossInitMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossInitMsg), instance.GetType());
        uint num;
        num = instance.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        List<SoulProtocol.PHunterBossInitInfo> phunterBossInitInfoList = instance.hunters;
        if (phunterBossInitInfoList != null)
        {
            using (List<SoulProtocol.PHunterBossInitInfo>.Enumerator enumerator = phunterBossInitInfoList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SoulProtocol.PHunterBossInitInfo instance1 = enumerator.Current;
                    // Each hunter entry gets tag (3 << 3) | 2 = 0x1A and a length prefix. Inside
                    // it, the nested InitInfo Write adds its own actor sub-items, so lengths nest
                    // two levels deep.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
                    ProtoSerializer.Write(instance1, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // The remaining counters are written unconditionally, including zeros, once the repeated
        // field is complete.
        num = instance.contHit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.myHit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.myRank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the scalar fields directly and the hunters list in batches. Unknown fields become
    /// extension data.
    /// </summary>
    private static SoulProtocol.PHunterBossInitMsg Read(SoulProtocol.PHunterBossInitMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.state = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num2 = source.ReadUInt32();
                    instance.time = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    // The batch starts from the instance's current hunters list when there is one.
                    // Otherwise it starts from a newly created list.
                    List<SoulProtocol.PHunterBossInitInfo> phunterBossInitInfoList = instance.hunters;
                    if (phunterBossInitInfoList == null)
                        phunterBossInitInfoList = new List<SoulProtocol.PHunterBossInitInfo>();
                    // Consecutive field 3 entries are read in one pass. If hunters entries are
                    // split by other fields, case 3 is entered again for each run.
                    int field = source.FieldNumber;
                    do
                    {
                        List<SoulProtocol.PHunterBossInitInfo> addTo1 = phunterBossInitInfoList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each hunter is decoded fresh from null, and its nested actors are read
                        // inside the same length limit before EndSubItem.
                        SoulProtocol.PHunterBossInitInfo phunterBossInitInfo = ProtoSerializer.Read((SoulProtocol.PHunterBossInitInfo) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        List<SoulProtocol.PHunterBossInitInfo> addTo2 = addTo1;
                        SoulProtocol.PHunterBossInitInfo obj = phunterBossInitInfo;
                        addTo2.Add(obj);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num3 = source.ReadUInt32();
                    instance.contHit = num3;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num4 = source.ReadUInt32();
                    instance.myHit = num4;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num5 = source.ReadUInt32();
                    instance.myRank = num5;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossInitMsg p = new SoulProtocol.PHunterBossInitMsg();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes id and num as fields 1 and 2, varint, both even when zero.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossOtherMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossOtherMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossOtherMsg), instance.GetType());
        uint num;
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads id and num in any order. A field repeated in the input keeps its last value.
    /// </summary>
    private static SoulProtocol.PHunterBossOtherMsg Read(SoulProtocol.PHunterBossOtherMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossOtherMsg p = new SoulProtocol.PHunterBossOtherMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.id = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossOtherMsg p = new SoulProtocol.PHunterBossOtherMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num2 = source.ReadUInt32();
                    instance.num = num2;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossOtherMsg p = new SoulProtocol.PHunterBossOtherMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossOtherMsg p = new SoulProtocol.PHunterBossOtherMsg();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes id and num as fields 1 and 2, then an optional nested actor as field 3, which is
    /// skipped when actor is null.
    /// </summary>
    private static void Write(SoulProtocol.PHunterBossTenMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterBossTenMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterBossTenMsg), instance.GetType());
        uint num;
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        num = instance.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        SoulProtocol.PHunterBossActor phunterBossActor = instance.actor;
        if (phunterBossActor != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // The actor's bytes are produced by the PHunterBossActor Write between these calls,
            // and EndSubItem completes its length prefix.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) phunterBossActor, dest);
            ProtoSerializer.Write(phunterBossActor, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads id and num as varints and the actor as a nested sub-item. Unknown fields are kept as
    /// extension data.
    /// </summary>
    private static SoulProtocol.PHunterBossTenMsg Read(SoulProtocol.PHunterBossTenMsg instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossTenMsg p = new SoulProtocol.PHunterBossTenMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.id = num1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossTenMsg p = new SoulProtocol.PHunterBossTenMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num2 = source.ReadUInt32();
                    instance.num = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossTenMsg p = new SoulProtocol.PHunterBossTenMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    // The current actor is handed to the nested Read, so a repeated field 3
                    // updates the same actor object instead of replacing it.
                    SoulProtocol.PHunterBossActor instance1 = instance.actor;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    SoulProtocol.PHunterBossActor phunterBossActor = ProtoSerializer.Read(instance1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    SoulProtocol.PHunterBossActor obj = phunterBossActor;
                    // A newly built actor is attached here when none existed before. When one
                    // existed, the same object is reassigned.
                    if (obj != null)
                    {
                        instance.actor = obj;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterBossTenMsg p = new SoulProtocol.PHunterBossTenMsg();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterBossTenMsg p = new SoulProtocol.PHunterBossTenMsg();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }

    /// <summary>
    /// Writes only id as field 1, varint. For id 7 the bytes are 0x08 0x07.
    /// </summary>
    private static void Write(SoulProtocol.PHunterHitReq instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof (SoulProtocol.PHunterHitReq))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (SoulProtocol.PHunterHitReq), instance.GetType());
        uint num;
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads id from field 1. A request with no fields yields a new object whose id keeps its
    /// constructor value.
    /// </summary>
    private static SoulProtocol.PHunterHitReq Read(SoulProtocol.PHunterHitReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterHitReq p = new SoulProtocol.PHunterHitReq();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    uint num1 = source.ReadUInt32();
                    instance.id = num1;
                    continue;
                default:
                    if (instance == null)
                    {
                        SoulProtocol.PHunterHitReq p = new SoulProtocol.PHunterHitReq();
                        ProtoBuf.ProtoReader.NoteObject((object) p, source);
                        instance = p;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            SoulProtocol.PHunterHitReq p = new SoulProtocol.PHunterHitReq();
            ProtoBuf.ProtoReader.NoteObject((object) p, source);
            instance = p;
        }
        return instance;
    }
}
