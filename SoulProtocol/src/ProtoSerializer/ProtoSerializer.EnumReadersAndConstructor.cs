/*
 * Three adapters give typed enum reads an object-in, object-out shape: each unboxes the incoming
 * value if there is one, else starts from the enum's default, passes it to the matching typed Read
 * overload and returns the result boxed.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using SoulProtocol;

namespace SoulProtocol;
public sealed partial class ProtoSerializer : TypeModel
{
	internal static object _222(object value, ProtoReader source)
	{
		// A null value means no earlier value exists, so reading starts from the enum's zero
		// default instead.
		if (value != null)
		{
			return Read((HeroSoulRaidActivateOrUpgradAltarResult.Error)value, source);
		}
		return Read(default(HeroSoulRaidActivateOrUpgradAltarResult.Error), source);
	}

	internal static object _229(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((HeroSoulRaidDoRaidStart.Error)value, source);
		}
		return Read(default(HeroSoulRaidDoRaidStart.Error), source);
	}

	internal static object _231(object value, ProtoReader source)
	{
		if (value != null)
		{
			return Read((HeroSoulRaidRecord.Type)value, source);
		}
		return Read(default(HeroSoulRaidRecord.Type), source);
	}

	/// <summary>
	/// Parameterless, so the model can be created with plain new.
	/// </summary>
	public ProtoSerializer()
	{
	}
}
