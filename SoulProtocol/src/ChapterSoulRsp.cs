// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"ChapterSoulRsp")]
  public partial class ChapterSoulRsp : IExtensible
  {
    /// <summary>
    /// Response made of three unpacked repeated uint lists, buy, show and have_buy, under fields 1
    /// to 3. Each list starts empty, and deserializing appends one element for each field
    /// occurrence it reads.
    /// </summary>
    [ProtoMember(1, Name=@"buy", DataFormat = DataFormat.TwosComplement)]
    public List<uint> buy { get; set; } = new List<uint>();
    [ProtoMember(2, Name=@"show", DataFormat = DataFormat.TwosComplement)]
    public List<uint> show { get; set; } = new List<uint>();
    [ProtoMember(3, Name=@"have_buy", DataFormat = DataFormat.TwosComplement)]
    public List<uint> have_buy { get; set; } = new List<uint>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
