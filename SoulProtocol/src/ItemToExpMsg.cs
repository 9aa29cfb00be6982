// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ItemToExpMsg")]
  public partial class ItemToExpMsg : IExtensible
  {
    /// <summary>
    /// remain is required, so a value of 0 is still written: two bytes, the tag and a zero byte.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
    public int remain { get; set; }
    /// <summary>
    /// Keeps undeclared fields so that they survive re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
