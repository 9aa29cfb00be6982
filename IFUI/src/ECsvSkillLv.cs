
/// <summary>
/// Csv: SkillLv. One level of a skill: id is skill id * 100 + level - 1 (MCsv.GetSkillLv).
/// </summary>
public class ECsvSkillLv : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_level;
	/// <summary>
	/// 等级
	/// </summary>
	public int level { get { return m_level; } }
	private uint m_stageMax;
	/// <summary>
	/// 段数
	/// </summary>
	public uint stageMax { get { return m_stageMax; } }
	private float m_aiCastDist;
	/// <summary>
	/// AI施放距离
	/// </summary>
	public float aiCastDist { get { return m_aiCastDist; } }
	private int m_stack;
	/// <summary>
	/// 叠加次数
	/// </summary>
	public int stack { get { return m_stack; } }
	private string m_desc;
	/// <summary>
	/// 描述
	/// </summary>
	public string desc { get { return m_desc; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "level": m_level = ECsvBase.ToInt32(obj); break;
			case "stageMax": m_stageMax = ECsvBase.ToUInt32(obj); break;
			case "aiCastDist": m_aiCastDist = ECsvBase.ToSingle(obj); break;
			case "stack": m_stack = ECsvBase.ToInt32(obj); break;
			case "desc": m_desc = ECsvBase.ToString(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "level": return new ECsvData(m_level);
				case "stageMax": return new ECsvData(m_stageMax);
				case "aiCastDist": return new ECsvData(m_aiCastDist);
				case "stack": return new ECsvData(m_stack);
				case "desc": return new ECsvData(m_desc);
				default: return null;
			}
		}
	}
}
