// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"CityArrived")]
  public partial class CityArrived : IExtensible
  {
    /// <summary>
    /// Message holding an unpacked list of unsigned ids under field 1. The list starts empty and is
    /// appended to as field-1 entries are read.
    /// </summary>
    [ProtoMember(1, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> ids { get; set; } = new List<uint>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
