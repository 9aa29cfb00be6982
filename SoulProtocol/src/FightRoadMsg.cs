// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"FightRoadMsg")]
  public partial class FightRoadMsg : IExtensible
  {
    /// <summary>
    /// Tag 1, always written; a roadLineId of 5 encodes as two bytes, the tag byte and the value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"roadLineId", DataFormat = DataFormat.TwosComplement)]
    public int roadLineId { get; set; }
    /// <summary>
    /// Catches tags this class doesn't declare so they are preserved.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
