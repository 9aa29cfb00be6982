// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PataRankListMsg")]
  public partial class PataRankListMsg : IExtensible
  {
    /// <summary>
    /// Repeated and unpacked: each entry goes out as its own field-1 sub-message, so an empty list
    /// writes nothing and a reader appends each entry it meets to this pre-created list.
    /// </summary>
    [ProtoMember(1, Name=@"rank_list", DataFormat = DataFormat.Default)]
    public List<PataRankListMsg.SingleMsg> rank_list { get; set; } = new List<PataRankListMsg.SingleMsg>();
    [Serializable, ProtoContract(Name=@"SingleMsg")]
    public partial class SingleMsg : IExtensible
    {
      /// <summary>
      /// The nested type has its own tag numbering, so tag 1 here is independent of the outer
      /// rank_list tag.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public int rank { get; set; }
      /// <summary>
      /// uint with TwosComplement is a plain varint: a role_id of 300 encodes in two bytes,
      /// 4294967295 in five.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
      public uint role_id { get; set; }
      /// <summary>
      /// Written as a length-prefixed UTF-8 string.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
      public int career { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      [ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      public int time { get; set; }
      [ProtoMember(7, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public int force { get; set; }
      /// <summary>
      /// Embedded length-prefixed PAvatar message under tag 8.
      /// </summary>
      [ProtoMember(8, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// Each nested instance keeps its own unknown-field store, separate from the outer message's.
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
