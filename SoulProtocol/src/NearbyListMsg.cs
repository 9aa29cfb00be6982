// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"NearbyListMsg")]
  public partial class NearbyListMsg : IExtensible
  {
    /// <summary>
    /// index and pageNum are required signed varints sent on every page.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"pageNum", DataFormat = DataFormat.TwosComplement)]
    public int pageNum { get; set; }
    /// <summary>
    /// Each Role is one field-3 sub-message; a page with no roles sends none, and the list is empty
    /// rather than null after a read.
    /// </summary>
    [ProtoMember(3, Name=@"roles", DataFormat = DataFormat.Default)]
    public List<NearbyListMsg.Role> roles { get; set; } = new List<NearbyListMsg.Role>();
    [Serializable, ProtoContract(Name=@"Role")]
    public partial class Role : IExtensible
    {
      /// <summary>
      /// Role numbers its fields 1, 2 and 4 to 8, with no 3; a field 3 arriving inside a Role goes
      /// to its extension store rather than to a property.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
      public uint tid { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public uint level { get; set; }
      /// <summary>
      /// name is required and has no initializer, so a newly built Role holds null until it is set.
      /// </summary>
      [ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      /// <summary>
      /// relative, scene and force are signed varints; a negative value takes ten bytes.
      /// </summary>
      [ProtoMember(6, IsRequired = true, Name=@"relative", DataFormat = DataFormat.TwosComplement)]
      public int relative { get; set; }
      [ProtoMember(7, IsRequired = true, Name=@"scene", DataFormat = DataFormat.TwosComplement)]
      public int scene { get; set; }
      [ProtoMember(8, IsRequired = true, Name=@"force", DataFormat = DataFormat.TwosComplement)]
      public int force { get; set; }
      /// <summary>
      /// Each Role keeps its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Top-level store for fields the list message does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
