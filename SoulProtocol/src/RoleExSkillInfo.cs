// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RoleExSkillInfo")]
  public partial class RoleExSkillInfo : IExtensible
  {
    /// <summary>
    /// id and lv are required, so both are written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
    public uint lv { get; set; }
    /// <summary>
    /// rune is repeated and written unpacked as one tagged unsigned varint per entry, so order and
    /// duplicates are kept as given; an empty list writes nothing.
    /// </summary>
    [ProtoMember(3, Name=@"rune", DataFormat = DataFormat.TwosComplement)]
    public List<uint> rune { get; set; } = new List<uint>();
    /// <summary>
    /// Unknown-field store for this message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
