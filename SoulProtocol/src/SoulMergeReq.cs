// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulMergeReq")]
  public partial class SoulMergeReq : IExtensible
  {
    /// <summary>
    /// The single required field; to 0 is still written as 08 00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"to", DataFormat = DataFormat.TwosComplement)]
    public int to { get; set; }
    /// <summary>
    /// from and index are separate unpacked repeated fields. protobuf-net fills each list
    /// independently, so nothing here keeps their lengths equal or pairs their elements by
    /// position.
    /// </summary>
    [ProtoMember(2, Name=@"from", DataFormat = DataFormat.TwosComplement)]
    public List<int> from { get; set; } = new List<int>();
    /// <summary>
    /// Each element carries its own tag 0x18.
    /// </summary>
    [ProtoMember(3, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public List<int> index { get; set; } = new List<int>();
    /// <summary>
    /// Unknown-field store.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
