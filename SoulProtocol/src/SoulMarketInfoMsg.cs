// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulMarketInfoMsg")]
  public partial class SoulMarketInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated Item entries, each a length-delimited record under tag 0x0A. An empty list writes
    /// nothing, and the message then encodes to zero bytes unless unknown fields are stored.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<SoulMarketInfoMsg.Item> items { get; set; } = new List<SoulMarketInfoMsg.Item>();
    [Serializable, ProtoContract(Name=@"Item")]
    public partial class Item : IExtensible
    {
      /// <summary>
      /// id and remain are both required, so an entry with remain 0 still carries the 10 00 pair
      /// and is at least four bytes long.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
      public int remain { get; set; }
      /// <summary>
      /// Per-Item unknown fields, separate from the store of the list's owner.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Unknown-field store for the outer message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
