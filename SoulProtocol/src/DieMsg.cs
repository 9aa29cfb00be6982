// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DieMsg")]
  public partial class DieMsg : IExtensible
  {
    /// <summary>
    /// Message with a required objId followed by two optional values, times and free. Both optional
    /// values start at 0U, which matches their DefaultValue, so a missing field and a zero value
    /// read back the same.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"objId", DataFormat = DataFormat.TwosComplement)]
    public uint objId { get; set; }
    /// <summary>
    /// The initializer and the DefaultValue both give 0U, so a freshly built instance already holds
    /// the default.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint times { get; set; } = 0U;
    [ProtoMember(3, IsRequired = false, Name=@"free", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0U)]
    public uint free { get; set; } = 0U;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
