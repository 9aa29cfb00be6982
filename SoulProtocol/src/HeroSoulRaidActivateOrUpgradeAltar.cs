// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"HeroSoulRaidActivateOrUpgradeAltar")]
  public partial class HeroSoulRaidActivateOrUpgradeAltar : IExtensible
  {
    /// <summary>
    /// A bool goes on the wire as a varint 0 or 1; because the field is required, false is still
    /// written rather than left out.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"isRaidAltar", DataFormat = DataFormat.Default)]
    public bool isRaidAltar { get; set; }
    /// <summary>
    /// altarID and moneyType are plain int varints sent on each message; a negative value costs ten
    /// bytes, and 0 still costs a tag byte plus one value byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"altarID", DataFormat = DataFormat.TwosComplement)]
    public int altarID { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"moneyType", DataFormat = DataFormat.TwosComplement)]
    public int moneyType { get; set; }
    /// <summary>
    /// Keeps undeclared fields from the wire so that they survive a round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
