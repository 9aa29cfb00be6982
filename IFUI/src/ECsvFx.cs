
/// <summary>
/// Csv: Fx. An effect and how long it plays.
/// </summary>
public class ECsvFx : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_asset;
	/// <summary>
	/// 资源
	/// </summary>
	public string asset { get { return m_asset; } }
	private float m_dura;
	/// <summary>
	/// 持续时间(秒)
	/// </summary>
	public float dura { get { return m_dura; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "asset": m_asset = ECsvBase.ToString(obj); break;
			case "dura": m_dura = ECsvBase.ToSingle(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "asset": return new ECsvData(m_asset);
				case "dura": return new ECsvData(m_dura);
				default: return null;
			}
		}
	}
}
