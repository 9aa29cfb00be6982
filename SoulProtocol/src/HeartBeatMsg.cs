// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"HeartBeatMsg")]
  public partial class HeartBeatMsg : IExtensible
  {
    /// <summary>
    /// This field is required, so tag 1 is always written. The message costs two bytes when times
    /// is 0 to 127, and eleven bytes for a negative value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public int times { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
