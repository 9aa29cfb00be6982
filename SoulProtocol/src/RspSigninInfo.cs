/*
 * A flat protobuf-net message whose six members are all required, so each is written even when it
 * is zero or false. Four ints are encoded as plain varints and two bools as single-byte varints of
 * 0 or 1. With no defaults declared, the receiver always gets explicit values. Undeclared incoming
 * fields are held in the extension store.
 */
using System;
using ProtoBuf;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"RspSigninInfo")]
    public class RspSigninInfo : IExtensible
    {
        public RspSigninInfo() {}
        
        private int _cycle;
        [ProtoMember(1, IsRequired = true, Name = @"cycle", DataFormat = DataFormat.TwosComplement)]
        public int cycle
        {
            get { return _cycle; }
            set { _cycle = value; }
        }
        private int _day;
        [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        /// <summary>
        /// Int varint: a negative value here would take ten bytes on the wire.
        /// </summary>
        private int _next_refresh;
        [ProtoMember(3, IsRequired = true, Name = @"next_refresh", DataFormat = DataFormat.TwosComplement)]
        public int next_refresh
        {
            get { return _next_refresh; }
            set { _next_refresh = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default is encoded as varint 0 or 1, so each flag costs one byte
        /// plus its tag, even when false.
        /// </summary>
        private bool _is_show;
        [ProtoMember(4, IsRequired = true, Name = @"is_show", DataFormat = DataFormat.Default)]
        public bool is_show
        {
            get { return _is_show; }
            set { _is_show = value; }
        }
        private bool _is_got;
        [ProtoMember(5, IsRequired = true, Name = @"is_got", DataFormat = DataFormat.Default)]
        public bool is_got
        {
            get { return _is_got; }
            set { _is_got = value; }
        }
        /// <summary>
        /// Required like the rest, so a zero here is sent explicitly.
        /// </summary>
        private int _compensation_day;
        [ProtoMember(6, IsRequired = true, Name = @"compensation_day", DataFormat = DataFormat.TwosComplement)]
        public int compensation_day
        {
            get { return _compensation_day; }
            set { _compensation_day = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
