/*
 * Holds one row of the Activity table. The loader passes each column name and its raw value to
 * SetField, which converts the value with the matching ECsvBase helper and stores it in a private
 * field. The string indexer reads the same fields back by column name, wrapped in ECsvData. Every
 * property has only a getter, so a row does not change after loading.
 */
using UnityEngine;

/// <summary>
/// Csv: Activity
/// </summary>
public class ECsvActivity : ECsvBase
{
	private uint m_id;
	/// <summary>
	/// 描述
	/// </summary>
	public override uint id { get { return m_id; } }
	private string m_des;
	/// <summary>
	/// 活动名
	/// </summary>
	public string des { get { return m_des; } }
	private int m_panelType;
	/// <summary>
	/// UI类型
	/// </summary>
	public int panelType { get { return m_panelType; } }
	private int m_sort;
	/// <summary>
	/// 排序
	/// </summary>
	public int sort { get { return m_sort; } }
	private EActivityType m_showType;
	/// <summary>
	/// 活动表现形式
	/// </summary>
	public EActivityType showType { get { return m_showType; } }
	private string m_actTimeTips;
	/// <summary>
	/// 活动时间
	/// </summary>
	public string actTimeTips { get { return m_actTimeTips; } }
	private string m_actRuleTips;
	/// <summary>
	/// 活动规则
	/// </summary>
	public string actRuleTips { get { return m_actRuleTips; } }
	private int m_rule;
	/// <summary>
	/// 规则ID
	/// </summary>
	public int rule { get { return m_rule; } }
	private LitJson.JsonData m_gift;
	/// <summary>
	/// 奖励ID
	/// </summary>
	public LitJson.JsonData gift { get { return m_gift; } }
	/// <summary>
	/// A name that matches no case is ignored, so a renamed or misspelled column leaves its field
	/// at its zero or null default.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "des": m_des = ECsvBase.ToString(obj); break;
			case "panelType": m_panelType = ECsvBase.ToInt32(obj); break;
			case "sort": m_sort = ECsvBase.ToInt32(obj); break;
			case "showType": m_showType = ECsvBase.ToEnum<EActivityType>(obj); break;
			case "actTimeTips": m_actTimeTips = ECsvBase.ToString(obj); break;
			case "actRuleTips": m_actRuleTips = ECsvBase.ToString(obj); break;
			case "rule": m_rule = ECsvBase.ToInt32(obj); break;
			// The gift column is kept as a LitJson JsonData tree rather than a typed value, so
			// callers walk its structure themselves.
			case "gift": m_gift = ECsvBase.ToJsonData(obj); break;
		}
	}
	/// <summary>
	/// Keys are the same strings SetField accepts; any other key returns null instead of an
	/// ECsvData.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "id": return new ECsvData(m_id);
                case "des": return new ECsvData(m_des);
                case "panelType": return new ECsvData(m_panelType);
                case "sort": return new ECsvData(m_sort);
                case "showType": return new ECsvData(m_showType);
                case "actTimeTips": return new ECsvData(m_actTimeTips);
                case "actRuleTips": return new ECsvData(m_actRuleTips);
                case "rule": return new ECsvData(m_rule);
                case "gift": return new ECsvData(m_gift);
				default: return null;
			}
		}
	}
}
