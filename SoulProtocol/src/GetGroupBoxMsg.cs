// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GetGroupBoxMsg")]
  public partial class GetGroupBoxMsg : IExtensible
  {
    /// <summary>
    /// type is unsigned and result signed, both written even when zero under tags 1 and 2.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public uint type { get; set; }
    /// <summary>
    /// A negative result takes ten varint bytes because ints are sign-extended to 64 bits, while a
    /// result of 1 takes one.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
