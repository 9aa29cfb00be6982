
/// <summary>
/// Csv: KingRoadfunc. An entry of the function fans: icon, name, which fan (anchor), order and the
/// text shown while it is closed.
/// </summary>
public class ECsvKingRoadfunc : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string name { get { return m_name; } }
	private int m_icon;
	/// <summary>
	/// 图标
	/// </summary>
	public int icon { get { return m_icon; } }
	private int m_anchor;
	/// <summary>
	/// 所在面板
	/// </summary>
	public int anchor { get { return m_anchor; } }
	private int m_sort;
	/// <summary>
	/// 排序
	/// </summary>
	public int sort { get { return m_sort; } }
	private string m_dis_des;
	/// <summary>
	/// 未开放提示
	/// </summary>
	public string dis_des { get { return m_dis_des; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "icon": m_icon = ECsvBase.ToInt32(obj); break;
			case "anchor": m_anchor = ECsvBase.ToInt32(obj); break;
			case "sort": m_sort = ECsvBase.ToInt32(obj); break;
			case "dis_des": m_dis_des = ECsvBase.ToString(obj); break;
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
				case "icon": return new ECsvData(m_icon);
				case "anchor": return new ECsvData(m_anchor);
				case "sort": return new ECsvData(m_sort);
				case "dis_des": return new ECsvData(m_dis_des);
				default: return null;
			}
		}
	}
}
