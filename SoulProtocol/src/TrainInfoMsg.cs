// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TrainInfoMsg")]
  public partial class TrainInfoMsg : IExtensible
  {
    /// <summary>
    /// remain and token are required signed varints at fields 1 and 2. remain 3 with token 0 still
    /// encodes both, as 08 03 10 00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
    public int remain { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = DataFormat.TwosComplement)]
    public int token { get; set; }
    /// <summary>
    /// Unknown-field store for tags not mapped here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
