// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Page_Data_rsp")]
  public partial class Guild_Page_Data_rsp : IExtensible
  {
    /// <summary>
    /// page_type, cur_page and max_page are required and always written. This type does not check
    /// that cur_page is within max_page.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"page_type", DataFormat = DataFormat.TwosComplement)]
    public int page_type { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"cur_page", DataFormat = DataFormat.TwosComplement)]
    public int cur_page { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"max_page", DataFormat = DataFormat.TwosComplement)]
    public int max_page { get; set; }
    /// <summary>
    /// Each guild_page_data entry is written as its own length-delimited record under tag 4, in
    /// list order. An empty page sends only the three scalars.
    /// </summary>
    [ProtoMember(4, Name=@"page_data", DataFormat = DataFormat.Default)]
    public List<guild_page_data> page_data { get; set; } = new List<guild_page_data>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
