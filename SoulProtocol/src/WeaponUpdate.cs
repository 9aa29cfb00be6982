// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"WeaponUpdate")]
  public partial class WeaponUpdate : IExtensible
  {
    /// <summary>
    /// weapons is repeated field 1, and each Weapon is written length-delimited in list order. An
    /// empty list leaves the message body empty.
    /// </summary>
    [ProtoMember(1, Name=@"weapons", DataFormat = DataFormat.Default)]
    public List<WeaponUpdate.Weapon> weapons { get; set; } = new List<WeaponUpdate.Weapon>();
    [Serializable, ProtoContract(Name=@"Weapon")]
    public partial class Weapon : IExtensible
    {
      /// <summary>
      /// slot, id and level are the required signed fields 1 to 3 of every Weapon. A Weapon with
      /// all three at 0 still writes six bytes: 0x08 0x00 0x10 0x00 0x18 0x00.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
      public int slot { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
