// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"Guild_Role_rsp")]
  public partial class Guild_Role_rsp : IExtensible
  {
    /// <summary>
    /// Tags 1 to 6 are required and always written. role_id is the only unsigned member.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public uint role_id { get; set; }
    /// <summary>
    /// guild_id is a signed int here, matching the int guild_id in Guild_Data_rsp and
    /// Guild_Page_Info_rsp.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id { get; set; }
    [ProtoMember(3, IsRequired = true, Name=@"pary_times", DataFormat = DataFormat.TwosComplement)]
    public int pary_times { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"refresh_time", DataFormat = DataFormat.TwosComplement)]
    public int refresh_time { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"fortune_value", DataFormat = DataFormat.TwosComplement)]
    public int fortune_value { get; set; }
    [ProtoMember(6, IsRequired = true, Name=@"present_money_day", DataFormat = DataFormat.TwosComplement)]
    public int present_money_day { get; set; }
    /// <summary>
    /// request_join and skill_data are repeated int lists, with each value under its own key. Both
    /// initializers keep the lists non-null after decoding a message that lacks them.
    /// </summary>
    [ProtoMember(7, Name=@"request_join", DataFormat = DataFormat.TwosComplement)]
    public List<int> request_join { get; set; } = new List<int>();
    /// <summary>
    /// skill_data here is a list, while Guild_Build_Data_rsp has a single required int with the
    /// same name, so the two values cannot be assigned to each other.
    /// </summary>
    [ProtoMember(8, Name=@"skill_data", DataFormat = DataFormat.TwosComplement)]
    public List<int> skill_data { get; set; } = new List<int>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
