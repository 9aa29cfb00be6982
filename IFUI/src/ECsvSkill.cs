
/// <summary>
/// Csv: Skill. A skill: icon, job and kind, level cap, and up to two add-on skills (stage2Id /
/// stage3Id, 0 for none) with their level caps.
/// </summary>
public class ECsvSkill : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_ico;
	/// <summary>
	/// 图标
	/// </summary>
	public int ico { get { return m_ico; } }
	private uint m_job;
	/// <summary>
	/// 职业
	/// </summary>
	public uint job { get { return m_job; } }
	private SkillType m_type;
	/// <summary>
	/// 类型
	/// </summary>
	public SkillType type { get { return m_type; } }
	private uint m_lvMax;
	/// <summary>
	/// 等级上限
	/// </summary>
	public uint lvMax { get { return m_lvMax; } }
	private uint m_stage2Id;
	/// <summary>
	/// 附加技能2
	/// </summary>
	public uint stage2Id { get { return m_stage2Id; } }
	private uint m_stage2LvMax;
	/// <summary>
	/// 附加技能2等级上限
	/// </summary>
	public uint stage2LvMax { get { return m_stage2LvMax; } }
	private uint m_stage3Id;
	/// <summary>
	/// 附加技能3
	/// </summary>
	public uint stage3Id { get { return m_stage3Id; } }
	private uint m_stage3LvMax;
	/// <summary>
	/// 附加技能3等级上限
	/// </summary>
	public uint stage3LvMax { get { return m_stage3LvMax; } }
	/// <summary>
	/// The add-on skill ids { stage2Id, stage3Id }; 0 marks an unused one.
	/// </summary>
	public uint[] stageIds { get { return new uint[] { m_stage2Id, m_stage3Id }; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "ico": m_ico = ECsvBase.ToInt32(obj); break;
			case "job": m_job = ECsvBase.ToUInt32(obj); break;
			case "type": m_type = ECsvBase.ToEnum<SkillType>(obj); break;
			case "lvMax": m_lvMax = ECsvBase.ToUInt32(obj); break;
			case "stage2Id": m_stage2Id = ECsvBase.ToUInt32(obj); break;
			case "stage2LvMax": m_stage2LvMax = ECsvBase.ToUInt32(obj); break;
			case "stage3Id": m_stage3Id = ECsvBase.ToUInt32(obj); break;
			case "stage3LvMax": m_stage3LvMax = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "ico": return new ECsvData(m_ico);
				case "job": return new ECsvData(m_job);
				case "type": return new ECsvData(m_type);
				case "lvMax": return new ECsvData(m_lvMax);
				case "stage2Id": return new ECsvData(m_stage2Id);
				case "stage2LvMax": return new ECsvData(m_stage2LvMax);
				case "stage3Id": return new ECsvData(m_stage3Id);
				case "stage3LvMax": return new ECsvData(m_stage3LvMax);
				default: return null;
			}
		}
	}
}
