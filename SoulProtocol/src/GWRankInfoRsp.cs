// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GWRankInfoRsp")]
  public partial class GWRankInfoRsp : IExtensible
  {
    /// <summary>
    /// Each GWRankInfo is a length-prefixed entry under tag 1; entries read back in wire order into
    /// a list that starts empty.
    /// </summary>
    [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
    public List<GWRankInfoRsp.GWRankInfo> infos { get; set; } = new List<GWRankInfoRsp.GWRankInfo>();
    [Serializable, ProtoContract(Name=@"GWRankInfo")]
    public partial class GWRankInfo : IExtensible
    {
      /// <summary>
      /// Tags inside GWRankInfo restart at 1; rank, win_cnt, point, arg and force are signed ints
      /// that are always written.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public int rank { get; set; }
      /// <summary>
      /// name has no initializer, so a new GWRankInfo holds null here until set.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"win_cnt", DataFormat = DataFormat.TwosComplement)]
      public int win_cnt { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
      public int point { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"arg", DataFormat = DataFormat.TwosComplement)]
      public int arg { get; set; }
      /// <summary>
      /// A bool under DataFormat.Default is a one-byte varint, 1 for true and 0 for false; being
      /// required, false is still written.
      /// </summary>
      [ProtoMember(6, IsRequired = true, Name=@"is_self", DataFormat = DataFormat.Default)]
      public bool is_self { get; set; }
      [ProtoMember(7, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public int force { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer store for unknown tags, separate from each entry's own.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
