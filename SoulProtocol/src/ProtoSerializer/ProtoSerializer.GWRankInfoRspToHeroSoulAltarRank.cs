/*
 * Hand-written protobuf-net serializers for a set of SoulProtocol messages: rank entries, rank
 * list requests, stage and member info, heartbeats and hero-soul altar messages. Each Write
 * rejects subclasses, then emits every known field as a tag header plus value in ascending field
 * order, and finally re-emits any unknown fields kept from an earlier read. Nested messages and
 * lists go out as length-delimited sub-items bracketed by StartSubItem/EndSubItem, and each
 * element calls the Write overload for its type. Each Read loops over field headers until the
 * reader reports no more, dispatches on the field number, and creates the target lazily,
 * registering it with NoteObject before assigning. Unrecognised fields are routed into the
 * object's extension data rather than rejected.
 */
#pragma warning disable CS0109
#pragma warning disable 1591
#pragma warning disable 612
#pragma warning disable 1587

namespace SoulProtocol;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes a GWRankInfo, mapping field 1 to rank, 2 to name, 3 to win_cnt, 4 to point, 5 to
	/// arg, 6 to is_self and 7 to force. When a non-null obj is passed in, values are merged onto
	/// it, and any field missing from the stream keeps its existing value.
	/// </summary>
	private static global::SoulProtocol.GWRankInfoRsp.GWRankInfo Read(global::SoulProtocol.GWRankInfoRsp.GWRankInfo obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			int value;
			// The nested chain tests 1, then 2, and so on. Any number outside 1..7, such as a
			// field 8 from a newer peer, falls to the innermost branch and is kept as extension
			// data instead of failing the read.
			if(field != 1) {
				string text;
				if(field != 2) {
					if(field != 3) {
						if(field != 4) {
							if(field != 5) {
								if(field != 6) {
									if(field != 7) {
										if(obj == null) {
											// A new instance is created only when a field actually
											// arrives, and it is registered with the reader
											// through NoteObject before any of its members are
											// set.
											ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
										}
										// AppendExtensionData stores the raw bytes of this unknown
										// field on the IExtensible object, so a later Write can
										// emit them again unchanged.
										reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
									} else {
										if(obj == null) {
											ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
										}
										value = reader.ReadInt32();
										obj.force = value;
									}
								} else {
									if(obj == null) {
										ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
									}
									// The bool arrives as a varint, where 0 means false and a
									// non-zero value means true.
									bool isSelf = reader.ReadBoolean();
									obj.is_self = isSelf;
								}
							} else {
								if(obj == null) {
									ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
								}
								value = reader.ReadInt32();
								obj.arg = value;
							}
						} else {
							if(obj == null) {
								ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
							}
							value = reader.ReadInt32();
							obj.point = value;
						}
					} else {
						if(obj == null) {
							ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
						}
						value = reader.ReadInt32();
						obj.win_cnt = value;
					}
				} else {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
					}
					// The name is replaced only when ReadString returns a non-null string;
					// otherwise any previous value stays.
					text = reader.ReadString();
					if(text != null) {
						obj.name = text;
					}
				}
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
				}
				value = reader.ReadInt32();
				obj.rank = value;
			}
		}
		// An empty message with zero fields still produces a fresh instance, so this method never
		// returns null.
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankInfoRsp.GWRankInfo()), reader);
		}
		return obj;
	}

	/// <summary>
	/// Both type and page are always written, even when they are zero, so a receiver always sees
	/// fields 1 and 2.
	/// </summary>
	private static void Write(global::SoulProtocol.GWRankListReq obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact declared type is accepted; a subclass throws, because its extra members
		// would be silently lost by this field list.
		if(((object)obj).GetType() != typeof(global::SoulProtocol.GWRankListReq)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWRankListReq), ((object)obj).GetType());
		}
		int value = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		value = obj.page;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		// Extension data goes after the known fields, so re-emitted unknown fields follow fields 1
		// and 2 on the wire.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// The inverse of the Write above: field 1 fills type, field 2 fills page, and any other field
	/// becomes extension data.
	/// </summary>
	private static global::SoulProtocol.GWRankListReq Read(global::SoulProtocol.GWRankListReq obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			int value;
			if(field != 1) {
				if(field != 2) {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankListReq()), reader);
					}
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				} else {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankListReq()), reader);
					}
					value = reader.ReadInt32();
					obj.page = value;
				}
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankListReq()), reader);
				}
				value = reader.ReadInt32();
				obj.type = value;
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWRankListReq()), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each element of mem is written as its own field-1 entry with wire type String, meaning
	/// length-delimited. A null list and an empty list both write nothing, so a reader cannot tell
	/// the two apart.
	/// </summary>
	private static void Write(global::SoulProtocol.GWSNotifySelfMemInfoMsg obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.GWSNotifySelfMemInfoMsg)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWSNotifySelfMemInfoMsg), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> mem = obj.mem;
		if(mem != null) {
			global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> list = mem;
			for(int i = 0; i < list.Count; i++) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// The token returned here must be handed to the matching EndSubItem so the writer
				// can close the length-delimited block around the nested GWStageMemInfo.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)(list[i]), writer);
				ProtoSerializer.Write(list[i], writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads the repeated field 1 into GWStageMemInfo items; any other field number is kept as
	/// extension data.
	/// </summary>
	private static global::SoulProtocol.GWSNotifySelfMemInfoMsg Read(global::SoulProtocol.GWSNotifySelfMemInfoMsg obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field != 1) {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWSNotifySelfMemInfoMsg()), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWSNotifySelfMemInfoMsg()), reader);
				}
				// Items are appended to the existing obj.mem when it is non-null, so a merge read
				// adds to the current members rather than replacing them.
				global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> list = obj.mem ?? new global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo>();
				// The current field number is captured so TryReadFieldHeader can take consecutive
				// headers with the same number in one pass. For example, three back-to-back
				// field-1 entries are read by this one do/while, and the first header with a
				// different number ends it and is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					// StartSubItem bounds the reader to the element's length prefix. Passing null
					// to Read makes each element a fresh GWStageMemInfo rather than a merge into
					// an earlier one.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::SoulProtocol.GWStageMemInfo item = ProtoSerializer.Read((global::SoulProtocol.GWStageMemInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWSNotifySelfMemInfoMsg()), reader);
		}
		return obj;
	}

	/// <summary>
	/// guild_name is written as field 1 only when non-null, win_cnt is always written as field 2,
	/// and mem elements follow as repeated length-delimited field 3.
	/// </summary>
	private static void Write(global::SoulProtocol.GWStageInfoMsg obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.GWStageInfoMsg)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWStageInfoMsg), ((object)obj).GetType());
		}
		string guild_name = obj.guild_name;
		if(guild_name != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(guild_name, writer);
		}
		int win_cnt = obj.win_cnt;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(win_cnt, writer);
		global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> mem = obj.mem;
		if(mem != null) {
			global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> list = mem;
			for(int i = 0; i < list.Count; i++) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)(list[i]), writer);
				ProtoSerializer.Write(list[i], writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// The inverse of the Write above: field 1 fills guild_name, 2 fills win_cnt, and 3 gathers
	/// GWStageMemInfo items into mem. Any other field is kept as extension data.
	/// </summary>
	private static global::SoulProtocol.GWStageInfoMsg Read(global::SoulProtocol.GWStageInfoMsg obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			string text;
			if(field != 1) {
				int fieldNumber;
				if(field != 2) {
					if(field != 3) {
						if(obj == null) {
							ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageInfoMsg()), reader);
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					} else {
						if(obj == null) {
							ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageInfoMsg()), reader);
						}
						// As in GWSNotifySelfMemInfoMsg, elements are appended to an existing mem
						// list when there is one.
						global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo> list = obj.mem ?? new global::System.Collections.Generic.List<global::SoulProtocol.GWStageMemInfo>();
						fieldNumber = reader.FieldNumber;
						do {
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							global::SoulProtocol.GWStageMemInfo item = ProtoSerializer.Read((global::SoulProtocol.GWStageMemInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list.Add(item);
						} while(reader.TryReadFieldHeader(fieldNumber));
					}
				} else {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageInfoMsg()), reader);
					}
					// The local fieldNumber is reused here to hold the decoded win_cnt value. This
					// does not clash with its use for the field-3 loop, because the two branches
					// exclude each other.
					fieldNumber = reader.ReadInt32();
					obj.win_cnt = fieldNumber;
				}
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageInfoMsg()), reader);
				}
				text = reader.ReadString();
				if(text != null) {
					obj.guild_name = text;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageInfoMsg()), reader);
		}
		return obj;
	}

	/// <summary>
	/// nick is omitted when null, and force, lv and id are always written. camp and type are
	/// written only when non-zero, so a camp of 0 puts nothing on the wire.
	/// </summary>
	private static void Write(global::SoulProtocol.GWStageMemInfo obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.GWStageMemInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.GWStageMemInfo), ((object)obj).GetType());
		}
		string nick = obj.nick;
		if(nick != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(nick, writer);
		}
		int force = obj.force;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(force, writer);
		int lv = obj.lv;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(lv, writer);
		// id is unsigned and written with WriteUInt32. A value above int.MaxValue therefore
		// encodes as a plain varint of at most five bytes instead of a sign-extended negative
		// int32.
		uint id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		int camp = obj.camp;
		// When camp is 0 no field 5 is sent, so the reader never reaches the camp branch and
		// leaves that member as it already was.
		if(camp != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(camp, writer);
		}
		int type = obj.type;
		if(type != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Decodes GWStageMemInfo, mapping 1 to nick, 2 to force, 3 to lv, 4 to id, 5 to camp and 6 to
	/// type. Fields that are missing, including a camp or type of 0 that the writer skipped, leave
	/// the object's current values.
	/// </summary>
	private static global::SoulProtocol.GWStageMemInfo Read(global::SoulProtocol.GWStageMemInfo obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			string text;
			if(field != 1) {
				int value;
				if(field != 2) {
					if(field != 3) {
						if(field != 4) {
							if(field != 5) {
								if(field != 6) {
									if(obj == null) {
										ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
									}
									reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
								} else {
									if(obj == null) {
										ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
									}
									value = reader.ReadInt32();
									obj.type = value;
								}
							} else {
								if(obj == null) {
									ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
								}
								value = reader.ReadInt32();
								obj.camp = value;
							}
						} else {
							if(obj == null) {
								ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
							}
							// id is read with ReadUInt32 to mirror the unsigned write, so large
							// ids come back with the same value.
							uint idValue = reader.ReadUInt32();
							obj.id = idValue;
						}
					} else {
						if(obj == null) {
							ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
						}
						value = reader.ReadInt32();
						obj.lv = value;
					}
				} else {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
					}
					value = reader.ReadInt32();
					obj.force = value;
				}
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
				}
				text = reader.ReadString();
				if(text != null) {
					obj.nick = text;
				}
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.GWStageMemInfo()), reader);
		}
		return obj;
	}

	/// <summary>
	/// A single times value is always written as field 1, so even a count of 0 appears on the wire.
	/// </summary>
	private static void Write(global::SoulProtocol.HeartBeatMsg obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.HeartBeatMsg)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeartBeatMsg), ((object)obj).GetType());
		}
		int times = obj.times;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(times, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 1 sets times; any other field is kept as extension data on the HeartBeatMsg.
	/// </summary>
	private static global::SoulProtocol.HeartBeatMsg Read(global::SoulProtocol.HeartBeatMsg obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field != 1) {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatMsg()), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatMsg()), reader);
				}
				int value = reader.ReadInt32();
				obj.times = value;
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatMsg()), reader);
		}
		return obj;
	}

	/// <summary>
	/// Uses the same layout as HeartBeatMsg, with times as field 1, so the two types share a wire
	/// format and differ only in their .NET type.
	/// </summary>
	private static void Write(global::SoulProtocol.HeartBeatReq obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.HeartBeatReq)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeartBeatReq), ((object)obj).GetType());
		}
		int times = obj.times;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(times, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Field 1 sets times; any other field is kept as extension data on the HeartBeatReq.
	/// </summary>
	private static global::SoulProtocol.HeartBeatReq Read(global::SoulProtocol.HeartBeatReq obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field != 1) {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatReq()), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatReq()), reader);
				}
				int value = reader.ReadInt32();
				obj.times = value;
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeartBeatReq()), reader);
		}
		return obj;
	}

	/// <summary>
	/// All four fields are always written in this order: isRaidAltar as a varint bool (field 1),
	/// then altarID, targetSoulPos and targetSoulID as int32 (fields 2 to 4).
	/// </summary>
	private static void Write(global::SoulProtocol.HeroSoulAltarAbsorb obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.HeroSoulAltarAbsorb)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulAltarAbsorb), ((object)obj).GetType());
		}
		bool isRaidAltar = obj.isRaidAltar;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isRaidAltar, writer);
		int altarID = obj.altarID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(altarID, writer);
		int targetSoulPos = obj.targetSoulPos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(targetSoulPos, writer);
		int targetSoulID = obj.targetSoulID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(targetSoulID, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// The inverse of the Write above: field 1 is read as a bool, fields 2 to 4 as int32, and
	/// anything else is kept as extension data.
	/// </summary>
	private static global::SoulProtocol.HeroSoulAltarAbsorb Read(global::SoulProtocol.HeroSoulAltarAbsorb obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			bool isRaidAltar;
			if(field != 1) {
				int value;
				if(field != 2) {
					if(field != 3) {
						if(field != 4) {
							if(obj == null) {
								ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
							}
							reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						} else {
							if(obj == null) {
								ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
							}
							value = reader.ReadInt32();
							obj.targetSoulID = value;
						}
					} else {
						if(obj == null) {
							ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
						}
						value = reader.ReadInt32();
						obj.targetSoulPos = value;
					}
				} else {
					if(obj == null) {
						ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
					}
					value = reader.ReadInt32();
					obj.altarID = value;
				}
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
				}
				// isRaidAltar is read back as a bool to match the varint bool that Write emits.
				isRaidAltar = reader.ReadBoolean();
				obj.isRaidAltar = isRaidAltar;
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAbsorb()), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each entry in states is written as a repeated length-delimited field 1. A null list writes
	/// no entries, and neither does an empty one.
	/// </summary>
	private static void Write(global::SoulProtocol.HeroSoulAltarAllState obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.HeroSoulAltarAllState)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulAltarAllState), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarState> states = obj.states;
		if(states != null) {
			global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarState> list = states;
			for(int i = 0; i < list.Count; i++) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)(list[i]), writer);
				// The Write overload is chosen by the element's static type, HeroSoulAltarState,
				// so each entry is encoded with that type's own field layout.
				ProtoSerializer.Write(list[i], writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Collects every consecutive field-1 sub-item into a HeroSoulAltarState list; any other field
	/// is kept as extension data.
	/// </summary>
	private static global::SoulProtocol.HeroSoulAltarAllState Read(global::SoulProtocol.HeroSoulAltarAllState obj, ProtoBuf.ProtoReader reader) {
		int field;
		while((field = reader.ReadFieldHeader()) > 0) {
			if(field != 1) {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAllState()), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
			} else {
				if(obj == null) {
					ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAllState()), reader);
				}
				// An existing states list is reused, so its current entries stay and new ones are
				// appended after them.
				global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarState> list = obj.states ?? new global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarState>();
				int fieldNumber = reader.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::SoulProtocol.HeroSoulAltarState item = ProtoSerializer.Read((global::SoulProtocol.HeroSoulAltarState)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while(reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if(obj == null) {
			ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::SoulProtocol.HeroSoulAltarAllState()), reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields go out in ascending order: requestType (1), then the records list as repeated
	/// length-delimited field 2, then requestPage (3) and rank_count (4). The three int fields are
	/// always written, even when zero.
	/// </summary>
	private static void Write(global::SoulProtocol.HeroSoulAltarRank obj, ProtoBuf.ProtoWriter writer) {
		if(((object)obj).GetType() != typeof(global::SoulProtocol.HeroSoulAltarRank)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SoulProtocol.HeroSoulAltarRank), ((object)obj).GetType());
		}
		int requestType = obj.requestType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(requestType, writer);
		// The field is itself named list, so the alias records is the name used when iterating
		// over it.
		global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarRankRecord> list = obj.list;
		if(list != null) {
			global::System.Collections.Generic.List<global::SoulProtocol.HeroSoulAltarRankRecord> records = list;
			for(int i = 0; i < records.Count; i++) {
				// Each record gets its own field-2 header and sub-item block, so n records produce
				// n separate length-prefixed entries in sequence.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)(records[i]), writer);
				ProtoSerializer.Write(records[i], writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int requestPage = obj.requestPage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(requestPage, writer);
		int rank_count = obj.rank_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rank_count, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}
}
