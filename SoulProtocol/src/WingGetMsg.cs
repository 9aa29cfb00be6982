// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"WingGetMsg")]
  public partial class WingGetMsg : IExtensible
  {
    /// <summary>
    /// The message has six required unsigned fields, numbered 1 to 6 in declaration order. Because
    /// all of them are IsRequired, a new message with every value at 0 still serializes to twelve
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public uint stage { get; set; }
    /// <summary>
    /// showPro keeps its camelCase name in the Name attribute, which is the schema name. On the
    /// wire, only the number 4 identifies the field.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"showPro", DataFormat = DataFormat.TwosComplement)]
    public uint showPro { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"days", DataFormat = DataFormat.TwosComplement)]
    public uint days { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public uint times { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
