// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"CreateRoleReq")]
  public partial class CreateRoleReq : IExtensible
  {
    /// <summary>
    /// Request carrying name and uuid as required UTF-8 strings alongside the unsigned career and
    /// the signed serverId. All four fields are required. Because serverId is a signed varint, a
    /// negative id would take 10 bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public uint career { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"uuid", DataFormat = DataFormat.Default)]
    public string uuid { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
    public int serverId { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
