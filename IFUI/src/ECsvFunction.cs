
/// <summary>
/// Csv: Function. A game function (also a product id for the shop).
/// </summary>
public class ECsvFunction : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 名称
	/// </summary>
	public string title { get { return m_title; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "title": m_title = ECsvBase.ToString(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "title": return new ECsvData(m_title);
				default: return null;
			}
		}
	}
}
