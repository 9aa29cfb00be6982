
/// <summary>
/// Csv: MakingUse. How an item is made: m1 the material, m_value1 how many, res_value the silver cost.
/// </summary>
public class ECsvMakingUse : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_m1;
	/// <summary>
	/// 材料
	/// </summary>
	public int m1 { get { return m_m1; } }
	private int m_m_value1;
	/// <summary>
	/// 材料数量
	/// </summary>
	public int m_value1 { get { return m_m_value1; } }
	private int m_res_value;
	/// <summary>
	/// 银币
	/// </summary>
	public int res_value { get { return m_res_value; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "m1": m_m1 = ECsvBase.ToInt32(obj); break;
			case "m_value1": m_m_value1 = ECsvBase.ToInt32(obj); break;
			case "res_value": m_res_value = ECsvBase.ToInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "m1": return new ECsvData(m_m1);
				case "m_value1": return new ECsvData(m_m_value1);
				case "res_value": return new ECsvData(m_res_value);
				default: return null;
			}
		}
	}
}
