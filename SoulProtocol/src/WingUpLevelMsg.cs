// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"WingUpLevelMsg")]
  public partial class WingUpLevelMsg : IExtensible
  {
    /// <summary>
    /// ret is the only required field. exp, level and times are optional with default 0, so a zero
    /// value is left off the wire and an absent field reads back as 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    public int ret { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint exp { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint level { get; set; }
    /// <summary>
    /// mult is repeated field 4 without IsPacked, so each uint gets its own 0x20 tag. The three
    /// values 1, 2 and 3 take six bytes.
    /// </summary>
    [ProtoMember(4, Name=@"mult", DataFormat = DataFormat.TwosComplement)]
    public List<uint> mult { get; set; } = new List<uint>();
    [ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint times { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
