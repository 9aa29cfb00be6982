// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Mem_Data_rsp")]
  public partial class Guild_Mem_Data_rsp : IExtensible
  {
    /// <summary>
    /// data_type and type are both required ints and are written even when they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"data_type", DataFormat = DataFormat.TwosComplement)]
    public int data_type { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type { get; set; }
    /// <summary>
    /// Each guild_member entry is its own length-delimited record under tag 3. The list initializer
    /// keeps mem non-null when a message has no entries.
    /// </summary>
    [ProtoMember(3, Name=@"mem", DataFormat = DataFormat.Default)]
    public List<guild_member> mem { get; set; } = new List<guild_member>();
    /// <summary>
    /// Stores fields with unknown tags so that they are written back.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
