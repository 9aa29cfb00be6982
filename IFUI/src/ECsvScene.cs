
/// <summary>
/// Csv: Scene. enter_id is the door NPC the scene is entered by, stage_no its order behind that door
/// (MCsv.GetEnterDoorScenes).
/// </summary>
public class ECsvScene : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string name { get { return m_name; } }
	private uint m_enter_id;
	/// <summary>
	/// 入口NPC
	/// </summary>
	public uint enter_id { get { return m_enter_id; } }
	private uint m_stage_no;
	/// <summary>
	/// 关卡序号
	/// </summary>
	public uint stage_no { get { return m_stage_no; } }
	private string m_resource;
	/// <summary>
	/// 场景资源
	/// </summary>
	public string resource { get { return m_resource; } }
	private ESceneType m_type;
	/// <summary>
	/// 场景类型
	/// </summary>
	public ESceneType type { get { return m_type; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "enter_id": m_enter_id = ECsvBase.ToUInt32(obj); break;
			case "stage_no": m_stage_no = ECsvBase.ToUInt32(obj); break;
			case "resource": m_resource = ECsvBase.ToString(obj); break;
			case "type": m_type = (ESceneType)ECsvBase.ToInt32(obj); break;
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
				case "enter_id": return new ECsvData(m_enter_id);
				case "stage_no": return new ECsvData(m_stage_no);
				case "resource": return new ECsvData(m_resource);
				case "type": return new ECsvData((int)m_type);
				default: return null;
			}
		}
	}
}
