// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SellItemMsg")]
  public partial class SellItemMsg : IExtensible
  {
    /// <summary>
    /// Required, so a money of 0 is still sent as the two bytes 08 00, and a negative amount takes
    /// eleven bytes in all: one for the tag and ten for the value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
    public int money { get; set; }
    /// <summary>
    /// Unknown-field store used by the method below.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
