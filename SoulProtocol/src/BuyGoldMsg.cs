/*
 * A protobuf-net contract with one required int and three optional ints, all encoded as plain
 * varints. The optional members are left off the wire when they equal zero, and they read back as
 * zero from their initializers. The required member is written every time. Fields the contract
 * does not declare are kept in the extension store, so they survive a decode and re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"BuyGoldMsg")]
    public class BuyGoldMsg : IExtensible
    {
        public BuyGoldMsg() {}

        private int _ret;
        /// <summary>
        /// Required, so it is written even when it is zero. With TwosComplement, a negative value
        /// such as -1 takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }


        private int _times = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }


        private int _cost = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }


        private int _gold = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
