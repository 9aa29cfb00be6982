
/// <summary>
/// Csv: ErrorStr. Error text by key (MCsv.ErrorStr); keyed by sid.
/// </summary>
public class ECsvErrorStr : ECsvBase
{
	private string m_sid;
	public override string sid { get { return m_sid; } }
	private string m_value;
	/// <summary>
	/// 文字
	/// </summary>
	public string value { get { return m_value; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "sid": m_sid = ECsvBase.ToString(obj); break;
			case "value": m_value = ECsvBase.ToString(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "sid": return new ECsvData(m_sid);
				case "value": return new ECsvData(m_value);
				default: return null;
			}
		}
	}
}
