// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Record_Data_rsp")]
  public partial class Guild_Record_Data_rsp : IExtensible
  {
    /// <summary>
    /// The only member: zero or more Guild_Record_Data records, each a length-delimited entry under
    /// tag 1. An empty list encodes to nothing and reads back as an empty list, not null.
    /// </summary>
    [ProtoMember(1, Name=@"record_data", DataFormat = DataFormat.Default)]
    public List<Guild_Record_Data> record_data { get; set; } = new List<Guild_Record_Data>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
