// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"CalcReportReq")]
  public partial class CalcReportReq : IExtensible
  {
    /// <summary>
    /// Defines the protobuf-net contract for a calculation report request: a stamp, a signed
    /// result, a list of Act records, relive ids and an optional cut count. Each Act holds a
    /// fixed-size float time, a type, exactly one each of the nested Skill, Hurt and Buff messages,
    /// and a list of item ids. The nested classes are written as length-delimited sub-messages
    /// inside their parent. Every class also keeps an extension object, which protobuf-net uses to
    /// hold fields the contract does not declare so they survive a read and re-write.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"stamp", DataFormat = DataFormat.TwosComplement)]
    public uint stamp { get; set; }
    /// <summary>
    /// Because result is a signed int encoded as a varint, a negative value such as -1 is
    /// sign-extended to 64 bits and takes 10 bytes. A small positive value such as 5 takes 1 byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result { get; set; }
    /// <summary>
    /// Each Act is written as its own field-3 entry with key 0x1A ((3 &lt;&lt; 3) | 2). The list
    /// starts empty rather than null, and deserializing appends to whatever it already holds.
    /// </summary>
    [ProtoMember(3, Name=@"acts", DataFormat = DataFormat.Default)]
    public List<CalcReportReq.Act> acts { get; set; } = new List<CalcReportReq.Act>();
    /// <summary>
    /// IsPacked is not set, so each id is written as a separate field-4 varint entry rather than as
    /// one packed block.
    /// </summary>
    [ProtoMember(4, Name=@"relive_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> relive_ids { get; set; } = new List<uint>();
    /// <summary>
    /// This field is optional, so when it is absent from the input the value stays 0.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"cut_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public uint cut_times { get; set; }
    [Serializable, ProtoContract(Name=@"Act")]
    public partial class Act : IExtensible
    {
      /// <summary>
      /// FixedSize for a float means key 0x0D ((1 &lt;&lt; 3) | 5) followed by exactly 4 bytes,
      /// whatever the value.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.FixedSize)]
      public float time { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      public uint type { get; set; }
      /// <summary>
      /// Skill, Hurt and Buff are all marked required, so the contract expects every Act to carry
      /// one of each sub-message.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"skill", DataFormat = DataFormat.Default)]
      public CalcReportReq.Skill skill { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"hurt", DataFormat = DataFormat.Default)]
      public CalcReportReq.Hurt hurt { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"buff", DataFormat = DataFormat.Default)]
      public CalcReportReq.Buff buff { get; set; }
      [ProtoMember(6, Name=@"item_ids", DataFormat = DataFormat.TwosComplement)]
      public List<uint> item_ids { get; set; } = new List<uint>();
      /// <summary>
      /// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Buff")]
    public partial class Buff : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, Name=@"buff_ids", DataFormat = DataFormat.TwosComplement)]
      public List<uint> buff_ids { get; set; } = new List<uint>();
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Hurt")]
    public partial class Hurt : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
      public uint skill_id { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"skill_stage_id", DataFormat = DataFormat.TwosComplement)]
      public uint skill_stage_id { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"repeat", DataFormat = DataFormat.TwosComplement)]
      public uint repeat { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"seed", DataFormat = DataFormat.TwosComplement)]
      public uint seed { get; set; }
      [ProtoMember(6, Name=@"targets", DataFormat = DataFormat.TwosComplement)]
      public List<uint> targets { get; set; } = new List<uint>();
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [Serializable, ProtoContract(Name=@"Skill")]
    public partial class Skill : IExtensible
    {
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public uint id { get; set; }
      [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
      public uint skill_id { get; set; }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
