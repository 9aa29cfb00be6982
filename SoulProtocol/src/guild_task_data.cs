// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"guild_task_data")]
  public partial class guild_task_data : IExtensible
  {
    /// <summary>
    /// All three fields are signed with TwosComplement, so -1 in any of them costs ten bytes on the
    /// wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"task_id", DataFormat = DataFormat.TwosComplement)]
    public int task_id { get; set; }
    /// <summary>
    /// bGet is an int, not a bool, so any value passes through unchanged. task_id, bGet and
    /// target_num are required fields 1 to 3 and are sent even when 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"bGet", DataFormat = DataFormat.TwosComplement)]
    public int bGet { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"target_num", DataFormat = DataFormat.TwosComplement)]
    public int target_num { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
