
/// <summary>
/// Csv: FlashSale. One flash sale offer: the item, its price and the VIP price from a VIP level.
/// </summary>
public class ECsvFlashSale : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_item_id;
	/// <summary>
	/// 物品
	/// </summary>
	public uint item_id { get { return m_item_id; } }
	private uint m_price;
	/// <summary>
	/// 价格
	/// </summary>
	public uint price { get { return m_price; } }
	private uint m_vip_level;
	/// <summary>
	/// VIP等级
	/// </summary>
	public uint vip_level { get { return m_vip_level; } }
	private uint m_vip_price;
	/// <summary>
	/// VIP价格
	/// </summary>
	public uint vip_price { get { return m_vip_price; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "item_id": m_item_id = ECsvBase.ToUInt32(obj); break;
			case "price": m_price = ECsvBase.ToUInt32(obj); break;
			case "vip_level": m_vip_level = ECsvBase.ToUInt32(obj); break;
			case "vip_price": m_vip_price = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "item_id": return new ECsvData(m_item_id);
				case "price": return new ECsvData(m_price);
				case "vip_level": return new ECsvData(m_vip_level);
				case "vip_price": return new ECsvData(m_vip_price);
				default: return null;
			}
		}
	}
}
