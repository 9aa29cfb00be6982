
/// <summary>
/// Csv: Npc. Which scene an NPC stands in and what kind it is (MCsv.GetNpc_BySence).
/// </summary>
public class ECsvNpc : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string name { get { return m_name; } }
	private int m_scene_id;
	/// <summary>
	/// 所在场景
	/// </summary>
	public int scene_id { get { return m_scene_id; } }
	private ENpcType m_type;
	/// <summary>
	/// 类型
	/// </summary>
	public ENpcType type { get { return m_type; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "scene_id": m_scene_id = ECsvBase.ToInt32(obj); break;
			case "type": m_type = ECsvBase.ToEnum<ENpcType>(obj); break;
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
				case "scene_id": return new ECsvData(m_scene_id);
				case "type": return new ECsvData(m_type);
				default: return null;
			}
		}
	}
}
