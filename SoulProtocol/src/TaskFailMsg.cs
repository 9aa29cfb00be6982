// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"TaskFailMsg")]
  public partial class TaskFailMsg : IExtensible
  {
    /// <summary>
    /// id and state are required varints at fields 1 and 2, written on every serialization, zero or
    /// not.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state { get; set; }
    /// <summary>
    /// Optional time at field 3, omitted when it equals the declared default of 0; a message
    /// without field 3 reads back time as 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint time { get; set; }
    /// <summary>
    /// Stores unknown fields so they survive a re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
