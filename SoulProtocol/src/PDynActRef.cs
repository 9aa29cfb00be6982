// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PDynActRef")]
  public partial class PDynActRef : IExtensible
  {
    /// <summary>
    /// Both fields are required and written even at 0, so an act_stae of 0 still arrives
    /// explicitly; each is an unsigned varint of one byte up to 127, at most five.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"act_stae", DataFormat = DataFormat.TwosComplement)]
    public uint act_stae { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
