// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PDynActInfo")]
  public partial class PDynActInfo : IExtensible
  {
    /// <summary>
    /// The first four fields are required and written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// As uint fields, start_t and end_t can't hold negatives; a value at or above 2^28 (268435456)
    /// takes five bytes as a varint.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"start_t", DataFormat = DataFormat.TwosComplement)]
    public uint start_t { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"end_t", DataFormat = DataFormat.TwosComplement)]
    public uint end_t { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"act_stae", DataFormat = DataFormat.TwosComplement)]
    public uint act_stae { get; set; }
    /// <summary>
    /// Optional string defaulting to empty: an empty info is omitted, and a message without field 5
    /// reads back as empty rather than null.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string info { get; set; } = "";
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
