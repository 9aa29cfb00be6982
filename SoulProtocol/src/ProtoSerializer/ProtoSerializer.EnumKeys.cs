namespace SoulProtocol;
/// <summary>
/// Deserialize sends the three enum keys here. An enum cannot be cast from a null value, so
/// a call with nothing to merge into starts from the enum's default.
/// </summary>
public sealed partial class ProtoSerializer
{
    private static object ReadCase222(object value, ProtoBuf.ProtoReader source)
    {
        return Read(value == null ? default(HeroSoulRaidActivateOrUpgradAltarResult.Error) : (HeroSoulRaidActivateOrUpgradAltarResult.Error)value, source);
    }

    private static object ReadCase229(object value, ProtoBuf.ProtoReader source)
    {
        return Read(value == null ? default(HeroSoulRaidDoRaidStart.Error) : (HeroSoulRaidDoRaidStart.Error)value, source);
    }

    private static object ReadCase231(object value, ProtoBuf.ProtoReader source)
    {
        return Read(value == null ? default(HeroSoulRaidRecord.Type) : (HeroSoulRaidRecord.Type)value, source);
    }
}
