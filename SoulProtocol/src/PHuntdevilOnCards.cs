// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHuntdevilOnCards")]
  public partial class PHuntdevilOnCards : IExtensible
  {
    /// <summary>
    /// Each card is its own tag-1 submessage, and the list starts empty; reading appends, so the
    /// count after a read matches the wire only for a fresh instance.
    /// </summary>
    [ProtoMember(1, Name=@"cards", DataFormat = DataFormat.Default)]
    public List<PHuntdevilCard> cards { get; set; } = new List<PHuntdevilCard>();
    /// <summary>
    /// nextTime is required and written even when 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"nextTime", DataFormat = DataFormat.TwosComplement)]
    public uint nextTime { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
