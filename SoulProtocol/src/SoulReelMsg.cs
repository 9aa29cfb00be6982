// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulReelMsg")]
  public partial class SoulReelMsg : IExtensible
  {
    /// <summary>
    /// level and exp are required and always written, so a reader sees 0 explicitly rather than an
    /// absent field.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    /// <summary>
    /// Field 3 holds nested Soul records, each length-prefixed under tag 0x1A; list order is kept
    /// on the wire.
    /// </summary>
    [ProtoMember(3, Name=@"souls", DataFormat = DataFormat.Default)]
    public List<SoulReelMsg.Soul> souls { get; set; } = new List<SoulReelMsg.Soul>();
    [Serializable, ProtoContract(Name=@"Soul")]
    public partial class Soul : IExtensible
    {
      /// <summary>
      /// This Soul differs from SoulInfoMsg.Soul: pos is field 2, level is 3 and exp is 4, and it
      /// adds index as field 5. If bytes of one type were read as the other, values would land in
      /// the wrong properties.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public int pos { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
      public int exp { get; set; }
      /// <summary>
      /// All five fields are required, so each entry is at least ten bytes before its length
      /// prefix.
      /// </summary>
      [ProtoMember(5, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
      public int index { get; set; }
      /// <summary>
      /// Per-entry unknown-field store.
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
