
/// <summary>
/// Csv: Goddess. Friendship needed and the diamond prices of the two gifts.
/// </summary>
public class ECsvGoddess : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_friend;
	/// <summary>
	/// 好感度上限
	/// </summary>
	public int friend { get { return m_friend; } }
	private int m_gift_diamond;
	/// <summary>
	/// 礼物价格
	/// </summary>
	public int gift_diamond { get { return m_gift_diamond; } }
	private int m_goodmen_diamond;
	/// <summary>
	/// 好人卡价格
	/// </summary>
	public int goodmen_diamond { get { return m_goodmen_diamond; } }
	private int m_attr0;
	/// <summary>
	/// Attribute (SCommon.Attr) an active goddess adds
	/// </summary>
	public int attr0 { get { return m_attr0; } }
	private float m_value0;
	/// <summary>
	/// How much of attr0 she adds
	/// </summary>
	public float value0 { get { return m_value0; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "friend": m_friend = ECsvBase.ToInt32(obj); break;
			case "gift_diamond": m_gift_diamond = ECsvBase.ToInt32(obj); break;
			case "goodmen_diamond": m_goodmen_diamond = ECsvBase.ToInt32(obj); break;
			case "attr0": m_attr0 = ECsvBase.ToInt32(obj); break;
			case "value0": m_value0 = ECsvBase.ToSingle(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "friend": return new ECsvData(m_friend);
				case "gift_diamond": return new ECsvData(m_gift_diamond);
				case "goodmen_diamond": return new ECsvData(m_goodmen_diamond);
				case "attr0": return new ECsvData(m_attr0);
				case "value0": return new ECsvData(m_value0);
				default: return null;
			}
		}
	}
}
