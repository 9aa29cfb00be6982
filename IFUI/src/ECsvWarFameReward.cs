
/// <summary>
/// Csv: WarFameReward. A war fame rank reward: title and reward items (reward2 for Runner, reward4 for Warrior,
/// reward1 for the rest).
/// </summary>
public class ECsvWarFameReward : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 名称
	/// </summary>
	public string title { get { return m_title; } }
	private uint m_reward1;
	public uint reward1 { get { return m_reward1; } }
	private uint m_reward2;
	public uint reward2 { get { return m_reward2; } }
	private uint m_reward4;
	public uint reward4 { get { return m_reward4; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "title": m_title = ECsvBase.ToString(obj); break;
			case "reward1": m_reward1 = ECsvBase.ToUInt32(obj); break;
			case "reward2": m_reward2 = ECsvBase.ToUInt32(obj); break;
			case "reward4": m_reward4 = ECsvBase.ToUInt32(obj); break;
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
				case "reward1": return new ECsvData(m_reward1);
				case "reward2": return new ECsvData(m_reward2);
				case "reward4": return new ECsvData(m_reward4);
				default: return null;
			}
		}
	}
}
