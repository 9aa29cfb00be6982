// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PWarFameReportRsq")]
  public partial class PWarFameReportRsq : IExtensible
  {
    /// <summary>
    /// Response pairing a list of PReport messages, tag 1, with a required unsigned time in tag 2.
    /// The list starts empty rather than null, each report is its own tag-1 entry, and an empty
    /// list sends nothing for tag 1.
    /// </summary>
    [ProtoMember(1, Name=@"reports", DataFormat = DataFormat.Default)]
    public List<PReport> reports { get; set; } = new List<PReport>();
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
