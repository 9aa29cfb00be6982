// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PataRankRewardMsg")]
  public partial class PataRankRewardMsg : IExtensible
  {
    /// <summary>
    /// Plain varint under tag 1, written even when csv_id is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"csv_id", DataFormat = DataFormat.TwosComplement)]
    public uint csv_id { get; set; }
    /// <summary>
    /// A bool goes out as a one-byte varint, 0 or 1; being required, false is still written rather
    /// than omitted.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"is_got", DataFormat = DataFormat.Default)]
    public bool is_got { get; set; }
    private IExtension extensionObject;
    /// <summary>
    /// Unknown-field store, created only on demand.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
