
/// <summary>
/// Csv: Fashion. A suit's body model and up to four attribute bonuses (b_typeN is an attribute
/// number, 0 for none; b_valueN its value), read by name through the indexer.
/// </summary>
public class ECsvFashion : ECsvBase
{
	/// <summary>
	/// Holds one Fashion row: SetField converts the known columns as the table loads, and the
	/// indexer hands values back by name as ECsvData. Next to the body model id it keeps four
	/// numbered attribute slots, whose types are integers and whose values are floats.
	/// </summary>
	private uint m_id;
	public override uint id { get { return m_id; } }
	private uint m_body;
	/// <summary>
	/// 身体模型
	/// </summary>
	public uint body { get { return m_body; } }
	private int m_b_type1;
	public int b_type1 { get { return m_b_type1; } }
	/// <summary>
	/// The values are floats, so a cell such as "0.05" keeps its fraction, unlike the integer
	/// values of Equipment.
	/// </summary>
	private float m_b_value1;
	public float b_value1 { get { return m_b_value1; } }
	private int m_b_type2;
	public int b_type2 { get { return m_b_type2; } }
	private float m_b_value2;
	public float b_value2 { get { return m_b_value2; } }
	private int m_b_type3;
	public int b_type3 { get { return m_b_type3; } }
	private float m_b_value3;
	public float b_value3 { get { return m_b_value3; } }
	private int m_b_type4;
	public int b_type4 { get { return m_b_type4; } }
	private float m_b_value4;
	public float b_value4 { get { return m_b_value4; } }
	/// <summary>
	/// Unknown columns are ignored, and empty cells convert to 0, which leaves a b_typeN slot at 0.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "body": m_body = ECsvBase.ToUInt32(obj); break;
			case "b_type1": m_b_type1 = ECsvBase.ToInt32(obj); break;
			case "b_value1": m_b_value1 = ECsvBase.ToSingle(obj); break;
			case "b_type2": m_b_type2 = ECsvBase.ToInt32(obj); break;
			case "b_value2": m_b_value2 = ECsvBase.ToSingle(obj); break;
			case "b_type3": m_b_type3 = ECsvBase.ToInt32(obj); break;
			case "b_value3": m_b_value3 = ECsvBase.ToSingle(obj); break;
			case "b_type4": m_b_type4 = ECsvBase.ToInt32(obj); break;
			case "b_value4": m_b_value4 = ECsvBase.ToSingle(obj); break;
		}
	}
	/// <summary>
	/// Float values come back boxed in ECsvData, whose ToInt truncates them, so read b_valueN with
	/// ToFloat.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "body": return new ECsvData(m_body);
				case "b_type1": return new ECsvData(m_b_type1);
				case "b_value1": return new ECsvData(m_b_value1);
				case "b_type2": return new ECsvData(m_b_type2);
				case "b_value2": return new ECsvData(m_b_value2);
				case "b_type3": return new ECsvData(m_b_type3);
				case "b_value3": return new ECsvData(m_b_value3);
				case "b_type4": return new ECsvData(m_b_type4);
				case "b_value4": return new ECsvData(m_b_value4);
				default: return null;
			}
		}
	}
}
