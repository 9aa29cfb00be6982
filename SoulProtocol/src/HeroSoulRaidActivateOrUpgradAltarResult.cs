// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"HeroSoulRaidActivateOrUpgradAltarResult")]
  public partial class HeroSoulRaidActivateOrUpgradAltarResult : IExtensible
  {
    /// <summary>
    /// The result travels as a raw int rather than as the Error enum, so any number is read and
    /// written unchanged, including numbers that Error does not name.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorID", DataFormat = DataFormat.TwosComplement)]
    public int errorID { get; set; }
    /// <summary>
    /// Named codes that errorID can be compared against; the numbering jumps from 5 to 10, so 6 to
    /// 9 have no name here, and nothing in this type ties errorID to these values.
    /// </summary>
    [ProtoContract(Name=@"Error")]
    public enum Error
    {
      [ProtoEnum(Name=@"Code0", Value=0)]
      Code0 = 0,
      [ProtoEnum(Name=@"Code1", Value=1)]
      Code1 = 1,
      [ProtoEnum(Name=@"Code2", Value=2)]
      Code2 = 2,
      [ProtoEnum(Name=@"Code3", Value=3)]
      Code3 = 3,
      [ProtoEnum(Name=@"Code4", Value=4)]
      Code4 = 4,
      [ProtoEnum(Name=@"Code5", Value=5)]
      Code5 = 5,
      [ProtoEnum(Name=@"Code10", Value=10)]
      Code10 = 10,
      [ProtoEnum(Name=@"Code11", Value=11)]
      Code11 = 11,
    }
    /// <summary>
    /// Unknown-field store for this message, created lazily by Extensible.GetExtensionObject the
    /// first time the serializer needs somewhere to put an undeclared field.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
