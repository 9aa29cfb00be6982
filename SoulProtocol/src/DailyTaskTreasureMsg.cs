// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DailyTaskTreasureMsg")]
  public partial class DailyTaskTreasureMsg : IExtensible
  {
    /// <summary>
    /// Reply with a required signed retcode followed by the unsigned values lefttimes and medal,
    /// all required. Only retcode can be negative, and a negative value costs 10 bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"lefttimes", DataFormat = DataFormat.TwosComplement)]
    public uint lefttimes { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"medal", DataFormat = DataFormat.TwosComplement)]
    public uint medal { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
