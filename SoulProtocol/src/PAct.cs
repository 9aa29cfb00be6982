// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PAct")]
  public partial class PAct : IExtensible
  {
    /// <summary>
    /// id is required and written even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    /// <summary>
    /// Each PActOne is a length-prefixed submessage under tag 2; the list starts empty, and reading
    /// appends to it, so reusing an instance for a second read keeps the old entries.
    /// </summary>
    [ProtoMember(2, Name=@"item", DataFormat = DataFormat.Default)]
    public List<PActOne> item { get; set; } = new List<PActOne>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
