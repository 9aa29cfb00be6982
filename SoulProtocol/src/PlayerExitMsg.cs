// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PlayerExitMsg")]
  public partial class PlayerExitMsg : IExtensible
  {
    /// <summary>
    /// Required varint under tag 1; obj_id is a signed int, so a negative value takes ten bytes
    /// rather than ZigZag's short form.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"obj_id", DataFormat = DataFormat.TwosComplement)]
    public int obj_id { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
