// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"RuneListMsg")]
  public partial class RuneListMsg : IExtensible
  {
    /// <summary>
    /// Repeated signed ints, written unpacked with one tag per entry; an empty list sends nothing,
    /// so an empty RuneListMsg serializes to zero bytes.
    /// </summary>
    [ProtoMember(1, Name=@"runes", DataFormat = DataFormat.TwosComplement)]
    public List<int> runes { get; set; } = new List<int>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
