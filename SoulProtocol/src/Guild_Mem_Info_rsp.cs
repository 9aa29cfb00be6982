// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Mem_Info_rsp")]
  public partial class Guild_Mem_Info_rsp : IExtensible
  {
    /// <summary>
    /// role_id is unsigned here, unlike the int role_id in Guild_Record_Data, so the two types do
    /// not share a value range.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public uint role_id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type { get; set; }
    /// <summary>
    /// Each int in param is written under its own tag-3 key, and decoding appends the values in
    /// wire order.
    /// </summary>
    [ProtoMember(3, Name=@"param", DataFormat = DataFormat.TwosComplement)]
    public List<int> param { get; set; } = new List<int>();
    /// <summary>
    /// Fields with unknown tags are kept here for re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
