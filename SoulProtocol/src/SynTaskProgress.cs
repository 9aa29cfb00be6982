// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"SynTaskProgress")]
  public partial class SynTaskProgress : IExtensible
  {
    /// <summary>
    /// Required varint at field 1, sent even when id is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    /// <summary>
    /// Repeated PTaskPro messages at field 2, each length-delimited with key 0x12. The list starts
    /// empty, so a message with no progress entries reads back empty, not null.
    /// </summary>
    [ProtoMember(2, Name=@"pro", DataFormat = DataFormat.Default)]
    public List<PTaskPro> pro { get; set; } = new List<PTaskPro>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
