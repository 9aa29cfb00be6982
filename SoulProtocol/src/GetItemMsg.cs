// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"GetItemMsg")]
  public partial class GetItemMsg : IExtensible
  {
    /// <summary>
    /// Fields 1 to 8 are optional with a default of 0. protobuf-net skips any of them that equals 0
    /// when writing, and a reader that finds a tag absent leaves the property at 0. For example, a
    /// message where only exp is 500 carries just tag 3 and the items.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint gold { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint diamond { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint exp { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"ep", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint ep { get; set; }
    [ProtoMember(5, IsRequired = false, Name=@"credit", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint credit { get; set; }
    [ProtoMember(6, IsRequired = false, Name=@"starsoul", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint starsoul { get; set; }
    [ProtoMember(7, IsRequired = false, Name=@"commonticket", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint commonticket { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"mindticket", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint mindticket { get; set; }
    /// <summary>
    /// Each GetItemInfo is written as its own length-delimited entry under tag 9, in list order.
    /// Because of the initializer, a new or decoded instance holds an empty list, not null, when no
    /// entries are present.
    /// </summary>
    [ProtoMember(9, Name=@"items", DataFormat = DataFormat.Default)]
    public List<GetItemInfo> items { get; set; } = new List<GetItemInfo>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
