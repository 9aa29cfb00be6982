
/// <summary>
/// Csv: Todo. One thing a trigger does.
/// </summary>
public class ECsvTodo : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	/// <summary>
	/// Stored as a plain int, not an enum, so any number in the table is kept as read.
	/// </summary>
	private int m_type;
	/// <summary>
	/// 类型
	/// </summary>
	public int type { get { return m_type; } }
	private int m_arg;
	/// <summary>
	/// 参数
	/// </summary>
	public int arg { get { return m_arg; } }
	/// <summary>
	/// Headers other than id, type and arg are ignored.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "type": m_type = ECsvBase.ToInt32(obj); break;
			case "arg": m_arg = ECsvBase.ToInt32(obj); break;
		}
	}
	/// <summary>
	/// Any key other than the three columns returns null, so callers must check for it.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "type": return new ECsvData(m_type);
				case "arg": return new ECsvData(m_arg);
				default: return null;
			}
		}
	}
}
