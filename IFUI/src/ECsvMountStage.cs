
/// <summary>
/// Csv: MountStage. One mount stage: level cap, exp per upgrade and the item or diamond costs of levelling
/// and of the next stage.
/// </summary>
public class ECsvMountStage : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_lvMax;
	/// <summary>
	/// 等级上限
	/// </summary>
	public uint lvMax { get { return m_lvMax; } }
	private int m_exp;
	/// <summary>
	/// 每次经验
	/// </summary>
	public int exp { get { return m_exp; } }
	private uint m_itemLvUp;
	/// <summary>
	/// 升级物品
	/// </summary>
	public uint itemLvUp { get { return m_itemLvUp; } }
	private uint m_costLvUp;
	/// <summary>
	/// 升级元宝
	/// </summary>
	public uint costLvUp { get { return m_costLvUp; } }
	private uint m_itemStageUp;
	/// <summary>
	/// 升阶物品
	/// </summary>
	public uint itemStageUp { get { return m_itemStageUp; } }
	private uint m_num;
	/// <summary>
	/// 升阶物品数量
	/// </summary>
	public uint num { get { return m_num; } }
	private uint m_costStageUp;
	/// <summary>
	/// 升阶元宝
	/// </summary>
	public uint costStageUp { get { return m_costStageUp; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "lvMax": m_lvMax = ECsvBase.ToUInt32(obj); break;
			case "exp": m_exp = ECsvBase.ToInt32(obj); break;
			case "itemLvUp": m_itemLvUp = ECsvBase.ToUInt32(obj); break;
			case "costLvUp": m_costLvUp = ECsvBase.ToUInt32(obj); break;
			case "itemStageUp": m_itemStageUp = ECsvBase.ToUInt32(obj); break;
			case "num": m_num = ECsvBase.ToUInt32(obj); break;
			case "costStageUp": m_costStageUp = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "lvMax": return new ECsvData(m_lvMax);
				case "exp": return new ECsvData(m_exp);
				case "itemLvUp": return new ECsvData(m_itemLvUp);
				case "costLvUp": return new ECsvData(m_costLvUp);
				case "itemStageUp": return new ECsvData(m_itemStageUp);
				case "num": return new ECsvData(m_num);
				case "costStageUp": return new ECsvData(m_costStageUp);
				default: return null;
			}
		}
	}
}
