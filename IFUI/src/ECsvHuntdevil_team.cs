
/// <summary>
/// Csv: Huntdevil_team. A hunting team: its name, boss model, scene (instance id / 10) and
/// rewards as JSON [{"id":item,"num":n}, ...].
/// </summary>
public class ECsvHuntdevil_team : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_team_name;
	/// <summary>
	/// 队伍名
	/// </summary>
	public string team_name { get { return m_team_name; } }
	private uint m_model;
	/// <summary>
	/// 模型
	/// </summary>
	public uint model { get { return m_model; } }
	private uint m_scene_id;
	/// <summary>
	/// 场景
	/// </summary>
	public uint scene_id { get { return m_scene_id; } }
	private LitJson.JsonData m_reward;
	/// <summary>
	/// 奖励
	/// </summary>
	public LitJson.JsonData reward { get { return m_reward; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "team_name": m_team_name = ECsvBase.ToString(obj); break;
			case "model": m_model = ECsvBase.ToUInt32(obj); break;
			case "scene_id": m_scene_id = ECsvBase.ToUInt32(obj); break;
			case "reward": m_reward = ECsvBase.ToJsonData(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "team_name": return new ECsvData(m_team_name);
				case "model": return new ECsvData(m_model);
				case "scene_id": return new ECsvData(m_scene_id);
				case "reward": return new ECsvData(m_reward);
				default: return null;
			}
		}
	}
}
