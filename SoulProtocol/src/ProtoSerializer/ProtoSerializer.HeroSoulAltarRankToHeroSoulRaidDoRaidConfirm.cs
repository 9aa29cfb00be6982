/*
 * Converts a set of hero-soul altar and raid messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, through static Read and Write overloads chosen by
 * parameter type. Each Read loops over field headers and creates its object only when the first
 * field arrives. It routes known field numbers to members and keeps unknown ones as extension
 * data. Nested rank records and altar states are read by recursing into the matching overload
 * inside a length-prefixed sub-item. Each message Write first rejects subclasses, then emits its
 * fields in ascending number order, then replays any stored extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a HeroSoulAltarRank, merging into instance when one is passed and building a new
	/// object otherwise. On the wire, field 1 is requestType, 2 the repeated rank records, 3
	/// requestPage and 4 rank_count. Note that requestPage is field 3 here but field 2 in
	/// HeroSoulAltarRankRequest, so the numbers cannot be copied between the two types.
	/// </summary>
	private static SoulProtocol.HeroSoulAltarRank Read(SoulProtocol.HeroSoulAltarRank instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		SoulProtocol.HeroSoulAltarRank heroSoulAltarRank;
		SoulProtocol.HeroSoulAltarRankRecord heroSoulAltarRankRecord;
		global::System.Collections.Generic.List<SoulProtocol.HeroSoulAltarRankRecord> list;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each positive value is a field number whose value must be consumed by exactly one
		// case, or the next header would be read from the middle of a value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Unknown field numbers are stored on the instance rather than dropped, so a later
			// Write can emit them again through AppendExtensionData.
			default:
				// The object is created only when a field arrives. NoteObject registers it with
				// the reader before any nested read runs.
				if (instance == null)
				{
					heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
					ProtoReader.NoteObject(heroSoulAltarRank, reader);
					instance = heroSoulAltarRank;
				}
				// AppendExtensionData consumes the field's value itself, so the loop can go
				// straight on to the next header.
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
					ProtoReader.NoteObject(heroSoulAltarRank, reader);
					instance = heroSoulAltarRank;
				}
				value = reader.ReadInt32();
				// The value is stored exactly as read, with no range check.
				instance.requestType = value;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
					ProtoReader.NoteObject(heroSoulAltarRank, reader);
					instance = heroSoulAltarRank;
				}
				// When the instance already holds a list, records are appended to it, so merging
				// into an existing object extends that list instead of replacing it.
				list = instance.list;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<SoulProtocol.HeroSoulAltarRankRecord>();
				}
				// The current field number (2 here) is kept so the loop below can take further
				// entries of the same field without going back through the outer switch.
				value = reader.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it repeats this field
				// number. For example, headers 18, 18, 24 read two records here and leave header
				// 24 (field 3, requestPage) for the outer loop, since 18 is (2<<3)|2 and 24 is
				// (3<<3)|0.
				do
				{
					// Each record is length-delimited, and StartSubItem limits reading to that
					// record's bytes. Passing a null instance to the recursive Read always yields
					// a fresh record. EndSubItem must close the sub-item before the next header is
					// checked.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					heroSoulAltarRankRecord = Read((SoulProtocol.HeroSoulAltarRankRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(heroSoulAltarRankRecord);
				}
				while (reader.TryReadFieldHeader(value));
				break;
			case 3:
				if (instance == null)
				{
					heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
					ProtoReader.NoteObject(heroSoulAltarRank, reader);
					instance = heroSoulAltarRank;
				}
				value = reader.ReadInt32();
				instance.requestPage = value;
				break;
			case 4:
				if (instance == null)
				{
					heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
					ProtoReader.NoteObject(heroSoulAltarRank, reader);
					instance = heroSoulAltarRank;
				}
				value = reader.ReadInt32();
				instance.rank_count = value;
				break;
			}
		}
		// An empty message or sub-item never enters the switch, so an object is still created here
		// and the method never returns null.
		if (instance == null)
		{
			heroSoulAltarRank = new SoulProtocol.HeroSoulAltarRank();
			ProtoReader.NoteObject(heroSoulAltarRank, reader);
			instance = heroSoulAltarRank;
		}
		return instance;
	}

	/// <summary>
	/// Writes one rank record. id, order and partnerForce are always written, even when zero.
	/// roleName and guild are written only when not null. Each altar state becomes its own field 6
	/// entry.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulAltarRankRecord instance, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws here, because this writer
		// handles only this type's fields.
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulAltarRankRecord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulAltarRankRecord), instance.GetType());
		}
		int id = instance.id;
		// Variant stores the int as a varint after the header byte (1<<3)|0 = 8. A negative value
		// takes ten bytes on the wire.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int order = instance.order;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(order, writer);
		// A null roleName writes nothing, so a reader merging into an existing record keeps that
		// record's current roleName.
		if (instance.roleName != null)
		{
			string roleName = instance.roleName;
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		int partnerForce = instance.partnerForce;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(partnerForce, writer);
		// Same rule as roleName: guild is left out when null, while an empty string is still
		// written as a zero-length field.
		if (instance.guild != null)
		{
			string guild = instance.guild;
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(guild, writer);
		}
		if (instance.exp_altars != null)
		{
			// Each state gets its own header 50, that is (6<<3)|2 for a length-delimited field.
			// StartSubItem and EndSubItem wrap the nested Write so the length prefix covers
			// exactly that state's bytes. A null list and an empty list both write no field 6.
			foreach (SoulProtocol.HeroSoulAltarState current in instance.exp_altars)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields kept by an earlier Read are written after the known ones, so a message
		// passed through this code keeps fields it has no case for.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a rank record with the numbering its Write uses: 1 id, 2 order, 3 roleName, 4
	/// partnerForce, 5 guild and 6 the repeated altar states.
	/// </summary>
	private static SoulProtocol.HeroSoulAltarRankRecord Read(SoulProtocol.HeroSoulAltarRankRecord instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		string text;
		SoulProtocol.HeroSoulAltarRankRecord heroSoulAltarRankRecord;
		SoulProtocol.HeroSoulAltarState heroSoulAltarState;
		global::System.Collections.Generic.List<SoulProtocol.HeroSoulAltarState> list;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				value = reader.ReadInt32();
				instance.id = value;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				value = reader.ReadInt32();
				instance.order = value;
				break;
			case 3:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				text = reader.ReadString();
				// The null check leaves any existing roleName in place when the reader yields no
				// string.
				if (text != null)
				{
					instance.roleName = text;
				}
				break;
			case 4:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				value = reader.ReadInt32();
				instance.partnerForce = value;
				break;
			case 5:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				text = reader.ReadString();
				if (text != null)
				{
					instance.guild = text;
				}
				break;
			case 6:
				if (instance == null)
				{
					heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
					ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
					instance = heroSoulAltarRankRecord;
				}
				// Altar states follow the same pattern as the rank list: they are appended to the
				// instance's list when it has one, and consecutive field 6 entries are consumed in
				// one pass by TryReadFieldHeader.
				list = instance.exp_altars;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<SoulProtocol.HeroSoulAltarState>();
				}
				value = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null instance makes every state a new object, so no two list entries share
					// one.
					heroSoulAltarState = Read((SoulProtocol.HeroSoulAltarState)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(heroSoulAltarState);
				}
				while (reader.TryReadFieldHeader(value));
				break;
			}
		}
		// Same guarantee as in the rank Read: an empty record still comes back as an object.
		if (instance == null)
		{
			heroSoulAltarRankRecord = new SoulProtocol.HeroSoulAltarRankRecord();
			ProtoReader.NoteObject(heroSoulAltarRankRecord, reader);
			instance = heroSoulAltarRankRecord;
		}
		return instance;
	}

	/// <summary>
	/// Writes a rank request with all three ints always present: requestType as field 1,
	/// requestPage as 2 and myID as 3.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulAltarRankRequest instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulAltarRankRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulAltarRankRequest), instance.GetType());
		}
		int requestType = instance.requestType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(requestType, writer);
		int requestPage = instance.requestPage;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(requestPage, writer);
		int myID = instance.myID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(myID, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Mirrors that Write. A merge into an existing request overwrites only the fields present in
	/// the data.
	/// </summary>
	private static SoulProtocol.HeroSoulAltarRankRequest Read(SoulProtocol.HeroSoulAltarRankRequest instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		SoulProtocol.HeroSoulAltarRankRequest heroSoulAltarRankRequest;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulAltarRankRequest = new SoulProtocol.HeroSoulAltarRankRequest();
					ProtoReader.NoteObject(heroSoulAltarRankRequest, reader);
					instance = heroSoulAltarRankRequest;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulAltarRankRequest = new SoulProtocol.HeroSoulAltarRankRequest();
					ProtoReader.NoteObject(heroSoulAltarRankRequest, reader);
					instance = heroSoulAltarRankRequest;
				}
				value = reader.ReadInt32();
				instance.requestType = value;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulAltarRankRequest = new SoulProtocol.HeroSoulAltarRankRequest();
					ProtoReader.NoteObject(heroSoulAltarRankRequest, reader);
					instance = heroSoulAltarRankRequest;
				}
				value = reader.ReadInt32();
				instance.requestPage = value;
				break;
			case 3:
				if (instance == null)
				{
					heroSoulAltarRankRequest = new SoulProtocol.HeroSoulAltarRankRequest();
					ProtoReader.NoteObject(heroSoulAltarRankRequest, reader);
					instance = heroSoulAltarRankRequest;
				}
				value = reader.ReadInt32();
				instance.myID = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulAltarRankRequest = new SoulProtocol.HeroSoulAltarRankRequest();
			ProtoReader.NoteObject(heroSoulAltarRankRequest, reader);
			instance = heroSoulAltarRankRequest;
		}
		return instance;
	}

	/// <summary>
	/// Writes an altar state. isRaidAltar goes out as a varint 0 or 1 under field 1, then altarID,
	/// grade, cd_start_time and raid_count follow as fields 2 to 5, each written even when zero.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulAltarState instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulAltarState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulAltarState), instance.GetType());
		}
		bool isRaidAltar = instance.isRaidAltar;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isRaidAltar, writer);
		int altarID = instance.altarID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(altarID, writer);
		int grade = instance.grade;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(grade, writer);
		int cd_start_time = instance.cd_start_time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cd_start_time, writer);
		int raid_count = instance.raid_count;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(raid_count, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads an altar state with the field numbers its Write uses. Each field seen replaces the
	/// member, so if a number repeats, the last occurrence wins.
	/// </summary>
	private static SoulProtocol.HeroSoulAltarState Read(SoulProtocol.HeroSoulAltarState instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		bool flag;
		SoulProtocol.HeroSoulAltarState heroSoulAltarState;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				// ReadBoolean reads the varint that WriteBoolean produced for field 1.
				flag = reader.ReadBoolean();
				instance.isRaidAltar = flag;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				value = reader.ReadInt32();
				instance.altarID = value;
				break;
			case 3:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				value = reader.ReadInt32();
				instance.grade = value;
				break;
			case 4:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				value = reader.ReadInt32();
				instance.cd_start_time = value;
				break;
			case 5:
				if (instance == null)
				{
					heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
					ProtoReader.NoteObject(heroSoulAltarState, reader);
					instance = heroSoulAltarState;
				}
				value = reader.ReadInt32();
				instance.raid_count = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulAltarState = new SoulProtocol.HeroSoulAltarState();
			ProtoReader.NoteObject(heroSoulAltarState, reader);
			instance = heroSoulAltarState;
		}
		return instance;
	}

	/// <summary>
	/// Writes the activate-or-upgrade result, whose only known field is errorID as field 1. It is
	/// written as a plain int and is not checked against the Error enum handled below.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult), instance.GetType());
		}
		int errorID = instance.errorID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorID, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	private static SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult Read(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult heroSoulRaidActivateOrUpgradAltarResult;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradAltarResult = new SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradAltarResult, reader);
					instance = heroSoulRaidActivateOrUpgradAltarResult;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradAltarResult = new SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradAltarResult, reader);
					instance = heroSoulRaidActivateOrUpgradAltarResult;
				}
				// errorID is read as a raw int, so numbers outside the Error set are accepted
				// here, unlike in the enum Read below.
				value = reader.ReadInt32();
				instance.errorID = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulRaidActivateOrUpgradAltarResult = new SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult();
			ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradAltarResult, reader);
			instance = heroSoulRaidActivateOrUpgradAltarResult;
		}
		return instance;
	}

	/// <summary>
	/// Writes an Error value as field 1. The header is written before the value is checked, so for
	/// an unlisted value the exception is raised after the header is already in the writer.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int number = (int)value;
		// Only 0 to 5, 10 and 11 are accepted. A value such as 7 or 12 goes to ThrowEnumException
		// instead of being written.
		switch (number)
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 10:
		case 11:
			// An accepted value is written as its int, so 11 becomes the single varint byte 11
			// after header byte 8.
			ProtoWriter.WriteInt32(number, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads an Error varint and accepts the same set of numbers as the Write above. For example,
	/// 10 becomes the member with value 10, while 6 throws. The value parameter is never consulted.
	/// </summary>
	private static SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error Read(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error value, ProtoReader reader)
	{
		// The default is returned only if no case assigns a value; every accepted number
		// overwrites it, and a rejected one throws.
		SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error error = default(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 10:
		case 11:
			error = (SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error)num;
			break;
		default:
			reader.ThrowEnumException(typeof(SoulProtocol.HeroSoulRaidActivateOrUpgradAltarResult.Error), num);
			break;
		}
		return error;
	}

	/// <summary>
	/// Writes an altar activate-or-upgrade request: isRaidAltar as field 1, altarID as 2 and
	/// moneyType as 3, all always written.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar), instance.GetType());
		}
		bool isRaidAltar = instance.isRaidAltar;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isRaidAltar, writer);
		int altarID = instance.altarID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(altarID, writer);
		int moneyType = instance.moneyType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(moneyType, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads that request. A field absent from the data leaves the target's member as it was, which
	/// for a newly built object is whatever its constructor set.
	/// </summary>
	private static SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar Read(SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		bool flag;
		SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar heroSoulRaidActivateOrUpgradeAltar;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradeAltar = new SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradeAltar, reader);
					instance = heroSoulRaidActivateOrUpgradeAltar;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradeAltar = new SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradeAltar, reader);
					instance = heroSoulRaidActivateOrUpgradeAltar;
				}
				flag = reader.ReadBoolean();
				instance.isRaidAltar = flag;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradeAltar = new SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradeAltar, reader);
					instance = heroSoulRaidActivateOrUpgradeAltar;
				}
				value = reader.ReadInt32();
				instance.altarID = value;
				break;
			case 3:
				if (instance == null)
				{
					heroSoulRaidActivateOrUpgradeAltar = new SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar();
					ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradeAltar, reader);
					instance = heroSoulRaidActivateOrUpgradeAltar;
				}
				value = reader.ReadInt32();
				instance.moneyType = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulRaidActivateOrUpgradeAltar = new SoulProtocol.HeroSoulRaidActivateOrUpgradeAltar();
			ProtoReader.NoteObject(heroSoulRaidActivateOrUpgradeAltar, reader);
			instance = heroSoulRaidActivateOrUpgradeAltar;
		}
		return instance;
	}

	/// <summary>
	/// Writes the single targetID field as field 1, followed by any extension data.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidAddConcern instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulRaidAddConcern))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulRaidAddConcern), instance.GetType());
		}
		int targetID = instance.targetID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetID, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads targetID from field 1. Any other number is kept as extension data, and an empty
	/// message still yields an object.
	/// </summary>
	private static SoulProtocol.HeroSoulRaidAddConcern Read(SoulProtocol.HeroSoulRaidAddConcern instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		SoulProtocol.HeroSoulRaidAddConcern heroSoulRaidAddConcern;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulRaidAddConcern = new SoulProtocol.HeroSoulRaidAddConcern();
					ProtoReader.NoteObject(heroSoulRaidAddConcern, reader);
					instance = heroSoulRaidAddConcern;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulRaidAddConcern = new SoulProtocol.HeroSoulRaidAddConcern();
					ProtoReader.NoteObject(heroSoulRaidAddConcern, reader);
					instance = heroSoulRaidAddConcern;
				}
				value = reader.ReadInt32();
				instance.targetID = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulRaidAddConcern = new SoulProtocol.HeroSoulRaidAddConcern();
			ProtoReader.NoteObject(heroSoulRaidAddConcern, reader);
			instance = heroSoulRaidAddConcern;
		}
		return instance;
	}

	/// <summary>
	/// Writes raidTargetID as field 1 and altarID as field 2. The confirmation message below uses
	/// the same two numbers for its fields of the same names.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidDoRaid instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulRaidDoRaid))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulRaidDoRaid), instance.GetType());
		}
		int raidTargetID = instance.raidTargetID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(raidTargetID, writer);
		int altarID = instance.altarID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(altarID, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads raidTargetID and altarID by field number. Because the target is built lazily and
	/// finally at the end, even a zero-length message returns a new object.
	/// </summary>
	private static SoulProtocol.HeroSoulRaidDoRaid Read(SoulProtocol.HeroSoulRaidDoRaid instance, ProtoReader reader)
	{
		int fieldNumber;
		int value;
		SoulProtocol.HeroSoulRaidDoRaid heroSoulRaidDoRaid;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					heroSoulRaidDoRaid = new SoulProtocol.HeroSoulRaidDoRaid();
					ProtoReader.NoteObject(heroSoulRaidDoRaid, reader);
					instance = heroSoulRaidDoRaid;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					heroSoulRaidDoRaid = new SoulProtocol.HeroSoulRaidDoRaid();
					ProtoReader.NoteObject(heroSoulRaidDoRaid, reader);
					instance = heroSoulRaidDoRaid;
				}
				value = reader.ReadInt32();
				instance.raidTargetID = value;
				break;
			case 2:
				if (instance == null)
				{
					heroSoulRaidDoRaid = new SoulProtocol.HeroSoulRaidDoRaid();
					ProtoReader.NoteObject(heroSoulRaidDoRaid, reader);
					instance = heroSoulRaidDoRaid;
				}
				value = reader.ReadInt32();
				instance.altarID = value;
				break;
			}
		}
		if (instance == null)
		{
			heroSoulRaidDoRaid = new SoulProtocol.HeroSoulRaidDoRaid();
			ProtoReader.NoteObject(heroSoulRaidDoRaid, reader);
			instance = heroSoulRaidDoRaid;
		}
		return instance;
	}

	/// <summary>
	/// Writes the raid confirmation with the same layout as HeroSoulRaidDoRaid, so bytes written
	/// here also parse with the HeroSoulRaidDoRaid Read above, apart from any extension data.
	/// </summary>
	private static void Write(SoulProtocol.HeroSoulRaidDoRaidConfirm instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SoulProtocol.HeroSoulRaidDoRaidConfirm))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SoulProtocol.HeroSoulRaidDoRaidConfirm), instance.GetType());
		}
		int raidTargetID = instance.raidTargetID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(raidTargetID, writer);
		int altarID = instance.altarID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(altarID, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
