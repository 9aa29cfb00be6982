// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameRole")]
  public partial class PWarFameRole : IExtensible
  {
    /// <summary>
    /// Defines a message of scalar fields, a nested PAvatar, a nested Partner sub-message and a
    /// repeated list of unsigned supporter values. PWarFameFightTeam and PWarFameWaitRsp both embed
    /// it, so changing a tag here changes both of those messages on the wire. Tags 4 and 5 are
    /// optional with a default of 0; every other scalar and nested field is required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank { get; set; }
    /// <summary>
    /// Optional, with DefaultValue 0u and an initializer of 0u, so protobuf-net skips writing it
    /// when it is 0, and a message without tag 4 decodes to 0 as well.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0u)]
    public uint tid { get; set; } = 0u;
    [ProtoMember(5, IsRequired = false, Name=@"force", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0u)]
    public uint force { get; set; } = 0u;
    [ProtoMember(6, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
    public PAvatar avatar { get; set; }
    [ProtoMember(7, IsRequired = true, Name=@"partner", DataFormat = DataFormat.Default)]
    public PWarFameRole.Partner partner { get; set; }
    /// <summary>
    /// Not packed: each value is written as its own tag-8 varint, and decoding appends to the
    /// initial empty list.
    /// </summary>
    [ProtoMember(8, Name=@"supporter", DataFormat = DataFormat.TwosComplement)]
    public List<uint> supporter { get; set; } = new List<uint>();
    [Serializable, ProtoContract(Name=@"Partner")]
    public partial class Partner : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
      public uint actor_id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"combat", DataFormat = DataFormat.TwosComplement)]
      public uint combat { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
