// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"MoveReq")]
  public partial class MoveReq : IExtensible
  {
    /// <summary>
    /// Field layout matches MoveMsg exactly (id 1, startPos 2, endPos 3), so the same values encode
    /// to the same bytes in both types.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// Both positions are required PVector2 sub-messages.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"startPos", DataFormat = DataFormat.Default)]
    public PVector2 startPos { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"endPos", DataFormat = DataFormat.Default)]
    public PVector2 endPos { get; set; }
    /// <summary>
    /// Unknown-field store for this request.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
