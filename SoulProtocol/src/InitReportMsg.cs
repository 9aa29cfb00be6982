// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"InitReportMsg")]
  public partial class InitReportMsg : IExtensible
  {
    /// <summary>
    /// stamp is sent as an unsigned varint on every message, including when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"stamp", DataFormat = DataFormat.TwosComplement)]
    public uint stamp { get; set; }
    /// <summary>
    /// role and role_partner (field 4) are required nested PActorInfo sub-messages; max_relive sits
    /// between them as field 3.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"role", DataFormat = DataFormat.Default)]
    public PActorInfo role { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"max_relive", DataFormat = DataFormat.TwosComplement)]
    public uint max_relive { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"role_partner", DataFormat = DataFormat.Default)]
    public PActorInfo role_partner { get; set; }
    /// <summary>
    /// guild_buff is repeated but not packed, so each uint carries its own tag: three entries below
    /// 128 take six bytes, a tag byte and a value byte for each.
    /// </summary>
    [ProtoMember(5, Name=@"guild_buff", DataFormat = DataFormat.TwosComplement)]
    public List<uint> guild_buff { get; set; } = new List<uint>();
    /// <summary>
    /// Each Enemy is written as a nested field-6 message in list order; an empty list adds no
    /// bytes.
    /// </summary>
    [ProtoMember(6, Name=@"enemys", DataFormat = DataFormat.Default)]
    public List<InitReportMsg.Enemy> enemys { get; set; } = new List<InitReportMsg.Enemy>();
    [Serializable, ProtoContract(Name=@"Enemy")]
    public partial class Enemy : IExtensible
    {
      /// <summary>
      /// Field numbers inside Enemy are local to Enemy, so its id at field 1 does not clash with
      /// stamp, which is field 1 of the outer message.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"actor_id", DataFormat = DataFormat.TwosComplement)]
      public uint actor_id { get; set; }
      /// <summary>
      /// buffs and items start empty; an Enemy holding neither encodes only id and actor_id.
      /// </summary>
      [ProtoMember(3, Name=@"buffs", DataFormat = DataFormat.TwosComplement)]
      public List<uint> buffs { get; set; } = new List<uint>();
      [ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
      public List<PItem> items { get; set; } = new List<PItem>();
      /// <summary>
      /// Enemy keeps its own unknown-field store, separate from the one in the outer message.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Store for undeclared fields at the top level of this message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
