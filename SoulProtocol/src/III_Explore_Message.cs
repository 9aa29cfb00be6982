/*
 * Protobuf-net contracts for the explore messages. PExploreMessage pairs a nick with one
 * PExploreItem and a stage. PExploreOnInit and PExploreReward carry free-use counts and cooldowns,
 * and PExploreReward also carries a list of items. PExploreCDDone holds only a stage. The classes
 * only hold data; the protobuf-net serializer reads and writes them through their ProtoMember
 * tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace SoulProtocol
{
    [Serializable, ProtoContract(Name = @"PExploreMessage")]
    public class PExploreMessage : IExtensible
    {
        private string _nick;
        private PExploreItem _item;
        /// <summary>
        /// This initializer must equal the DefaultValue(1) below. protobuf-net does not write an
        /// optional field whose value equals its default, so a stage of 1 never reaches the wire,
        /// and the receiver gets 1 back only from this initializer. If the two ever differ, a round
        /// trip changes the value.
        /// </summary>
        private int _exploreStage = (int)1;

        [ProtoMember(1, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"item", DataFormat = DataFormat.Default)]
        public PExploreItem item
        {
            get { return _item; }
            set { _item = value; }
        }

        [DefaultValue((int)1)]
        [ProtoMember(3, IsRequired = false, Name = @"exploreStage", DataFormat = DataFormat.TwosComplement)]
        public int exploreStage
        {
            get { return _exploreStage; }
            set { _exploreStage = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Gives protobuf-net a store for fields whose tags this class does not declare, created on
        /// first use when createIfMissing is true. Those fields are then kept through a decode and
        /// re-encode instead of being dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PExploreOnInit")]
    public class PExploreOnInit : IExtensible
    {
        private int _use_free_num;
        private int _use_free_cd;
        /// <summary>
        /// Optional with default 0, so a value of 0 is left off the wire. Any other value, such as
        /// 3, is written as a varint under tag 3.
        /// </summary>
        private int _use_free_num_advance = (int)0;

        [ProtoMember(1, IsRequired = true, Name = @"use_free_num", DataFormat = DataFormat.TwosComplement)]
        public int use_free_num
        {
            get { return _use_free_num; }
            set { _use_free_num = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"use_free_cd", DataFormat = DataFormat.TwosComplement)]
        public int use_free_cd
        {
            get { return _use_free_cd; }
            set { _use_free_cd = value; }
        }

        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"use_free_num_advance", DataFormat = DataFormat.TwosComplement)]
        public int use_free_num_advance
        {
            get { return _use_free_num_advance; }
            set { _use_free_num_advance = value; }
        }

        /// <summary>
        /// Declared after the tag 3 property but still tag 4. Only tag numbers set the wire layout,
        /// so moving declarations is harmless, while renumbering breaks peers.
        /// </summary>
        private int _use_free_cd_advance = (int)0;
        [ProtoMember(4, IsRequired = false, Name = @"use_free_cd_advance", DataFormat = DataFormat.TwosComplement), DefaultValue((int)0)]
        public int use_free_cd_advance
        {
            get { return _use_free_cd_advance; }
            set { _use_free_cd_advance = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PExploreReward")]
    public class PExploreReward : IExtensible
    {
        private int _use_free_num;
        private int _use_free_cd;
        /// <summary>
        /// Readonly and get-only, so protobuf-net fills this list in place when decoding, adding
        /// one PExploreItem per tag 3 entry. Callers add to it rather than replace it, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly List<PExploreItem> _Main_mes = new List<PExploreItem>();
        private int _exploreStage = (int)1;
        private int _use_free_num_advance = (int)0;
        private int _use_free_cd_advance = (int)0;

        [ProtoMember(1, IsRequired = true, Name = @"use_free_num", DataFormat = DataFormat.TwosComplement)]
        public int use_free_num
        {
            get { return _use_free_num; }
            set { _use_free_num = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"use_free_cd", DataFormat = DataFormat.TwosComplement)]
        public int use_free_cd
        {
            get { return _use_free_cd; }
            set { _use_free_cd = value; }
        }

        [ProtoMember(3, Name = @"Main_mes", DataFormat = DataFormat.Default)]
        public List<PExploreItem> Main_mes
        {
            get { return _Main_mes; }
        }

        [DefaultValue((int)1)]
        [ProtoMember(4, IsRequired = false, Name = @"exploreStage", DataFormat = DataFormat.TwosComplement)]
        public int exploreStage
        {
            get { return _exploreStage; }
            set { _exploreStage = value; }
        }

        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"use_free_num_advance", DataFormat = DataFormat.TwosComplement)]
        public int use_free_num_advance
        {
            get { return _use_free_num_advance; }
            set { _use_free_num_advance = value; }
        }

        [DefaultValue((int)0)]
        [ProtoMember(6, IsRequired = false, Name = @"use_free_cd_advance", DataFormat = DataFormat.TwosComplement)]
        public int use_free_cd_advance
        {
            get { return _use_free_cd_advance; }
            set { _use_free_cd_advance = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"PExploreCDDone")]
    public class PExploreCDDone : IExtensible
    {
        /// <summary>
        /// Required and without an initializer, so unlike the optional exploreStage fields above it
        /// starts at 0 and is written even when it is 0.
        /// </summary>
        private int _exploreStage;

        [ProtoMember(1, IsRequired = true, Name = @"exploreStage", DataFormat = DataFormat.TwosComplement)]
        public int exploreStage
        {
            get { return _exploreStage; }
            set { _exploreStage = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
