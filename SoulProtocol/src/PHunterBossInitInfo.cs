// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"PHunterBossInitInfo")]
  public partial class PHunterBossInitInfo : IExtensible
  {
    /// <summary>
    /// id and num are required and written even at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id { get; set; }
    /// <summary>
    /// actors starts empty, and each PHunterBossActor is a separate tag-2 entry; num is its own
    /// field, and nothing here ties it to actors.Count.
    /// </summary>
    [ProtoMember(2, Name=@"actors", DataFormat = DataFormat.Default)]
    public List<PHunterBossActor> actors { get; set; } = new List<PHunterBossActor>();
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public uint num { get; set; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
