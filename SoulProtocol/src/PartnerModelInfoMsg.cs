// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PartnerModelInfoMsg")]
  public partial class PartnerModelInfoMsg : IExtensible
  {
    /// <summary>
    /// Message laid out exactly like PartnerModelChangeMsg and PartnerInfoMsg.Model: theDefault and
    /// select are required varints in tags 1 and 2, and package is repeated varints in tag 3.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"theDefault", DataFormat = DataFormat.TwosComplement)]
    public uint theDefault { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"select", DataFormat = DataFormat.TwosComplement)]
    public uint select { get; set; }
    /// <summary>
    /// Starts empty and gains one entry for each tag-3 value read.
    /// </summary>
    [ProtoMember(3, Name=@"package", DataFormat = DataFormat.TwosComplement)]
    public List<uint> package { get; set; } = new List<uint>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
