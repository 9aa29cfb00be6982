// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameBeforeRsp")]
  public partial class PWarFameBeforeRsp : IExtensible
  {
    /// <summary>
    /// Each LastTitle is a separate length-prefixed tag-1 message, and an empty list produces only
    /// the time field.
    /// </summary>
    [ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
    public List<PWarFameBeforeRsp.LastTitle> list { get; set; } = new List<PWarFameBeforeRsp.LastTitle>();
    /// <summary>
    /// Required, so it is written even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    [Serializable, ProtoContract(Name=@"LastTitle")]
    public partial class LastTitle : IExtensible
    {
      /// <summary>
      /// Inside LastTitle, all four fields are required, so each entry carries its period and three
      /// nested roles.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
      public uint period { get; set; }
      /// <summary>
      /// role1, role2 and role3 are each sent as a length-prefixed nested PWarFameRole under tags
      /// 2, 3 and 4.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"role1", DataFormat = DataFormat.Default)]
      public PWarFameRole role1 { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"role2", DataFormat = DataFormat.Default)]
      public PWarFameRole role2 { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"role3", DataFormat = DataFormat.Default)]
      public PWarFameRole role3 { get; set; }
      /// <summary>
      /// The nested LastTitle has its own extension store, separate from the outer response's
      /// store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Collects unknown tags of the outer response message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
