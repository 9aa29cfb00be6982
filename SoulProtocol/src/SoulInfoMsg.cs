// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulInfoMsg")]
  public partial class SoulInfoMsg : IExtensible
  {
    /// <summary>
    /// Repeated nested Soul entries under tag 0x0A, each one length-prefixed; they are written in
    /// list order, and reading appends to the initialized list.
    /// </summary>
    [ProtoMember(1, Name=@"package", DataFormat = DataFormat.Default)]
    public List<SoulInfoMsg.Soul> package { get; set; } = new List<SoulInfoMsg.Soul>();
    /// <summary>
    /// Required scalars 2 through 6 are always written, even at zero, so a reader gets an explicit
    /// value for each of them.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"common_ticket", DataFormat = DataFormat.TwosComplement)]
    public int common_ticket { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"mind_ticket", DataFormat = DataFormat.TwosComplement)]
    public int mind_ticket { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp { get; set; }
    /// <summary>
    /// Written as a two's-complement varint; if the high bit is set, the int is negative and the
    /// value takes ten bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"reel_mask", DataFormat = DataFormat.TwosComplement)]
    public int reel_mask { get; set; }
    [Serializable, ProtoContract(Name=@"Soul")]
    public partial class Soul : IExtensible
    {
      /// <summary>
      /// This Soul uses field numbers id 1, level 2, exp 3 and pos 4, which differ from SoulAdd and
      /// from SoulReelMsg.Soul. Copying between these types must go by property name, not by field
      /// number.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
      public int exp { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
      public int pos { get; set; }
      /// <summary>
      /// Each Soul entry keeps its own unknown fields, apart from those of the outer message.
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
