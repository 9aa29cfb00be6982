// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulStageTakeDownMsg")]
  public partial class SoulStageTakeDownMsg : IExtensible
  {
    /// <summary>
    /// The field layout is identical to SoulStagePutOnMsg (pos 1, index 2, repeated On 3), so the
    /// bytes of one decode as the other.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    public uint pos { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public uint index { get; set; }
    /// <summary>
    /// Repeated On records, each length-prefixed under tag 0x1A; an On with index 1 and pos 4
    /// becomes the entry 1A 04 08 01 10 04.
    /// </summary>
    [ProtoMember(3, Name=@"on", DataFormat = DataFormat.Default)]
    public List<SoulStageTakeDownMsg.On> on { get; set; } = new List<SoulStageTakeDownMsg.On>();
    [Serializable, ProtoContract(Name=@"On")]
    public partial class On : IExtensible
    {
      /// <summary>
      /// The nested On repeats the index 1, pos 2 layout of SoulStageInfoMsg.On. Both fields are
      /// required, so even index 0 with pos 0 yields a four-byte entry.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public uint index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public uint pos { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer store, separate from the store of each On entry.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
