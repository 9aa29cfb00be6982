/*
 * Declares a message with no fields of its own, so a fresh instance serializes to zero bytes and
 * only its extension object can carry data.
 */
using ProtoBuf;
using System;

    namespace SoulProtocol
{
    [Serializable, ProtoContract(Name=@"SoulStageInfoReq")]
    public class SoulStageInfoReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
