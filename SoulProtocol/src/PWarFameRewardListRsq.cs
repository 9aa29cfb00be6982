// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameRewardListRsq")]
  public partial class PWarFameRewardListRsq : IExtensible
  {
    /// <summary>
    /// Response listing reward entries as nested PReward messages under tag 1, each pairing a
    /// period and an index with an isGet flag. The list starts empty, and decoding appends one
    /// PReward per tag-1 entry. PWarFameRewardReq carries the same period and index field pair with
    /// the same tags and types.
    /// </summary>
    [ProtoMember(1, Name=@"rewards", DataFormat = DataFormat.Default)]
    public List<PWarFameRewardListRsq.PReward> rewards { get; set; } = new List<PWarFameRewardListRsq.PReward>();
    [Serializable, ProtoContract(Name=@"PReward")]
    public partial class PReward : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
      public uint period { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      /// <summary>
      /// A bool is sent as a varint 0 or 1; because it is required, false is still written.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"isGet", DataFormat = DataFormat.Default)]
      public bool isGet { get; set; }
      /// <summary>
      /// Each nested PReward keeps its own unknown-field store, separate from the outer message's
      /// store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
