
/// <summary>
/// Csv: Vip. One VIP level's privileges (privilege18: diamond upgrades a day).
/// </summary>
public class ECsvVip : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_privilege18;
	/// <summary>
	/// 每日元宝培养次数
	/// </summary>
	public uint privilege18 { get { return m_privilege18; } }
	private uint m_privilege7;
	/// <summary>
	/// Partner training limit: exp a full training gives, in thousands per hour of training.
	/// </summary>
	public uint privilege7 { get { return m_privilege7; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "privilege18": m_privilege18 = ECsvBase.ToUInt32(obj); break;
			case "privilege7": m_privilege7 = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "privilege18": return new ECsvData(m_privilege18);
				case "privilege7": return new ECsvData(m_privilege7);
				default: return null;
			}
		}
	}
}
