// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"NationalInfoMsg")]
  public partial class NationalInfoMsg : IExtensible
  {
    /// <summary>
    /// exchange_num and current_diamond are required unsigned varints, both written even when they
    /// are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"exchange_num", DataFormat = DataFormat.TwosComplement)]
    public uint exchange_num { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"current_diamond", DataFormat = DataFormat.TwosComplement)]
    public uint current_diamond { get; set; }
    /// <summary>
    /// Holds fields this message does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
