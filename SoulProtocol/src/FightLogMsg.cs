// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"FightLogMsg")]
  public partial class FightLogMsg : IExtensible
  {
    /// <summary>
    /// Each Log is written as a separate length-prefixed entry under tag 1; list order is
    /// preserved, and no entries reads back as an empty list.
    /// </summary>
    [ProtoMember(1, Name=@"logs", DataFormat = DataFormat.Default)]
    public List<FightLogMsg.Log> logs { get; set; } = new List<FightLogMsg.Log>();
    [Serializable, ProtoContract(Name=@"Log")]
    public partial class Log : IExtensible
    {
      /// <summary>
      /// time, logType, rank and dir are unsigned varints written even when zero, so each costs at
      /// least two bytes with its tag.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
      public uint time { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"logType", DataFormat = DataFormat.TwosComplement)]
      public uint logType { get; set; }
      /// <summary>
      /// Required string with no initializer, so a freshly built Log holds null here until
      /// assigned; it is encoded as length-prefixed UTF-8.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public uint rank { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"dir", DataFormat = DataFormat.TwosComplement)]
      public uint dir { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer unknown-tag store, distinct from the one in each Log.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
