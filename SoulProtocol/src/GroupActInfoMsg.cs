// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GroupActInfoMsg")]
  public partial class GroupActInfoMsg : IExtensible
  {
    /// <summary>
    /// Required members are always written. current_day and points use unsigned varints.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"current_day", DataFormat = DataFormat.TwosComplement)]
    public uint current_day { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"points", DataFormat = DataFormat.TwosComplement)]
    public uint points { get; set; }
    /// <summary>
    /// A bool is written as a varint 0 or 1. Because this field is required, it is written even
    /// when false.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"super_box", DataFormat = DataFormat.Default)]
    public bool super_box { get; set; }
    /// <summary>
    /// This list is not packed: each uint in buy_box gets its own tag-4 key, so three entries cost
    /// three keys plus three varints.
    /// </summary>
    [ProtoMember(4, Name=@"buy_box", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buy_box { get; set; } = new List<uint>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
