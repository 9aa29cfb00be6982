// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ResetPosMsg")]
  public partial class ResetPosMsg : IExtensible
  {
    /// <summary>
    /// obj_id is an unsigned varint under field 1; the three PVector2 fields after it are separate
    /// length-prefixed sub-messages.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"obj_id", DataFormat = DataFormat.TwosComplement)]
    public uint obj_id { get; set; }
    /// <summary>
    /// dir, cur and des have no initializers and each stays null until assigned.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"dir", DataFormat = DataFormat.Default)]
    public PVector2 dir { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"cur", DataFormat = DataFormat.Default)]
    public PVector2 cur { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"des", DataFormat = DataFormat.Default)]
    public PVector2 des { get; set; }
    /// <summary>
    /// Holds fields from the wire that this contract does not declare, and writes them back on
    /// re-serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
