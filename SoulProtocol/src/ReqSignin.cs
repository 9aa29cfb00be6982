/*
 * One required int, written under tag 1 as a varint even when zero; incoming fields that the
 * contract does not declare are kept in the extension object and written back out.
 */
using System;
using ProtoBuf;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"ReqSignin")]
    public class ReqSignin : IExtensible
    {
        public ReqSignin() {}
        
        private int _day;
        [ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
