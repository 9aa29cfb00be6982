
/// <summary>
/// Csv: Equipment. Stone holes of an equipment item and the hand models it shows.
/// </summary>
public class ECsvEquipment : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_b_num;
	/// <summary>
	/// 宝石孔数
	/// </summary>
	public int b_num { get { return m_b_num; } }
	private uint m_left_hand;
	/// <summary>
	/// 左手模型
	/// </summary>
	public uint left_hand { get { return m_left_hand; } }
	private uint m_right_hand;
	/// <summary>
	/// 右手模型
	/// </summary>
	public uint right_hand { get { return m_right_hand; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "b_num": m_b_num = ECsvBase.ToInt32(obj); break;
			case "left_hand": m_left_hand = ECsvBase.ToUInt32(obj); break;
			case "right_hand": m_right_hand = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "b_num": return new ECsvData(m_b_num);
				case "left_hand": return new ECsvData(m_left_hand);
				case "right_hand": return new ECsvData(m_right_hand);
				default: return null;
			}
		}
	}
}
