using UnityEngine;

/// <summary>
/// Csv: RoadLine. One zone of a battle road: doors opened and closed on entering and finishing, the
/// enter triggers, where the zone leads and its point.
/// </summary>
public class ECsvRoadLine : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_next_zone;
	/// <summary>
	/// 下一区域
	/// </summary>
	public uint next_zone { get { return m_next_zone; } }
	private Vector3 m_pos;
	/// <summary>
	/// 位置
	/// </summary>
	public Vector3 pos { get { return m_pos; } }
	private int m_movieTriger;
	/// <summary>
	/// 剧情触发
	/// </summary>
	public int movieTriger { get { return m_movieTriger; } }
	private string[] m_init_open_ids;
	/// <summary>
	/// 初始开门
	/// </summary>
	public string[] init_open_ids { get { return m_init_open_ids; } }
	private string[] m_tigger_enter_id;
	/// <summary>
	/// 进入触发
	/// </summary>
	public string[] tigger_enter_id { get { return m_tigger_enter_id; } }
	private string[] m_enter_close_ids;
	/// <summary>
	/// 进入关门
	/// </summary>
	public string[] enter_close_ids { get { return m_enter_close_ids; } }
	private string[] m_finish_open_ids;
	/// <summary>
	/// 完成开门
	/// </summary>
	public string[] finish_open_ids { get { return m_finish_open_ids; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "next_zone": m_next_zone = ECsvBase.ToUInt32(obj); break;
			case "pos": m_pos = ECsvBase.ToVector3(obj); break;
			case "movieTriger": m_movieTriger = ECsvBase.ToInt32(obj); break;
			case "init_open_ids": m_init_open_ids = ECsvBase.ToArray_String(obj); break;
			case "tigger_enter_id": m_tigger_enter_id = ECsvBase.ToArray_String(obj); break;
			case "enter_close_ids": m_enter_close_ids = ECsvBase.ToArray_String(obj); break;
			case "finish_open_ids": m_finish_open_ids = ECsvBase.ToArray_String(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "next_zone": return new ECsvData(m_next_zone);
				case "pos": return new ECsvData(m_pos);
				case "movieTriger": return new ECsvData(m_movieTriger);
				case "init_open_ids": return new ECsvData(m_init_open_ids);
				case "tigger_enter_id": return new ECsvData(m_tigger_enter_id);
				case "enter_close_ids": return new ECsvData(m_enter_close_ids);
				case "finish_open_ids": return new ECsvData(m_finish_open_ids);
				default: return null;
			}
		}
	}
}
