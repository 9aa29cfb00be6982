// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GoddessInfoRsp")]
  public partial class GoddessInfoRsp : IExtensible
  {
    /// <summary>
    /// Tags 1 to 3 are required, so all three counts are written even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"gift_count", DataFormat = DataFormat.TwosComplement)]
    public int gift_count { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"good_men_count", DataFormat = DataFormat.TwosComplement)]
    public int good_men_count { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"ml_count", DataFormat = DataFormat.TwosComplement)]
    public int ml_count { get; set; }
    /// <summary>
    /// Each GoddessMsg goes on the wire as a separate length-delimited record under tag 4. An empty
    /// list writes nothing and reads back as an empty list, not null, because of the initializer.
    /// </summary>
    [ProtoMember(4, Name=@"goddesses", DataFormat = DataFormat.Default)]
    public List<GoddessMsg> goddesses { get; set; } = new List<GoddessMsg>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
