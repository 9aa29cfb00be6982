
/// <summary>
/// Csv: Item. An item: name, icon, colour (1-based quality), price, tips and where it is got.
/// </summary>
public class ECsvItem : ECsvBase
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
	private int m_color;
	/// <summary>
	/// 品质颜色(1起)
	/// </summary>
	public int color { get { return m_color; } }
	private uint m_price;
	/// <summary>
	/// 价格
	/// </summary>
	public uint price { get { return m_price; } }
	private string m_tips;
	/// <summary>
	/// 说明
	/// </summary>
	public string tips { get { return m_tips; } }
	private string m_access;
	/// <summary>
	/// 获得途径
	/// </summary>
	public string access { get { return m_access; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "icon": m_icon = ECsvBase.ToInt32(obj); break;
			case "color": m_color = ECsvBase.ToInt32(obj); break;
			case "price": m_price = ECsvBase.ToUInt32(obj); break;
			case "tips": m_tips = ECsvBase.ToString(obj); break;
			case "access": m_access = ECsvBase.ToString(obj); break;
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
				case "color": return new ECsvData(m_color);
				case "price": return new ECsvData(m_price);
				case "tips": return new ECsvData(m_tips);
				case "access": return new ECsvData(m_access);
				default: return null;
			}
		}
	}
}
