// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PPurgatoryOnInit")]
  public partial class PPurgatoryOnInit : IExtensible
  {
    /// <summary>
    /// Both counters are required varints under tags 1 and 2, and each is emitted even when it is
    /// 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"haveCount", DataFormat = DataFormat.TwosComplement)]
    public uint haveCount { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"curId", DataFormat = DataFormat.TwosComplement)]
    public uint curId { get; set; }
    /// <summary>
    /// Unrecognized tags land here and are written back on the next serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
