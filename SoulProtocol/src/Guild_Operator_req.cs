// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Operator_req")]
  public partial class Guild_Operator_req : IExtensible
  {
    /// <summary>
    /// type and param are required ints and are written even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"param", DataFormat = DataFormat.TwosComplement)]
    public int param { get; set; }
    /// <summary>
    /// A required string under tag 3, escaped with @ because params is a C# keyword; a new instance
    /// holds null. On the wire, "ab" takes a key byte, a length byte and two data bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"params", DataFormat = DataFormat.Default)]
    public string @params { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
