/*
 * Protobuf-net reading and writing routines for several guild message types, all in the shared
 * ProtoSerializer model. Each Write first rejects any runtime subtype, then emits the message's
 * fields in ascending field-number order, and finally replays stored unknown fields through
 * AppendExtensionData. Each Read loops over field headers until the reader reports zero, creates
 * the target object the first time it is needed, and registers that object with the reader through
 * NoteObject. Field numbers it does not recognise are kept as extension data, so a later Write
 * sends them back out. Nested messages are framed with StartSubItem/EndSubItem, and the Write and
 * Read for the nested type are called inside that frame.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
		/// <summary>
		/// Writes Guild_Operator_req: type (1) and param (2) are always written, even when zero,
		/// while params (3) is written only when it is not null.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Operator_req a, ProtoBuf.ProtoWriter b) {
			// The field layout below matches this exact type only, so a derived instance fails
			// here and is never written partially.
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Operator_req)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Operator_req), ((object)a).GetType());
			int num = a.type;
			// Field 1 with varint wire type gives the header byte (1<<3)|0 = 0x08, so a type of 0
			// still costs two bytes, 0x08 0x00. By standard protobuf int32 encoding, a negative
			// value is sign-extended to ten bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			int num3 = a.param;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
			ProtoWriter.WriteInt32(num3, b);
			string text = a.@params;
			// A null string is left off the wire entirely, but an empty string is still written as
			// a zero-length field 3.
			if (text != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				ProtoWriter.WriteString(text, b);
			}
			// Re-emits fields that Read stored under the default case, so unknown data survives a
			// read-then-write round trip.
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads a Guild_Operator_req into a, which may be null (a fresh object is created) or an
		/// existing instance to merge into. Fields present in the stream overwrite the old values
		/// and absent fields keep them.
		/// </summary>
		private static global::SoulProtocol.Guild_Operator_req Read(global::SoulProtocol.Guild_Operator_req a, ProtoBuf.ProtoReader b) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
			// which ends the loop.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						// The instance is created lazily on the first field so the
						// merge-into-existing case never allocates; the same guard is repeated in
						// every case.
						if((object)a==null){a=new global::SoulProtocol.Guild_Operator_req();ProtoReader.NoteObject((object)a,b);}
						int num2=b.ReadInt32();a.type=num2;
						break;
					case 2:
						if((object)a==null){a=new global::SoulProtocol.Guild_Operator_req();ProtoReader.NoteObject((object)a,b);}
						int num4=b.ReadInt32();a.param=num4;
						break;
					case 3:
						if((object)a==null){a=new global::SoulProtocol.Guild_Operator_req();ProtoReader.NoteObject((object)a,b);}
						string text2=b.ReadString();
						// A null result leaves the previous params value in place instead of
						// clearing it.
						if(text2 != null) {
							a.@params=text2;
						}
						break;
					default:
						// Unrecognised field numbers are kept on the object as extension data
						// rather than being skipped.
						if((object)a==null){a=new global::SoulProtocol.Guild_Operator_req();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((ProtoBuf.IExtensible)a);
						break;
				}
			}
			// An empty message with no fields still produces a new instance, so the caller never
			// gets null back.
			if((object)a==null){a=new global::SoulProtocol.Guild_Operator_req();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes guild_page_data with thirteen fields: the eleven int fields are always emitted,
		/// and the two name strings (2 and 4) only when not null.
		/// </summary>
		private static void Write(global::SoulProtocol.guild_page_data a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.guild_page_data)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.guild_page_data), ((object)a).GetType());
			int text = a.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(text, b);
			string text3 = a.guild_name;
			if (text3 != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(text3, b);
			}
			int num = a.guild_president_id;
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			string text5 = a.guild_president_name;
			if (text5 != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				ProtoWriter.WriteString(text5, b);
			}
			int num3 = a.guild_level;
			ProtoWriter.WriteFieldHeader(5, WireType.Varint, b);
			ProtoWriter.WriteInt32(num3, b);
			int num5 = a.mem_max;
			ProtoWriter.WriteFieldHeader(6, WireType.Varint, b);
			ProtoWriter.WriteInt32(num5, b);
			int num7 = a.mem_cur;
			ProtoWriter.WriteFieldHeader(7, WireType.Varint, b);
			ProtoWriter.WriteInt32(num7, b);
			int num9 = a.guild_rank_place;
			ProtoWriter.WriteFieldHeader(8, WireType.Varint, b);
			ProtoWriter.WriteInt32(num9, b);
			int num11 = a.guild_rank_point;
			ProtoWriter.WriteFieldHeader(9, WireType.Varint, b);
			ProtoWriter.WriteInt32(num11, b);
			int num13 = a.guild_rank_grade;
			ProtoWriter.WriteFieldHeader(10, WireType.Varint, b);
			ProtoWriter.WriteInt32(num13, b);
			int num15 = a.guild_camp_lv;
			ProtoWriter.WriteFieldHeader(11, WireType.Varint, b);
			ProtoWriter.WriteInt32(num15, b);
			int num17 = a.guild_palace_lv;
			ProtoWriter.WriteFieldHeader(12, WireType.Varint, b);
			ProtoWriter.WriteInt32(num17, b);
			int num19 = a.guild_altar_lv;
			ProtoWriter.WriteFieldHeader(13, WireType.Varint, b);
			ProtoWriter.WriteInt32(num19, b);
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads guild_page_data. It is also called with null from the Guild_Page_Data_rsp reader
		/// for each list element, so it must stop cleanly at the end of a sub-item.
		/// </summary>
		private static global::SoulProtocol.guild_page_data Read(global::SoulProtocol.guild_page_data a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num2=b.ReadInt32();a.guild_id=num2;
						break;
					case 2:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						string text2=b.ReadString();
						// A null string leaves guild_name as it was.
						if(text2 != null) {
							a.guild_name=text2;
						}
						break;
					case 3:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num4=b.ReadInt32();a.guild_president_id=num4;
						break;
					case 4:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						string text4=b.ReadString();
						// Same null guard as field 2, applied to guild_president_name.
						if(text4 != null) {
							a.guild_president_name=text4;
						}
						break;
					case 5:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num6=b.ReadInt32();a.guild_level=num6;
						break;
					case 6:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num8=b.ReadInt32();a.mem_max=num8;
						break;
					case 7:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num10=b.ReadInt32();a.mem_cur=num10;
						break;
					case 8:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num12=b.ReadInt32();a.guild_rank_place=num12;
						break;
					case 9:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num14=b.ReadInt32();a.guild_rank_point=num14;
						break;
					case 10:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num16=b.ReadInt32();a.guild_rank_grade=num16;
						break;
					case 11:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num18=b.ReadInt32();a.guild_camp_lv=num18;
						break;
					case 12:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num20=b.ReadInt32();a.guild_palace_lv=num20;
						break;
					case 13:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						int num22=b.ReadInt32();a.guild_altar_lv=num22;
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			// A zero-field element still becomes a real object, so list entries are never null.
			if((object)a==null){a=new global::SoulProtocol.guild_page_data();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_Page_Data_rsp: three paging ints, then each page_data entry as its own
		/// length-delimited field 4 record.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Page_Data_rsp a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Page_Data_rsp)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Page_Data_rsp), ((object)a).GetType());
			int num = a.page_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			int num3 = a.cur_page;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
			ProtoWriter.WriteInt32(num3, b);
			int num5 = a.max_page;
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
			ProtoWriter.WriteInt32(num5, b);
			global::System.Collections.Generic.List<global::SoulProtocol.guild_page_data> text7=a.page_data;
			// A null list and an empty list both write nothing, so a reader cannot tell the two
			// apart.
			if (text7 != null) {
				global::System.Collections.Generic.List<global::SoulProtocol.guild_page_data>.Enumerator enumerator=text7.GetEnumerator();
				try {
					while(enumerator.MoveNext()) {
						global::SoulProtocol.guild_page_data current=enumerator.Current;
						// WireType.String marks a length-delimited record. StartSubItem opens a
						// frame for the nested message, and EndSubItem closes it after
						// Write(current, b) has emitted its fields, completing the length prefix.
						ProtoWriter.WriteFieldHeader(4, WireType.String, b);
						SubItemToken token=ProtoWriter.StartSubItem((object)current, b);
						Write(current, b);
						ProtoWriter.EndSubItem(token, b);
					}
				} finally {
					// The enumerator is disposed in finally even if a nested Write throws.
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads Guild_Page_Data_rsp, grouping consecutive field 4 records into page elements.
		/// </summary>
		private static global::SoulProtocol.Guild_Page_Data_rsp Read(global::SoulProtocol.Guild_Page_Data_rsp a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						int num2=b.ReadInt32();a.page_type=num2;
						break;
					case 2:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						int num4=b.ReadInt32();a.cur_page=num4;
						break;
					case 3:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						int num6=b.ReadInt32();a.max_page=num6;
						break;
					case 4:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						global::System.Collections.Generic.List<global::SoulProtocol.guild_page_data> list7=a.page_data;
						if(list7==null)list7=new global::System.Collections.Generic.List<global::SoulProtocol.guild_page_data>();
						// num is set to the current field number so TryReadFieldHeader can check
						// the next header against it. A field 4 that arrives later, after other
						// fields, re-enters this case and starts another batch.
						num=b.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::SoulProtocol.guild_page_data> list8=list7;
							// Each element is read inside its own sub-item bounds, so the nested
							// Read loop ends at that element's end rather than consuming the rest
							// of the parent.
							SubItemToken token=ProtoReader.StartSubItem(b);
							global::SoulProtocol.guild_page_data t=Read((global::SoulProtocol.guild_page_data)null,b);
							ProtoReader.EndSubItem(token,b);
							list8.Add(t);
						} while(b.TryReadFieldHeader(num));
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			if((object)a==null){a=new global::SoulProtocol.Guild_Page_Data_rsp();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_Page_Info_rsp: guild_id (1), type (2), then every param entry as a separate
		/// unpacked varint field 3.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Page_Info_rsp a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Page_Info_rsp)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Page_Info_rsp), ((object)a).GetType());
			int text = a.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(text, b);
			int num = a.type;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			global::System.Collections.Generic.List<int> text5=a.param;
			if (text5 != null) {
				global::System.Collections.Generic.List<int>.Enumerator enumerator=text5.GetEnumerator();
				try {
					while(enumerator.MoveNext()) {
						int current=enumerator.Current;
						// For param [5, 7] the output is 0x18 0x05 0x18 0x07, where 0x18 is
						// (3<<3)|0.
						ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
						ProtoWriter.WriteInt32(current, b);
					}
				} finally {
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads Guild_Page_Info_rsp. Field 3 is accepted in either the packed or the unpacked
		/// repeated encoding.
		/// </summary>
		private static global::SoulProtocol.Guild_Page_Info_rsp Read(global::SoulProtocol.Guild_Page_Info_rsp a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Info_rsp();ProtoReader.NoteObject((object)a,b);}
						int num2=b.ReadInt32();a.guild_id=num2;
						break;
					case 2:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Info_rsp();ProtoReader.NoteObject((object)a,b);}
						int num4=b.ReadInt32();a.type=num4;
						break;
					case 3:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Info_rsp();ProtoReader.NoteObject((object)a,b);}
						global::System.Collections.Generic.List<int> list5=a.param;
						if(list5==null)list5=new global::System.Collections.Generic.List<int>();
						// Packed form: a single length-delimited block of varints, for example
						// 0x1A 0x02 0x05 0x07 carries [5, 7], and HasSubValue keeps returning true
						// while bytes remain in the block. Unpacked form goes through the else
						// branch, one header per value, as Write produces.
						if(b.WireType == WireType.String) {
							SubItemToken token=ProtoReader.StartSubItem(b);
							while (ProtoReader.HasSubValue(WireType.Varint, b)) {
								int num6=b.ReadInt32();list5.Add(num6);
							}
							ProtoReader.EndSubItem(token, b);
						} else {
							// Same batching as for page_data: consecutive field 3 values are read
							// in one pass, and a non-matching header is left for the outer loop.
							num=b.FieldNumber;
							do {
								int num7=b.ReadInt32();list5.Add(num7);
							} while(b.TryReadFieldHeader(num));
						}
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.Guild_Page_Info_rsp();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			if((object)a==null){a=new global::SoulProtocol.Guild_Page_Info_rsp();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_Record_Data: five int fields and an optional role_name string, with time
		/// written as an unsigned varint.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Record_Data a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Record_Data)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Record_Data), ((object)a).GetType());
			int num = a.type_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			int num3 = a.data_type;
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
			ProtoWriter.WriteInt32(num3, b);
			int num5 = a.data_value;
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
			ProtoWriter.WriteInt32(num5, b);
			int num7 = a.role_id;
			ProtoWriter.WriteFieldHeader(4, WireType.Varint, b);
			ProtoWriter.WriteInt32(num7, b);
			string text9 = a.role_name;
			// role_name follows the same rule as other strings: omitted when null, written when
			// empty.
			if (text9 != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				ProtoWriter.WriteString(text9, b);
			}
			// Because time is a uint, values up to 4294967295 are encoded as positive varints of
			// at most five bytes, with no sign extension.
			uint num10 = a.time;
			ProtoWriter.WriteFieldHeader(6, WireType.Varint, b);
			ProtoWriter.WriteUInt32(num10, b);
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads Guild_Record_Data. It is called with null from the Guild_Record_Data_rsp reader
		/// for each record in the list.
		/// </summary>
		private static global::SoulProtocol.Guild_Record_Data Read(global::SoulProtocol.Guild_Record_Data a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						int num2=b.ReadInt32();a.type_id=num2;
						break;
					case 2:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						int num4=b.ReadInt32();a.data_type=num4;
						break;
					case 3:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						int num6=b.ReadInt32();a.data_value=num6;
						break;
					case 4:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						int num8=b.ReadInt32();a.role_id=num8;
						break;
					case 5:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						string text10=b.ReadString();
						if(text10 != null) {
							a.role_name=text10;
						}
						break;
					case 6:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						// ReadUInt32 matches the WriteUInt32 used for field 6, so round-tripped
						// times keep their full unsigned range.
						uint num11=b.ReadUInt32();a.time=num11;
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			// A record with no fields still becomes an object, so the record list never receives
			// null.
			if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_Record_Data_rsp, whose only field is record_data, sent as repeated
		/// length-delimited field 1 entries.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Record_Data_rsp a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Record_Data_rsp)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Record_Data_rsp), ((object)a).GetType());
			global::System.Collections.Generic.List<global::SoulProtocol.Guild_Record_Data> text3=a.record_data;
			if (text3 != null) {
				global::System.Collections.Generic.List<global::SoulProtocol.Guild_Record_Data>.Enumerator enumerator=text3.GetEnumerator();
				try {
					while(enumerator.MoveNext()) {
						global::SoulProtocol.Guild_Record_Data current=enumerator.Current;
						// Each record gets its own field 1 header and length frame, so records are
						// written one by one.
						ProtoWriter.WriteFieldHeader(1, WireType.String, b);
						SubItemToken token=ProtoWriter.StartSubItem((object)current, b);
						Write(current, b);
						ProtoWriter.EndSubItem(token, b);
					}
				} finally {
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads Guild_Record_Data_rsp. Consecutive field 1 records are gathered in one pass of the
		/// do/while loop.
		/// </summary>
		private static global::SoulProtocol.Guild_Record_Data_rsp Read(global::SoulProtocol.Guild_Record_Data_rsp a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						global::System.Collections.Generic.List<global::SoulProtocol.Guild_Record_Data> list3=a.record_data;
						if(list3==null)list3=new global::System.Collections.Generic.List<global::SoulProtocol.Guild_Record_Data>();
						num=b.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::SoulProtocol.Guild_Record_Data> list4=list3;
							// The sub-item frame bounds each record, so the Guild_Record_Data
							// reader stops at its end.
							SubItemToken token=ProtoReader.StartSubItem(b);
							global::SoulProtocol.Guild_Record_Data t=Read((global::SoulProtocol.Guild_Record_Data)null,b);
							ProtoReader.EndSubItem(token,b);
							list4.Add(t);
						} while(b.TryReadFieldHeader(num));
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data_rsp();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			if((object)a==null){a=new global::SoulProtocol.Guild_Record_Data_rsp();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_ReName: only name (1), and only when it is not null, so a null name
		/// produces a message holding nothing but extension data.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_ReName a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_ReName)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_ReName), ((object)a).GetType());
			string text = a.name;
			if (text != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(text, b);
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads Guild_ReName. An empty stream returns a new instance without setting name.
		/// </summary>
		private static global::SoulProtocol.Guild_ReName Read(global::SoulProtocol.Guild_ReName a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num) {
					case 1:
						if((object)a==null){a=new global::SoulProtocol.Guild_ReName();ProtoReader.NoteObject((object)a,b);}
						string text2=b.ReadString();
						// A null result keeps the existing name, which matters when merging into
						// an existing object.
						if(text2 != null) {
							a.name=text2;
						}
						break;
					default:
						if((object)a==null){a=new global::SoulProtocol.Guild_ReName();ProtoReader.NoteObject((object)a,b);}
						b.AppendExtensionData((IExtensible)a);
						break;
				}
			}
			if((object)a==null){a=new global::SoulProtocol.Guild_ReName();ProtoReader.NoteObject((object)a,b);}
			return a;
		}
		/// <summary>
		/// Writes Guild_Role_Info_rsp: type (1), always written, then each param value as its own
		/// unpacked varint field 2.
		/// </summary>
		private static void Write(global::SoulProtocol.Guild_Role_Info_rsp a, ProtoBuf.ProtoWriter b) {
			if((object)((object)a).GetType()!=typeof(global::SoulProtocol.Guild_Role_Info_rsp)) ThrowUnexpectedSubtype(typeof(global::SoulProtocol.Guild_Role_Info_rsp), ((object)a).GetType());
			int num = a.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			ProtoWriter.WriteInt32(num, b);
			global::System.Collections.Generic.List<int> text3=a.param;
			// A null param list adds nothing beyond type and any extension data.
			if (text3 != null) {
				global::System.Collections.Generic.List<int>.Enumerator enumerator=text3.GetEnumerator();
				try {
					while(enumerator.MoveNext()) {
						int current=enumerator.Current;
						// Each value gets its own 0x10 header ((2<<3)|0), so [3] becomes 0x10
						// 0x03.
						ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
						ProtoWriter.WriteInt32(current, b);
					}
				} finally {
					// The enumerator is disposed in finally, as in the other list writers.
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
}
