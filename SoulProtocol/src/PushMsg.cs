// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PushMsg")]
  public partial class PushMsg : IExtensible
  {
    /// <summary>
    /// Unpacked repeated sub-messages: each PushSingleMsg is a separate length-prefixed tag-1
    /// entry, read back in wire order into this pre-made list.
    /// </summary>
    [ProtoMember(1, Name=@"push", DataFormat = DataFormat.Default)]
    public List<PushMsg.PushSingleMsg> push { get; set; } = new List<PushMsg.PushSingleMsg>();
    [Serializable, ProtoContract(Name=@"PushSingleMsg")]
    public partial class PushSingleMsg : IExtensible
    {
      /// <summary>
      /// Two required int varints; index 2 with time 60 makes the four-byte body 0x08 0x02 0x10
      /// 0x3C.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      /// <summary>
      /// time is signed, so a negative value costs ten bytes.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      public int time { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer store for unrecognised fields, apart from each entry's own.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
