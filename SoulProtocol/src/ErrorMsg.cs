// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ErrorMsg")]
  public partial class ErrorMsg : IExtensible
  {
    /// <summary>
    /// Omitted on write when equal to the empty DefaultValue; the matching initializer makes an
    /// absent field read back as empty, not null.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"errorStr", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string errorStr { get; set; } = "";
    /// <summary>
    /// An errorNo of 0 is not written, and an absent tag leaves 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"errorNo", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int errorNo { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
