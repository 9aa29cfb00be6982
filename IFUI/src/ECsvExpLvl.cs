
/// <summary>
/// Csv: ExpLvl. One partner level: exp to the next level, name and model shown.
/// </summary>
public class ECsvExpLvl : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_aide_exp;
	/// <summary>
	/// 升级经验
	/// </summary>
	public uint aide_exp { get { return m_aide_exp; } }
	private string m_aide_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string aide_name { get { return m_aide_name; } }
	private int m_model;
	/// <summary>
	/// 模型
	/// </summary>
	public int model { get { return m_model; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "aide_exp": m_aide_exp = ECsvBase.ToUInt32(obj); break;
			case "aide_name": m_aide_name = ECsvBase.ToString(obj); break;
			case "model": m_model = ECsvBase.ToInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "aide_exp": return new ECsvData(m_aide_exp);
				case "aide_name": return new ECsvData(m_aide_name);
				case "model": return new ECsvData(m_model);
				default: return null;
			}
		}
	}
}
