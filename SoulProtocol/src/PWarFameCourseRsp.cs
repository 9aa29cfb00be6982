// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameCourseRsp")]
  public partial class PWarFameCourseRsp : IExtensible
  {
    /// <summary>
    /// A required varint that is written even when it is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"period", DataFormat = DataFormat.TwosComplement)]
    public uint period { get; set; }
    /// <summary>
    /// Each Role is its own tag-2 nested message, and an empty list contributes no bytes.
    /// </summary>
    [ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
    public List<PWarFameCourseRsp.Role> players { get; set; } = new List<PWarFameCourseRsp.Role>();
    /// <summary>
    /// win1 through win5 are unpacked uint lists, so the values [4, 9] in win1 become two tag-3
    /// varint records, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(3, Name=@"win1", DataFormat = DataFormat.TwosComplement)]
    public List<uint> win1 { get; set; } = new List<uint>();
    [ProtoMember(4, Name=@"win2", DataFormat = DataFormat.TwosComplement)]
    public List<uint> win2 { get; set; } = new List<uint>();
    [ProtoMember(5, Name=@"win3", DataFormat = DataFormat.TwosComplement)]
    public List<uint> win3 { get; set; } = new List<uint>();
    [ProtoMember(6, Name=@"win4", DataFormat = DataFormat.TwosComplement)]
    public List<uint> win4 { get; set; } = new List<uint>();
    /// <summary>
    /// Follows the same unpacked layout as win1, under tag 7.
    /// </summary>
    [ProtoMember(7, Name=@"win5", DataFormat = DataFormat.TwosComplement)]
    public List<uint> win5 { get; set; } = new List<uint>();
    /// <summary>
    /// Required, so it is written even when it is 0, and it comes after the list fields in tag
    /// order.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"title", DataFormat = DataFormat.TwosComplement)]
    public uint title { get; set; }
    [Serializable, ProtoContract(Name=@"Role")]
    public partial class Role : IExtensible
    {
      /// <summary>
      /// All three Role fields are required, so every player entry includes its id, nick and rank.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      /// <summary>
      /// Sent as a length-prefixed UTF-8 string.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public uint rank { get; set; }
      /// <summary>
      /// The nested Role keeps its own unknown-field store.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Holds undeclared tags of the outer response so they are re-emitted on write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
