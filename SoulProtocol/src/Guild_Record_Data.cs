// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Record_Data")]
  public partial class Guild_Record_Data : IExtensible
  {
    /// <summary>
    /// Six required members. type_id, data_type, data_value and role_id are signed ints, so a
    /// negative data_value is carried but costs ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type_id", DataFormat = DataFormat.TwosComplement)]
    public int type_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"data_type", DataFormat = DataFormat.TwosComplement)]
    public int data_type { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"data_value", DataFormat = DataFormat.TwosComplement)]
    public int data_value { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public int role_id { get; set; }
    /// <summary>
    /// role_name has no initializer and is null on a new instance.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"role_name", DataFormat = DataFormat.Default)]
    public string role_name { get; set; }
    /// <summary>
    /// time is unsigned, so values up to 4,294,967,295 fit. Any value of 268,435,456 or more needs
    /// the full five varint bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    /// <summary>
    /// Unknown tags are kept here and written back.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
