// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulCombineUpdate")]
  public partial class SoulCombineUpdate : IExtensible
  {
    /// <summary>
    /// Same field numbers and encodings as SoulCombineMsg.Combines, so the bytes of one entry
    /// decode as either type.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    /// <summary>
    /// An unpacked repeated field; an empty list adds no bytes, and the initializer keeps it
    /// non-null both before and after reading.
    /// </summary>
    [ProtoMember(2, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> ids { get; set; } = new List<int>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
