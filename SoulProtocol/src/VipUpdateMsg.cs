// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"VipUpdateMsg")]
  public partial class VipUpdateMsg : IExtensible
  {
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"total", DataFormat = DataFormat.TwosComplement)]
    public uint total { get; set; }
    /// <summary>
    /// reward sits at field 4, between required scalars. protobuf-net writes fields in number
    /// order, so a new member must take an unused number, 8 or above.
    /// </summary>
    [ProtoMember(4, Name=@"reward", DataFormat = DataFormat.Default)]
    public List<VipUpdateMsg.Reward> reward { get; set; } = new List<VipUpdateMsg.Reward>();
    [ProtoMember(5, IsRequired = true, Name=@"refresh_ui", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_ui { get; set; }
    /// <summary>
    /// The initializer starts reward_index at -1, and DefaultValue(-1) stops protobuf-net writing
    /// it while it is -1. A message without field 6 therefore reads back as -1, not 0, while
    /// another negative value such as -2 is written as ten bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"reward_index", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(-1)]
    public int reward_index { get; set; } = -1;
    /// <summary>
    /// real_level is field 7 and level is field 1. Both are required unsigned varints, and nothing
    /// here ties their values together.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"real_level", DataFormat = DataFormat.TwosComplement)]
    public uint real_level { get; set; }
    [Serializable, ProtoContract(Name=@"Reward")]
    public partial class Reward : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level { get; set; }
      /// <summary>
      /// state in each Reward is a plain uint, and the class does not restrict its range.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
      public uint state { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
