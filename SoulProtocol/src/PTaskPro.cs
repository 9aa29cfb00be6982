// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PTaskPro")]
  public partial class PTaskPro : IExtensible
  {
    /// <summary>
    /// Both fields are optional with default 0, so an instance where both are 0 serializes to an
    /// empty body.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int id { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int num { get; set; }
    /// <summary>
    /// Holds undeclared tags, which are allocated on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
