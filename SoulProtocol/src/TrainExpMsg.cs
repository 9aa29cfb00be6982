// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TrainExpMsg")]
  public partial class TrainExpMsg : IExtensible
  {
    /// <summary>
    /// All five fields are required signed varints at tags 1 through 5, so every one is written
    /// even when zero. The smallest body is therefore ten bytes: five keys, each followed by 00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    public int diamond { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
    public int remain { get; set; }
    /// <summary>
    /// train_count sits at field 5 with key 0x28. As with the other fields, a negative value here
    /// takes ten bytes.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"train_count", DataFormat = DataFormat.TwosComplement)]
    public int train_count { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
