/// <summary>Csv: Suit. One suit: its name and the piece item of each equipment part (ring .. belt, index = part - 1; 0 = none).</summary>
public class ECsvSuit : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	public string name { get { return m_name; } }
	private uint[] m_showid;
	public uint[] showid { get { return m_showid; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "showid": m_showid = ECsvBase.ToArray_UInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "name": return new ECsvData(m_name);
				case "showid": return new ECsvData(m_showid);
				default: return null;
			}
		}
	}
}
