using System.Collections.Generic;

/// <summary>
/// A row of any table read by name (GetDict&lt;ECsvLine&gt;("Name")): keeps every column as read,
/// keyed by header, and takes its id from the "id" column.
/// </summary>
public class ECsvLine : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private Dictionary<string, object> m_fields = new Dictionary<string, object>();
	public override void SetField(string field, object obj)
	{
		if (field == "id")
			m_id = ECsvBase.ToUInt32(obj);
		m_fields[field] = obj;
	}
	public override ECsvData this[string key]
	{
		get
		{
			object obj;
			return m_fields.TryGetValue(key, out obj) ? new ECsvData(obj) : null;
		}
	}
}
