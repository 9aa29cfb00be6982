// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"VipPrilUpdateMsg")]
  public partial class VipPrilUpdateMsg : IExtensible
  {
    /// <summary>
    /// pril is repeated field 1, and each Pril entry is its own length-delimited record. A list of
    /// three entries therefore writes the tag 0x0A three times.
    /// </summary>
    [ProtoMember(1, Name=@"pril", DataFormat = DataFormat.Default)]
    public List<VipPrilUpdateMsg.Pril> pril { get; set; } = new List<VipPrilUpdateMsg.Pril>();
    [Serializable, ProtoContract(Name=@"Pril")]
    public partial class Pril : IExtensible
    {
      /// <summary>
      /// index and value are the signed, required fields 1 and 2 of each entry. Two entries with
      /// the same index are both kept, because a List keeps duplicates and nothing here merges
      /// them.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
      public int value { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
