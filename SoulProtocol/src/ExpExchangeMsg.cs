// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ExpExchangeMsg")]
  public partial class ExpExchangeMsg : IExtensible
  {
    /// <summary>
    /// exp and gold are both unsigned varints written even when zero; a uint cannot hold negatives,
    /// so values run from 0 to 4294967295.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp { get; set; }
    /// <summary>
    /// Tag 2; a gold of 200 needs two varint bytes because it exceeds 127.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
