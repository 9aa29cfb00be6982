// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PSkill")]
  public partial class PSkill : IExtensible
  {
    /// <summary>
    /// A required varint that is emitted even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Tag 2 is not declared, so any tag-2 field in incoming data goes to the extension store. This
    /// slot is optional and is skipped on write when it is 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint slot { get; set; }
    /// <summary>
    /// Each Info is written as its own tag-4 nested message, and an empty list adds no bytes.
    /// </summary>
    [ProtoMember(4, Name=@"infos", DataFormat = DataFormat.Default)]
    public List<PSkill.Info> infos { get; set; } = new List<PSkill.Info>();
    [Serializable, ProtoContract(Name=@"Info")]
    public partial class Info : IExtensible
    {
      /// <summary>
      /// All three Info fields are required, so every entry carries slot, id and lv even when they
      /// are 0.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
      public uint slot { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
      public uint lv { get; set; }
      /// <summary>
      /// Extension store for the nested Info, kept separately from the outer message's store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Collects unknown tags of the outer PSkill message, such as tag 2.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
