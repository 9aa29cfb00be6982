// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SoulCombineMsg")]
  public partial class SoulCombineMsg : IExtensible
  {
    /// <summary>
    /// A repeated nested message, not packed: each Combines entry is written as its own
    /// length-prefixed record under tag 0x0A, and an empty list writes nothing. The initializer
    /// keeps the list non-null, and reading appends entries to it.
    /// </summary>
    [ProtoMember(1, Name=@"combines", DataFormat = DataFormat.Default)]
    public List<SoulCombineMsg.Combines> combines { get; set; } = new List<SoulCombineMsg.Combines>();
    [Serializable, ProtoContract(Name=@"Combines")]
    public partial class Combines : IExtensible
    {
      /// <summary>
      /// Within one entry, id is required and written even when 0.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      /// <summary>
      /// A repeated int without IsPacked, so each element carries its own tag 0x10; ids [4, 9]
      /// encode as 10 04 10 09.
      /// </summary>
      [ProtoMember(2, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
      public List<int> ids { get; set; } = new List<int>();
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This store is separate from the nested type's, so each message level keeps its own unknown
    /// fields.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
