// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWBestGuildInfoRsp")]
  public partial class GWBestGuildInfoRsp : IExtensible
  {
    /// <summary>
    /// Each MemInfo is written as its own length-prefixed entry under tag 1; an absent tag leaves
    /// the empty initial list.
    /// </summary>
    [ProtoMember(1, Name=@"mem", DataFormat = DataFormat.Default)]
    public List<GWBestGuildInfoRsp.MemInfo> mem { get; set; } = new List<GWBestGuildInfoRsp.MemInfo>();
    /// <summary>
    /// Required string with no initializer, so a new instance holds null here until assigned.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name { get; set; }
    [Serializable, ProtoContract(Name=@"MemInfo")]
    public partial class MemInfo : IExtensible
    {
      /// <summary>
      /// avatar is a nested PAvatar message written length-prefixed under tag 1 of MemInfo; with no
      /// initializer it starts out null.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// force, job, career and index are signed ints that are always written; negatives cost ten
      /// bytes each.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public int force { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"job", DataFormat = DataFormat.TwosComplement)]
      public int job { get; set; }
      /// <summary>
      /// nick is length-prefixed UTF-8 and, like avatar, starts null on a new MemInfo.
      /// </summary>
      [ProtoMember(4, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
      public int career { get; set; }
      [ProtoMember(6, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer unknown-tag store, separate from each MemInfo's.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
