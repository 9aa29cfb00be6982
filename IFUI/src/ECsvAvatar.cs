/*
 * Holds one row of the Avatar table: four attribute and value pairs, an access condition, a cost,
 * a time value and uint ids for the head, body, left hand, right hand and pendant slots. SetField
 * converts each named column into its field, and the indexer hands the fields back by column name.
 * The attribute pairs are stored as four separate numbered fields rather than a list, so a fifth
 * pair would need new fields and new cases in both switches.
 */
using UnityEngine;

/// <summary>
/// Csv: Avatar
/// </summary>
public class ECsvAvatar : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	/// <summary>
	/// Each attrN int is paired with the float valueN of the same number; nothing here ties them
	/// together beyond the shared suffix.
	/// </summary>
	private int m_attr0;
	/// <summary>
	/// 增加属性
	/// </summary>
	public int attr0 { get { return m_attr0; } }
	private float m_value0;
	/// <summary>
	/// 属性值
	/// </summary>
	public float value0 { get { return m_value0; } }
	private int m_attr1;
	/// <summary>
	/// 增加属性
	/// </summary>
	public int attr1 { get { return m_attr1; } }
	private float m_value1;
	/// <summary>
	/// 属性值
	/// </summary>
	public float value1 { get { return m_value1; } }
	private int m_attr2;
	/// <summary>
	/// 增加属性
	/// </summary>
	public int attr2 { get { return m_attr2; } }
	private float m_value2;
	/// <summary>
	/// 属性值
	/// </summary>
	public float value2 { get { return m_value2; } }
	private int m_attr3;
	/// <summary>
	/// 增加属性
	/// </summary>
	public int attr3 { get { return m_attr3; } }
	private float m_value3;
	/// <summary>
	/// 属性值
	/// </summary>
	public float value3 { get { return m_value3; } }
	private uint m_access;
	/// <summary>
	/// 开启条件
	/// </summary>
	public uint access { get { return m_access; } }
	private uint m_cost;
	/// <summary>
	/// 开启花费
	/// </summary>
	public uint cost { get { return m_cost; } }
	/// <summary>
	/// time is a uint read straight from the table; this class does not convert it to any unit.
	/// </summary>
	private uint m_time;
	/// <summary>
	/// 时效
	/// </summary>
	public uint time { get { return m_time; } }
	private uint m_head;
	/// <summary>
	/// 头
	/// </summary>
	public uint head { get { return m_head; } }
	private uint m_body;
	/// <summary>
	/// 身体
	/// </summary>
	public uint body { get { return m_body; } }
	private uint m_lefthand;
	/// <summary>
	/// 左手
	/// </summary>
	public uint lefthand { get { return m_lefthand; } }
	private uint m_righthand;
	/// <summary>
	/// 右手
	/// </summary>
	public uint righthand { get { return m_righthand; } }
	/// <summary>
	/// m_pendent is filled from the column named pendant, not pendent, and the indexer also answers
	/// only to pendant.
	/// </summary>
	private uint m_pendent;
	/// <summary>
	/// 背挂
	/// </summary>
	public uint pendent { get { return m_pendent; } }
	/// <summary>
	/// Columns are independent, so call order does not matter and a repeated name overwrites the
	/// earlier value.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "attr0": m_attr0 = ECsvBase.ToInt32(obj); break;
			case "value0": m_value0 = ECsvBase.ToSingle(obj); break;
			case "attr1": m_attr1 = ECsvBase.ToInt32(obj); break;
			case "value1": m_value1 = ECsvBase.ToSingle(obj); break;
			case "attr2": m_attr2 = ECsvBase.ToInt32(obj); break;
			case "value2": m_value2 = ECsvBase.ToSingle(obj); break;
			case "attr3": m_attr3 = ECsvBase.ToInt32(obj); break;
			case "value3": m_value3 = ECsvBase.ToSingle(obj); break;
			case "access": m_access = ECsvBase.ToUInt32(obj); break;
			case "cost": m_cost = ECsvBase.ToUInt32(obj); break;
			case "time": m_time = ECsvBase.ToUInt32(obj); break;
			case "head": m_head = ECsvBase.ToUInt32(obj); break;
			case "body": m_body = ECsvBase.ToUInt32(obj); break;
			case "lefthand": m_lefthand = ECsvBase.ToUInt32(obj); break;
			case "righthand": m_righthand = ECsvBase.ToUInt32(obj); break;
			// The case label matches the table's pendant column; a cell labelled pendent would
			// match no case and be ignored.
			case "pendant": m_pendent = ECsvBase.ToUInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "id": return new ECsvData(m_id);
                case "attr0": return new ECsvData(m_attr0);
                case "value0": return new ECsvData(m_value0);
                case "attr1": return new ECsvData(m_attr1);
                case "value1": return new ECsvData(m_value1);
                case "attr2": return new ECsvData(m_attr2);
                case "value2": return new ECsvData(m_value2);
                case "attr3": return new ECsvData(m_attr3);
                case "value3": return new ECsvData(m_value3);
                case "access": return new ECsvData(m_access);
                case "cost": return new ECsvData(m_cost);
                case "time": return new ECsvData(m_time);
                case "head": return new ECsvData(m_head);
                case "body": return new ECsvData(m_body);
                case "lefthand": return new ECsvData(m_lefthand);
                case "righthand": return new ECsvData(m_righthand);
                // Asking for pendent falls through to the default and returns null, even though
                // the property is spelled that way.
                case "pendant": return new ECsvData(m_pendent);
				default: return null;
			}
		}
	}
}
