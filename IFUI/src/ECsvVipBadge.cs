
/// <summary>
/// Csv: VipBadge. One badge level: description, attribute attr0 with value value0 (read through the
/// indexer), and the two conditions with their text (c2: diamond price).
/// </summary>
public class ECsvVipBadge : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_desc;
	/// <summary>
	/// 描述
	/// </summary>
	public string desc { get { return m_desc; } }
	private int m_attr0;
	public int attr0 { get { return m_attr0; } }
	private float m_value0;
	public float value0 { get { return m_value0; } }
	private string m_c1_desc;
	/// <summary>
	/// 条件1
	/// </summary>
	public string c1_desc { get { return m_c1_desc; } }
	private int m_c2;
	/// <summary>
	/// 条件2元宝
	/// </summary>
	public int c2 { get { return m_c2; } }
	private string m_c2_desc;
	/// <summary>
	/// 条件2
	/// </summary>
	public string c2_desc { get { return m_c2_desc; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "desc": m_desc = ECsvBase.ToString(obj); break;
			case "attr0": m_attr0 = ECsvBase.ToInt32(obj); break;
			case "value0": m_value0 = ECsvBase.ToSingle(obj); break;
			case "c1_desc": m_c1_desc = ECsvBase.ToString(obj); break;
			case "c2": m_c2 = ECsvBase.ToInt32(obj); break;
			case "c2_desc": m_c2_desc = ECsvBase.ToString(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "desc": return new ECsvData(m_desc);
				case "attr0": return new ECsvData(m_attr0);
				case "value0": return new ECsvData(m_value0);
				case "c1_desc": return new ECsvData(m_c1_desc);
				case "c2": return new ECsvData(m_c2);
				case "c2_desc": return new ECsvData(m_c2_desc);
				default: return null;
			}
		}
	}
}
