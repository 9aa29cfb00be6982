
/// <summary>
/// Csv: RoleAttr. A hero soul: name, star, skills and base attributes with their per-level growth
/// (hpmax / hpmax_step ...), read by name through the indexer.
/// </summary>
public class ECsvRoleAttr : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string name { get { return m_name; } }
	private int m_star;
	/// <summary>
	/// 星级
	/// </summary>
	public int star { get { return m_star; } }
	/// <summary>
	/// Keeps its default 0 when no "skill" column reaches SetField, and the same holds for skill1.
	/// </summary>
	private uint m_skill;
	/// <summary>
	/// 技能
	/// </summary>
	public uint skill { get { return m_skill; } }
	private uint m_skill1;
	/// <summary>
	/// 附加技能
	/// </summary>
	public uint skill1 { get { return m_skill1; } }
	/// <summary>
	/// Each base attribute is paired with a _step field. Both are parsed with ToSingle, so the
	/// table may hold fractions. A column missing from the table leaves its value at 0.0f.
	/// </summary>
	private float m_hpmax;
	public float hpmax { get { return m_hpmax; } }
	private float m_hpmax_step;
	public float hpmax_step { get { return m_hpmax_step; } }
	private float m_patk;
	public float patk { get { return m_patk; } }
	private float m_patk_step;
	public float patk_step { get { return m_patk_step; } }
	private float m_pdef;
	public float pdef { get { return m_pdef; } }
	private float m_pdef_step;
	public float pdef_step { get { return m_pdef_step; } }
	private float m_matk;
	public float matk { get { return m_matk; } }
	private float m_matk_step;
	public float matk_step { get { return m_matk_step; } }
	private float m_mdef;
	public float mdef { get { return m_mdef; } }
	private float m_mdef_step;
	public float mdef_step { get { return m_mdef_step; } }
	/// <summary>
	/// Called once per column with the header text. Ids go through ToUInt32, star through ToInt32,
	/// and every attribute and step through ToSingle. A header that matches no case, such as a
	/// misspelt "hpMax", falls through and is ignored without error, leaving the field at its
	/// default.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "star": m_star = ECsvBase.ToInt32(obj); break;
			case "skill": m_skill = ECsvBase.ToUInt32(obj); break;
			case "skill1": m_skill1 = ECsvBase.ToUInt32(obj); break;
			case "hpmax": m_hpmax = ECsvBase.ToSingle(obj); break;
			case "hpmax_step": m_hpmax_step = ECsvBase.ToSingle(obj); break;
			case "patk": m_patk = ECsvBase.ToSingle(obj); break;
			case "patk_step": m_patk_step = ECsvBase.ToSingle(obj); break;
			case "pdef": m_pdef = ECsvBase.ToSingle(obj); break;
			case "pdef_step": m_pdef_step = ECsvBase.ToSingle(obj); break;
			case "matk": m_matk = ECsvBase.ToSingle(obj); break;
			case "matk_step": m_matk_step = ECsvBase.ToSingle(obj); break;
			case "mdef": m_mdef = ECsvBase.ToSingle(obj); break;
			case "mdef_step": m_mdef_step = ECsvBase.ToSingle(obj); break;
		}
	}
	/// <summary>
	/// Serves lookups by column name, such as this["patk_step"], with the same strings SetField
	/// accepts. Attributes come back as float data and ids as uint data. Any other key, a misspelt
	/// one included, returns null rather than throwing. A new attribute therefore needs a field, a
	/// SetField case and an indexer case, or reads by name will quietly miss it.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "name": return new ECsvData(m_name);
				case "star": return new ECsvData(m_star);
				case "skill": return new ECsvData(m_skill);
				case "skill1": return new ECsvData(m_skill1);
				case "hpmax": return new ECsvData(m_hpmax);
				case "hpmax_step": return new ECsvData(m_hpmax_step);
				case "patk": return new ECsvData(m_patk);
				case "patk_step": return new ECsvData(m_patk_step);
				case "pdef": return new ECsvData(m_pdef);
				case "pdef_step": return new ECsvData(m_pdef_step);
				case "matk": return new ECsvData(m_matk);
				case "matk_step": return new ECsvData(m_matk_step);
				case "mdef": return new ECsvData(m_mdef);
				case "mdef_step": return new ECsvData(m_mdef_step);
				default: return null;
			}
		}
	}
}
