// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PackageDelMsg")]
  public partial class PackageDelMsg : IExtensible
  {
    /// <summary>
    /// Message with a repeated list of signed integers under tag 1, each sent unpacked as a
    /// separate two's-complement varint, so a negative entry such as -1 takes ten bytes.
    /// </summary>
    [ProtoMember(1, Name=@"packageIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> packageIds { get; set; } = new List<int>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
