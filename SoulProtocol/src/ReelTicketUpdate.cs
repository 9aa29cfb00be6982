// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ReelTicketUpdate")]
  public partial class ReelTicketUpdate : IExtensible
  {
    /// <summary>
    /// ttype and value are required signed varints in tags 1 and 2, both sent even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ttype", DataFormat = DataFormat.TwosComplement)]
    public int ttype { get; set; }
    /// <summary>
    /// value is signed: 5 takes one byte, -5 takes ten.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
    public int value { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown-field store for round-tripping, created lazily.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
