// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"JoinMeMsg")]
  public partial class JoinMeMsg : IExtensible
  {
    /// <summary>
    /// id and rate are required signed varints; a negative value costs ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    /// <summary>
    /// Unlike name in the friend and blacklist messages, this name has no initializer or default,
    /// so a new JoinMeMsg starts with name null.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"rate", DataFormat = DataFormat.TwosComplement)]
    public int rate { get; set; }
    /// <summary>
    /// Lazily created holder for unknown fields.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
