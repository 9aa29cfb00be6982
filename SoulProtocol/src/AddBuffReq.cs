// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"AddBuffReq")]
  public partial class AddBuffReq : IExtensible
  {
    /// <summary>
    /// Field 1, a varint after tag 0x08, always written since it is required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Repeated field 2, not packed: each entry gets its own 0x10 tag, so ids 1 and 2 encode as 10
    /// 01 10 02. An empty list writes nothing, and the initializer keeps the list non-null.
    /// </summary>
    [ProtoMember(2, Name=@"buff_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buff_ids { get; set; } = new List<uint>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
