// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"DailyTaskItemMsg")]
  public partial class DailyTaskItemMsg : IExtensible
  {
    /// <summary>
    /// Reply carrying a signed retcode, a cost, an openbox flag, gold and diamond amounts, and two
    /// lists of DailyTaskITem. The lists, items and exchange_items, share one element type and are
    /// told apart only by their field numbers, 6 and 7. A negative retcode takes 10 bytes on the
    /// wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
    public int retcode { get; set; }
    [ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost { get; set; }
    /// <summary>
    /// A bool is written as the varint 0 or 1. Because the field is required, false is still sent.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"openbox", DataFormat = DataFormat.Default)]
    public bool openbox { get; set; }
    [ProtoMember(4, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold { get; set; }
    [ProtoMember(5, IsRequired = true, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
    public uint diamond { get; set; }
    [ProtoMember(6, Name=@"items", DataFormat = DataFormat.Default)]
    public List<DailyTaskITem> items { get; set; } = new List<DailyTaskITem>();
    [ProtoMember(7, Name=@"exchange_items", DataFormat = DataFormat.Default)]
    public List<DailyTaskITem> exchange_items { get; set; } = new List<DailyTaskITem>();
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
