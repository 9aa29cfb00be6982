// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"guild_alloc_item")]
  public partial class guild_alloc_item : IExtensible
  {
    /// <summary>
    /// itemid and amount are fields 1 and 2 here but fields 2 and 3 in guild_alloc_record. The two
    /// types are therefore not byte-compatible, even though the names match; both fields are always
    /// written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
    public uint itemid { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public uint amount { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
