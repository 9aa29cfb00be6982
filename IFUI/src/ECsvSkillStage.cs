using System.Collections.Generic;

/// <summary>
/// Csv: SkillStage. id is skill id * 1000 + (level - 1) * 10 + stage - 1; a stage with addTarget /
/// addStage is merged into that base stage by MCsv.IdAndLvToStages. fid, stage, atkAnim, atkPost come from MCsv.
/// </summary>
public class ECsvSkillStage : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_atkAnimName;
	/// <summary>
	/// 攻击动作
	/// </summary>
	public string atkAnimName { get { return m_atkAnimName; } }
	private string m_atkAnimPost;
	/// <summary>
	/// 攻击后摇动作
	/// </summary>
	public string atkAnimPost { get { return m_atkAnimPost; } }
	private int m_repeat;
	/// <summary>
	/// 重复次数
	/// </summary>
	public int repeat { get { return m_repeat; } }
	private SkillRange m_rType;
	/// <summary>
	/// 范围类型
	/// </summary>
	public SkillRange rType { get { return m_rType; } }
	private float m_rWidth;
	/// <summary>
	/// 范围宽度
	/// </summary>
	public float rWidth { get { return m_rWidth; } }
	private float m_rArg1;
	/// <summary>
	/// 范围参数1
	/// </summary>
	public float rArg1 { get { return m_rArg1; } }
	private float m_rArg2;
	/// <summary>
	/// 范围参数2
	/// </summary>
	public float rArg2 { get { return m_rArg2; } }
	private SkillCastKind m_castStart;
	/// <summary>
	/// 施放起点
	/// </summary>
	public SkillCastKind castStart { get { return m_castStart; } }
	private float m_castOffset;
	/// <summary>
	/// 起点偏移
	/// </summary>
	public float castOffset { get { return m_castOffset; } }
	private SkillCastAi m_castAi;
	/// <summary>
	/// 飞行方式
	/// </summary>
	public SkillCastAi castAi { get { return m_castAi; } }
	private float m_castVel;
	/// <summary>
	/// 飞行速度
	/// </summary>
	public float castVel { get { return m_castVel; } }
	private float m_castArg;
	/// <summary>
	/// 飞行参数
	/// </summary>
	public float castArg { get { return m_castArg; } }
	private int m_addTarget;
	/// <summary>
	/// 附加到技能
	/// </summary>
	public int addTarget { get { return m_addTarget; } }
	private int m_addStage;
	/// <summary>
	/// 附加到段
	/// </summary>
	public int addStage { get { return m_addStage; } }
	private uint m_fid;
	private int m_stage;
	private int m_atkAnim;
	private int m_atkPost;
	private List<ECsvSkillStage> m_added = new List<ECsvSkillStage>();
	/// <summary>
	/// The first (smallest) skill id of the set this stage is used in; 0 until MCsv sets it.
	/// </summary>
	public uint fid { get { return m_fid; } set { m_fid = value; } }
	/// <summary>
	/// 1-based position of this stage in its list.
	/// </summary>
	public int stage { get { return m_stage; } set { m_stage = value; } }
	/// <summary>
	/// Animator hash of "Skill." + atkAnimName.
	/// </summary>
	public int atkAnim { get { return m_atkAnim; } set { m_atkAnim = value; } }
	/// <summary>
	/// Animator hash of "Skill." + atkAnimPost.
	/// </summary>
	public int atkPost { get { return m_atkPost; } set { m_atkPost = value; } }
	/// <summary>
	/// Add-on stages merged into this one, in the order they were added.
	/// </summary>
	public List<ECsvSkillStage> added { get { return m_added; } }
	public ECsvSkillStage() { }
	/// <summary>
	/// A copy of a table row, so the cached row is not changed by merging; the added list is copied.
	/// </summary>
	public ECsvSkillStage(ECsvSkillStage s)
	{
		m_id = s.m_id; m_atkAnimName = s.m_atkAnimName; m_atkAnimPost = s.m_atkAnimPost; m_repeat = s.m_repeat;
		m_rType = s.m_rType; m_rWidth = s.m_rWidth; m_rArg1 = s.m_rArg1; m_rArg2 = s.m_rArg2;
		m_castStart = s.m_castStart; m_castOffset = s.m_castOffset; m_castAi = s.m_castAi; m_castVel = s.m_castVel; m_castArg = s.m_castArg;
		m_addTarget = s.m_addTarget; m_addStage = s.m_addStage;
		m_fid = s.m_fid; m_stage = s.m_stage; m_atkAnim = s.m_atkAnim; m_atkPost = s.m_atkPost;
		m_added = new List<ECsvSkillStage>(s.m_added);
	}
	/// <summary>
	/// Merges an add-on stage into this one.
	/// </summary>
	public void Add(ECsvSkillStage s)
	{
		m_added.Add(s);
	}
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "atkAnimName": m_atkAnimName = ECsvBase.ToString(obj); break;
			case "atkAnimPost": m_atkAnimPost = ECsvBase.ToString(obj); break;
			case "repeat": m_repeat = ECsvBase.ToInt32(obj); break;
			case "rType": m_rType = ECsvBase.ToEnum<SkillRange>(obj); break;
			case "rWidth": m_rWidth = ECsvBase.ToSingle(obj); break;
			case "rArg1": m_rArg1 = ECsvBase.ToSingle(obj); break;
			case "rArg2": m_rArg2 = ECsvBase.ToSingle(obj); break;
			case "castStart": m_castStart = ECsvBase.ToEnum<SkillCastKind>(obj); break;
			case "castOffset": m_castOffset = ECsvBase.ToSingle(obj); break;
			case "castAi": m_castAi = ECsvBase.ToEnum<SkillCastAi>(obj); break;
			case "castVel": m_castVel = ECsvBase.ToSingle(obj); break;
			case "castArg": m_castArg = ECsvBase.ToSingle(obj); break;
			case "addTarget": m_addTarget = ECsvBase.ToInt32(obj); break;
			case "addStage": m_addStage = ECsvBase.ToInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "atkAnimName": return new ECsvData(m_atkAnimName);
				case "atkAnimPost": return new ECsvData(m_atkAnimPost);
				case "repeat": return new ECsvData(m_repeat);
				case "rType": return new ECsvData(m_rType);
				case "rWidth": return new ECsvData(m_rWidth);
				case "rArg1": return new ECsvData(m_rArg1);
				case "rArg2": return new ECsvData(m_rArg2);
				case "castStart": return new ECsvData(m_castStart);
				case "castOffset": return new ECsvData(m_castOffset);
				case "castAi": return new ECsvData(m_castAi);
				case "castVel": return new ECsvData(m_castVel);
				case "castArg": return new ECsvData(m_castArg);
				case "addTarget": return new ECsvData(m_addTarget);
				case "addStage": return new ECsvData(m_addStage);
				default: return null;
			}
		}
	}
}
