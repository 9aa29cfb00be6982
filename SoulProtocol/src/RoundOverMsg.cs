// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoundOverMsg")]
  public partial class RoundOverMsg : IExtensible
  {
    /// <summary>
    /// Required signed int: a value such as 5 takes one byte, and a negative one takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"curRound", DataFormat = DataFormat.TwosComplement)]
    public int curRound { get; set; }
    /// <summary>
    /// Unknown-field store for this message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
