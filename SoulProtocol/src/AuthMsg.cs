// Protocol contract written from ProtoSerializer's Write/Read for this type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
  [Serializable, ProtoContract(Name=@"AuthMsg")]
  public partial class AuthMsg : IExtensible
  {
    /// <summary>
    /// Field 1, a signed int with tag 0x08; it is written even when 0, and a negative errorNo takes
    /// ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorNo", DataFormat = DataFormat.TwosComplement)]
    public int errorNo { get; set; }
    /// <summary>
    /// Repeated field 2 of nested RoleList messages: each entry is tag 0x12, a varint length, then
    /// that entry's own fields. An empty list writes nothing.
    /// </summary>
    [ProtoMember(2, Name=@"roleList", DataFormat = DataFormat.Default)]
    public List<AuthMsg.RoleList> roleList { get; set; } = new List<AuthMsg.RoleList>();
    [Serializable, ProtoContract(Name=@"RoleList")]
    public partial class RoleList : IExtensible
    {
      /// <summary>
      /// Inside each RoleList the field numbering restarts: id is field 1, tag 0x08.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id { get; set; }
      /// <summary>
      /// Field 2, a string with tag 0x12, written as length-prefixed UTF-8.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
      public string nick { get; set; }
      [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      public int level { get; set; }
      [ProtoMember(4, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
      public int career { get; set; }
      [ProtoMember(5, IsRequired = true, Name=@"suit", DataFormat = DataFormat.TwosComplement)]
      public uint suit { get; set; }
      /// <summary>
      /// Field 6, a nested PAvatar: tag 0x32 plus its byte length, then the bytes from PAvatar's
      /// own contract.
      /// </summary>
      [ProtoMember(6, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
      public PAvatar avatar { get; set; }
      /// <summary>
      /// Field 7, tag 0x38, an unsigned varint.
      /// </summary>
      [ProtoMember(7, IsRequired = true, Name=@"del_remain_time", DataFormat = DataFormat.TwosComplement)]
      public uint del_remain_time { get; set; }
      /// <summary>
      /// RoleList keeps its own unknown-field store, separate from the outer message's.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
