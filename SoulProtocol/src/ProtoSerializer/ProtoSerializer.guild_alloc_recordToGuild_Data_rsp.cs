/*
 * Encodes and decodes five guild messages (an allocation record, build data, build info, a build
 * operation request and the guild data response) in protobuf wire format, one Write and one Read
 * overload per message type, with guild data having only a Write here. Each Write checks that the
 * object is exactly the declared type, emits the known fields in ascending field-number order,
 * then appends any unknown fields kept from an earlier read. Nested messages are framed with
 * StartSubItem/EndSubItem, and the body of each element is written by the Write overload for its
 * own type. Each Read loops over field headers until the reader reports none left, creating the
 * target instance the first time any field arrives. A stream with no fields still yields a new
 * default instance, so Read never returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes all five record fields as fields 1 to 5, then the extension data. The caller must
	/// already have written the field header and opened the sub-item; the Build_Data_rsp writer
	/// does this for each alloc_record element.
	/// </summary>
	private static void Write(guild_alloc_record record, ProtoWriter writer)
	{
		// The exact-type test rejects subclasses, because only the fields of guild_alloc_record
		// itself are encoded here and a derived object's extra state would be lost.
		if (record.GetType() != typeof(guild_alloc_record))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(guild_alloc_record), record.GetType());
		}
		// Numeric fields get no default check, so a zero time, itemid or amount is still written
		// as a header plus a one-byte varint.
		object fieldValue = record.time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32((uint)fieldValue, writer);
		object fieldValue2 = record.itemid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32((uint)fieldValue2, writer);
		object fieldValue3 = record.amount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32((uint)fieldValue3, writer);
		// memnick is skipped only when null; an empty string is still written as field 4 with
		// length zero.
		string text = record.memnick;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = record.alcnick;
		// alcnick is stricter than memnick: both null and "" are skipped, so an empty alcnick
		// never appears on the wire.
		if (text2 != null && !(text2 == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		// Unknown fields captured by Read are written back after the known ones, so a message
		// passed through this code keeps fields it does not understand.
		ProtoWriter.AppendExtensionData(record, writer);
	}

	/// <summary>
	/// record may be null, as it is when called for a nested element. The instance is then built on
	/// the first field, or at the end if there were none. Fields arriving in any order or more than
	/// once are accepted; a later scalar overwrites an earlier one.
	/// </summary>
	private static guild_alloc_record Read(guild_alloc_record record, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								// Any field number outside 1 to 5 is stored as extension data
								// rather than dropped, so the Write overload can emit it again.
								if (record == null)
								{
									guild_alloc_record instance = new guild_alloc_record();
									// The new instance is registered with the reader before any
									// field is assigned to it.
									ProtoReader.NoteObject(instance, reader);
									record = instance;
								}
								reader.AppendExtensionData(record);
							}
							else
							{
								if (record == null)
								{
									guild_alloc_record instance = new guild_alloc_record();
									ProtoReader.NoteObject(instance, reader);
									record = instance;
								}
								string text = reader.ReadString();
								// A null result leaves the existing alcnick unchanged instead of
								// clearing it.
								if (text != null)
								{
									record.alcnick = text;
								}
							}
						}
						else
						{
							if (record == null)
							{
								guild_alloc_record instance = new guild_alloc_record();
								ProtoReader.NoteObject(instance, reader);
								record = instance;
							}
							string text = reader.ReadString();
							if (text != null)
							{
								record.memnick = text;
							}
						}
					}
					else
					{
						if (record == null)
						{
							guild_alloc_record instance = new guild_alloc_record();
							ProtoReader.NoteObject(instance, reader);
							record = instance;
						}
						uint num2 = reader.ReadUInt32();
						record.amount = num2;
					}
				}
				else
				{
					if (record == null)
					{
						guild_alloc_record instance = new guild_alloc_record();
						ProtoReader.NoteObject(instance, reader);
						record = instance;
					}
					uint num2 = reader.ReadUInt32();
					record.itemid = num2;
				}
			}
			else
			{
				if (record == null)
				{
					guild_alloc_record instance = new guild_alloc_record();
					ProtoReader.NoteObject(instance, reader);
					record = instance;
				}
				uint num2 = reader.ReadUInt32();
				record.time = num2;
			}
		}
		// Covers an empty message or sub-item: with zero fields read, a default record is still
		// created and registered.
		if (record == null)
		{
			guild_alloc_record instance = new guild_alloc_record();
			ProtoReader.NoteObject(instance, reader);
			record = instance;
		}
		return record;
	}

	/// <summary>
	/// Writes the build data message: six int32 scalars, one uint32 scalar and four repeated
	/// fields, in field order 1 to 11, followed by extension data.
	/// </summary>
	private static void Write(Guild_Build_Data_rsp response, ProtoWriter writer)
	{
		if (response.GetType() != typeof(Guild_Build_Data_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guild_Build_Data_rsp), response.GetType());
		}
		object fieldValue = response.castle_lv;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Int32 values go on the wire as plain varints, so a negative level takes ten bytes, as
		// with any protobuf int32.
		ProtoWriter.WriteInt32((int)fieldValue, writer);
		object fieldValue2 = response.camp_lv;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue2, writer);
		// Each task entry becomes its own field-3 length-delimited block. A null list and an empty
		// list both produce no bytes for field 3.
		List<guild_task_data> list = response.task_data;
		if (list != null)
		{
			List<guild_task_data>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					guild_task_data current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
					// after the nested Write has run; the two calls must stay paired around the
					// nested write.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		object fieldValue3 = response.altar_lv;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue3, writer);
		object fieldValue4 = response.pary_max;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue4, writer);
		// buff_data is written unpacked, one field-6 header per value. For example [3, 7] becomes
		// header 6, varint 3, header 6, varint 7.
		List<uint> list2 = response.buff_data;
		if (list2 != null)
		{
			List<uint>.Enumerator enumerator2 = list2.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					uint current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(current2, writer);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		object fieldValue5 = response.palace_lv;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue5, writer);
		object fieldValue6 = response.skill_data;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue6, writer);
		List<guild_alloc_item> list3 = response.alloc_item;
		if (list3 != null)
		{
			List<guild_alloc_item>.Enumerator enumerator3 = list3.GetEnumerator();
			try
			{
				while (enumerator3.MoveNext())
				{
					guild_alloc_item current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current3, writer);
					Write(current3, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
			finally
			{
				enumerator3.Dispose();
			}
		}
		// exchange is written as uint32, unlike the int32 scalars around it.
		object fieldValue7 = response.exchange;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteUInt32((uint)fieldValue7, writer);
		// Allocation records reuse the guild_alloc_record Write overload above, each one framed as
		// a field-11 sub-item.
		List<guild_alloc_record> list4 = response.alloc_record;
		if (list4 != null)
		{
			List<guild_alloc_record>.Enumerator enumerator4 = list4.GetEnumerator();
			try
			{
				while (enumerator4.MoveNext())
				{
					guild_alloc_record current4 = enumerator4.Current;
					ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
					SubItemToken token3 = ProtoWriter.StartSubItem(current4, writer);
					Write(current4, writer);
					ProtoWriter.EndSubItem(token3, writer);
				}
			}
			finally
			{
				enumerator4.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(response, writer);
	}

	/// <summary>
	/// Reads the build data message. Each branch creates the response on demand, then either
	/// assigns a scalar or reads a run of repeated elements. An unmatched field number goes to
	/// extension data.
	/// </summary>
	private static Guild_Build_Data_rsp Read(Guild_Build_Data_rsp response, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (response == null)
														{
															Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
															ProtoReader.NoteObject(instance, reader);
															response = instance;
														}
														reader.AppendExtensionData(response);
													}
													else
													{
														if (response == null)
														{
															Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
															ProtoReader.NoteObject(instance, reader);
															response = instance;
														}
														List<guild_alloc_record> list = response.alloc_record;
														if (list == null)
														{
															list = new List<guild_alloc_record>();
														}
														// The field number is remembered so that
														// TryReadFieldHeader can consume the following
														// header only when it repeats field 11. A run of
														// adjacent elements is read in one pass, and
														// elements of the same field that occur later in the
														// stream re-enter this branch.
														int fieldNumber = reader.FieldNumber;
														do
														{
															List<guild_alloc_record> list4 = list;
															SubItemToken token2 = ProtoReader.StartSubItem(reader);
															// Passing null makes the nested Read build a fresh
															// guild_alloc_record for each element, and the
															// sub-item tokens limit it to that element's bytes.
															guild_alloc_record item2 = Read((guild_alloc_record)null, reader);
															ProtoReader.EndSubItem(token2, reader);
															list4.Add(item2);
														}
														while (reader.TryReadFieldHeader(fieldNumber));
													}
												}
												else
												{
													if (response == null)
													{
														Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
														ProtoReader.NoteObject(instance, reader);
														response = instance;
													}
													uint num2 = reader.ReadUInt32();
													response.exchange = num2;
												}
											}
											else
											{
												if (response == null)
												{
													Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
													ProtoReader.NoteObject(instance, reader);
													response = instance;
												}
												List<guild_alloc_item> list2 = response.alloc_item;
												if (list2 == null)
												{
													list2 = new List<guild_alloc_item>();
												}
												int fieldNumber = reader.FieldNumber;
												do
												{
													List<guild_alloc_item> list5 = list2;
													SubItemToken token3 = ProtoReader.StartSubItem(reader);
													// Items are decoded with the guild_alloc_item Read
													// overload, one length-delimited sub-item per
													// element, in the same way as field 11.
													guild_alloc_item item3 = Read((guild_alloc_item)null, reader);
													ProtoReader.EndSubItem(token3, reader);
													list5.Add(item3);
												}
												while (reader.TryReadFieldHeader(fieldNumber));
											}
										}
										else
										{
											if (response == null)
											{
												Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
												ProtoReader.NoteObject(instance, reader);
												response = instance;
											}
											int num3 = reader.ReadInt32();
											response.skill_data = num3;
										}
									}
									else
									{
										if (response == null)
										{
											Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
											ProtoReader.NoteObject(instance, reader);
											response = instance;
										}
										int num3 = reader.ReadInt32();
										response.palace_lv = num3;
									}
								}
								else
								{
									if (response == null)
									{
										Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
										ProtoReader.NoteObject(instance, reader);
										response = instance;
									}
									List<uint> list3 = response.buff_data;
									if (list3 == null)
									{
										list3 = new List<uint>();
									}
									// Field 6 is accepted in both protobuf encodings. A
									// length-delimited wire type means a packed block of varints;
									// any other wire type means one unpacked value per header.
									if (reader.WireType != WireType.String)
									{
										int fieldNumber = reader.FieldNumber;
										do
										{
											list3.Add(reader.ReadUInt32());
										}
										while (reader.TryReadFieldHeader(fieldNumber));
									}
									else
									{
										SubItemToken token4 = ProtoReader.StartSubItem(reader);
										// HasSubValue stays true until the packed block's length
										// is used up. For example, a block of length 2 holding
										// bytes 03 07 yields 3 and 7.
										while (ProtoReader.HasSubValue(WireType.Variant, reader))
										{
											list3.Add(reader.ReadUInt32());
										}
										ProtoReader.EndSubItem(token4, reader);
									}
								}
							}
							else
							{
								if (response == null)
								{
									Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
									ProtoReader.NoteObject(instance, reader);
									response = instance;
								}
								int num3 = reader.ReadInt32();
								response.pary_max = num3;
							}
						}
						else
						{
							if (response == null)
							{
								Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
								ProtoReader.NoteObject(instance, reader);
								response = instance;
							}
							int num3 = reader.ReadInt32();
							response.altar_lv = num3;
						}
					}
					else
					{
						if (response == null)
						{
							Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
							ProtoReader.NoteObject(instance, reader);
							response = instance;
						}
						List<guild_task_data> list6 = response.task_data;
						if (list6 == null)
						{
							list6 = new List<guild_task_data>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<guild_task_data> list7 = list6;
							SubItemToken token5 = ProtoReader.StartSubItem(reader);
							// Task entries are decoded with the guild_task_data Read overload
							// under the same lookahead pattern, with field 3 as the repeated
							// number.
							guild_task_data item = Read((guild_task_data)null, reader);
							ProtoReader.EndSubItem(token5, reader);
							list7.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (response == null)
					{
						Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
						ProtoReader.NoteObject(instance, reader);
						response = instance;
					}
					int num3 = reader.ReadInt32();
					response.camp_lv = num3;
				}
			}
			else
			{
				if (response == null)
				{
					Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
					ProtoReader.NoteObject(instance, reader);
					response = instance;
				}
				int num3 = reader.ReadInt32();
				response.castle_lv = num3;
			}
		}
		// With no fields read, this returns a default Guild_Build_Data_rsp instead of null.
		if (response == null)
		{
			Guild_Build_Data_rsp instance = new Guild_Build_Data_rsp();
			ProtoReader.NoteObject(instance, reader);
			response = instance;
		}
		return response;
	}

	/// <summary>
	/// Writes the build info message: type and data as int32, param as repeated int32, and arg as a
	/// string, followed by extension data.
	/// </summary>
	private static void Write(Guild_Build_Info_rsp response, ProtoWriter writer)
	{
		if (response.GetType() != typeof(Guild_Build_Info_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guild_Build_Info_rsp), response.GetType());
		}
		object fieldValue = response.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue, writer);
		object fieldValue2 = response.data;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue2, writer);
		// param is written unpacked, with a field-3 header before every int. A null or empty list
		// writes nothing.
		List<int> list = response.param;
		if (list != null)
		{
			List<int>.Enumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		string text = response.arg;
		// arg is omitted when null or empty, so the receiver sees no field 4 in either case.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(response, writer);
	}

	/// <summary>
	/// Reads the build info message with the same lazy creation and extension handling as the other
	/// readers, for field numbers 1 to 4.
	/// </summary>
	private static Guild_Build_Info_rsp Read(Guild_Build_Info_rsp response, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (response == null)
							{
								Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
								ProtoReader.NoteObject(instance, reader);
								response = instance;
							}
							reader.AppendExtensionData(response);
						}
						else
						{
							if (response == null)
							{
								Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
								ProtoReader.NoteObject(instance, reader);
								response = instance;
							}
							string text = reader.ReadString();
							if (text != null)
							{
								response.arg = text;
							}
						}
					}
					else
					{
						if (response == null)
						{
							Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
							ProtoReader.NoteObject(instance, reader);
							response = instance;
						}
						List<int> list = response.param;
						if (list == null)
						{
							list = new List<int>();
						}
						// As with buff_data, param is read whether the sender packed it
						// (length-delimited) or wrote separate varints, and ReadInt32 is used for
						// each value.
						if (reader.WireType != WireType.String)
						{
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Values are read until the packed block's declared length is used up;
							// EndSubItem then returns the reader to the enclosing message.
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
					}
				}
				else
				{
					if (response == null)
					{
						Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
						ProtoReader.NoteObject(instance, reader);
						response = instance;
					}
					int num2 = reader.ReadInt32();
					response.data = num2;
				}
			}
			else
			{
				if (response == null)
				{
					Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
					ProtoReader.NoteObject(instance, reader);
					response = instance;
				}
				int num2 = reader.ReadInt32();
				response.type = num2;
			}
		}
		if (response == null)
		{
			Guild_Build_Info_rsp instance = new Guild_Build_Info_rsp();
			ProtoReader.NoteObject(instance, reader);
			response = instance;
		}
		return response;
	}

	/// <summary>
	/// Writes the build operation request, with type, param and data always written as int32 fields
	/// 1 to 3.
	/// </summary>
	private static void Write(Guild_Build_Operator_req request, ProtoWriter writer)
	{
		if (request.GetType() != typeof(Guild_Build_Operator_req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guild_Build_Operator_req), request.GetType());
		}
		object fieldValue = request.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue, writer);
		object fieldValue2 = request.param;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue2, writer);
		object fieldValue3 = request.data;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue3, writer);
		string text = request.arg;
		// Here arg is skipped only when null, so an empty arg is still sent as a zero-length field
		// 4, unlike in Guild_Build_Info_rsp.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(request, writer);
	}

	/// <summary>
	/// Reads the request into an existing object or a new one. param here is a single int32, not a
	/// list, so a repeated field 2 keeps only the last value.
	/// </summary>
	private static Guild_Build_Operator_req Read(Guild_Build_Operator_req request, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (request == null)
							{
								Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
								ProtoReader.NoteObject(instance, reader);
								request = instance;
							}
							reader.AppendExtensionData(request);
						}
						else
						{
							if (request == null)
							{
								Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
								ProtoReader.NoteObject(instance, reader);
								request = instance;
							}
							string text = reader.ReadString();
							if (text != null)
							{
								request.arg = text;
							}
						}
					}
					else
					{
						if (request == null)
						{
							Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
							ProtoReader.NoteObject(instance, reader);
							request = instance;
						}
						// Field 3 maps to data and field 2 to param; the write side uses the same
						// numbers, so the two must change together.
						int num2 = reader.ReadInt32();
						request.data = num2;
					}
				}
				else
				{
					if (request == null)
					{
						Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
						ProtoReader.NoteObject(instance, reader);
						request = instance;
					}
					int num2 = reader.ReadInt32();
					request.param = num2;
				}
			}
			else
			{
				if (request == null)
				{
					Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
					ProtoReader.NoteObject(instance, reader);
					request = instance;
				}
				int num2 = reader.ReadInt32();
				request.type = num2;
			}
		}
		if (request == null)
		{
			Guild_Build_Operator_req instance = new Guild_Build_Operator_req();
			ProtoReader.NoteObject(instance, reader);
			request = instance;
		}
		return request;
	}

	/// <summary>
	/// Writes the guild data response as sixteen fields. The three strings (name, president name,
	/// notice) are skipped only when null, and every numeric field is always written.
	/// </summary>
	private static void Write(Guild_Data_rsp response, ProtoWriter writer)
	{
		if (response.GetType() != typeof(Guild_Data_rsp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guild_Data_rsp), response.GetType());
		}
		object fieldValue = response.guild_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// guild_id is written as a signed int32 varint even when zero.
		ProtoWriter.WriteInt32((int)fieldValue, writer);
		string text = response.guild_name;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		object fieldValue2 = response.guild_president_id;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue2, writer);
		string text2 = response.guild_president_name;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		// guild_auto_join goes through the same int32 path as the counters, so whatever value it
		// holds is sent unchanged.
		object fieldValue3 = response.guild_auto_join;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue3, writer);
		object fieldValue4 = response.guild_mem_cur;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue4, writer);
		object fieldValue5 = response.guild_mem_max;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue5, writer);
		string text3 = response.guild_public_notice;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(text3, writer);
		}
		object fieldValue6 = response.guild_rank_point;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue6, writer);
		object fieldValue7 = response.guild_rank_place;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue7, writer);
		object fieldValue8 = response.guild_grade;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue8, writer);
		object fieldValue9 = response.guild_money;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue9, writer);
		object fieldValue10 = response.guild_develop;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue10, writer);
		object fieldValue11 = response.guild_impeach_role;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue11, writer);
		// guild_impeach_time is the one unsigned field in this message, written with WriteUInt32;
		// all the other numeric fields use WriteInt32.
		object fieldValue12 = response.guild_impeach_time;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteUInt32((uint)fieldValue12, writer);
		object fieldValue13 = response.guild_present_max;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)fieldValue13, writer);
		// Unknown fields carried on the response are appended last, after field 16.
		ProtoWriter.AppendExtensionData(response, writer);
	}
}
