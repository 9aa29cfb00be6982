using System.Collections.Generic;

/// <summary>
/// Csv: HerosoulStage. Up to four enemy hero souls (soulN, at level lvN), read through the indexer;
/// an empty slot reads as null.
/// </summary>
public class ECsvHerosoulStage : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 名称
	/// </summary>
	public string title { get { return m_title; } }
	private Dictionary<string, int> m_slots = new Dictionary<string, int>();
	public override void SetField(string field, object obj)
	{
		if (field == "id") { m_id = ECsvBase.ToUInt32(obj); return; }
		if (field == "title") { m_title = ECsvBase.ToString(obj); return; }
		// soul1..soul4 and lv1..lv4: empty cells leave the slot out.
		if ((field.StartsWith("soul") || field.StartsWith("lv")) && obj != null)
			m_slots[field] = ECsvBase.ToInt32(obj);
	}
	public override ECsvData this[string key]
	{
		get
		{
			int v;
			if (m_slots.TryGetValue(key, out v)) return new ECsvData(v);
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "title": return new ECsvData(m_title);
				default: return null;
			}
		}
	}
}
