
/// <summary>
/// Csv: Section. A chapter: title, icon and the star counts of its rewards.
/// </summary>
public class ECsvSection : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 名称
	/// </summary>
	public string title { get { return m_title; } }
	private int m_icon;
	/// <summary>
	/// 图标
	/// </summary>
	public int icon { get { return m_icon; } }
	private int[] m_stars;
	/// <summary>
	/// 奖励星数
	/// </summary>
	public int[] stars { get { return m_stars; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "title": m_title = ECsvBase.ToString(obj); break;
			case "icon": m_icon = ECsvBase.ToInt32(obj); break;
			case "stars": m_stars = ECsvBase.ToArray_Int32(obj); break;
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
				case "icon": return new ECsvData(m_icon);
				case "stars": return new ECsvData(m_stars);
				default: return null;
			}
		}
	}
}
