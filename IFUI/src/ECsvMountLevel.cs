using System.Collections.Generic;

/// <summary>
/// Csv: MountLevel. One mount level: exp to the next level and its attributes.
/// </summary>
public class ECsvMountLevel : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_exp;
	/// <summary>
	/// 升级经验
	/// </summary>
	public uint exp { get { return m_exp; } }
	private Dictionary<CsvKey, int> m_attr;
	/// <summary>
	/// 属性
	/// </summary>
	public Dictionary<CsvKey, int> attr { get { return m_attr; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "exp": m_exp = ECsvBase.ToUInt32(obj); break;
		}
	}
	/// <summary>
	/// key_&lt;name&gt;_n / val_&lt;name&gt;_n column pairs.
	/// </summary>
	public override void SetFieldDict(string field, List<object> keys, List<object> values)
	{
		switch (field)
		{
			case "attr": m_attr = ECsvBase.ToDictionary(keys, values, ECsvBase.ToEnum<CsvKey>, ECsvBase.ToInt32); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "exp": return new ECsvData(m_exp);
				case "attr": return new ECsvData(m_attr);
				default: return null;
			}
		}
	}
}
