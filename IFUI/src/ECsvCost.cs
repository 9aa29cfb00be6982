
/// <summary>
/// Csv: Cost. A named price (MCsv.Cost).
/// </summary>
public class ECsvCost : ECsvBase
{
	/// <summary>
	/// Holds one Cost row: SetField fills id and value from their cells, and the indexer returns
	/// either one as ECsvData, or null for any other name.
	/// </summary>
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_value;
	/// <summary>
	/// 价格
	/// </summary>
	public int value { get { return m_value; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "value": m_value = ECsvBase.ToInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "value": return new ECsvData(m_value);
				default: return null;
			}
		}
	}
}
