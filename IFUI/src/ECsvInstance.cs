
/// <summary>
/// Csv: Instance. One difficulty of a scene: id is scene * 10 + degree (MCsv.GetSceneInstance).
/// </summary>
public class ECsvInstance : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private EStageDegree m_degree;
	/// <summary>
	/// 难度
	/// </summary>
	public EStageDegree degree { get { return m_degree; } }
	private int m_ep;
	/// <summary>
	/// 消耗体力
	/// </summary>
	public int ep { get { return m_ep; } }
	private uint[] m_drop_list1;
	/// <summary>
	/// 掉落物品
	/// </summary>
	public uint[] drop_list1 { get { return m_drop_list1; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "degree": m_degree = ECsvBase.ToEnum<EStageDegree>(obj); break;
			case "ep": m_ep = ECsvBase.ToInt32(obj); break;
			case "drop_list1": m_drop_list1 = ECsvBase.ToArray_UInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "degree": return new ECsvData(m_degree);
				case "ep": return new ECsvData(m_ep);
				case "drop_list1": return new ECsvData(m_drop_list1);
				default: return null;
			}
		}
	}
}
