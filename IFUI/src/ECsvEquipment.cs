
/// <summary>
/// Csv: Equipment. Stone holes of an equipment item and the hand models it shows.
/// </summary>
public class ECsvEquipment : ECsvBase
{
	/// <summary>
	/// Holds one Equipment row: SetField converts each known column once as the table loads, and
	/// the getters and the string indexer read the stored values afterward. Stone data sits in four
	/// numbered b_typeN/b_valueN integer pairs, kept next to the hole count, the left and right
	/// hand model ids and an attack value.
	/// </summary>
	private uint m_id;
	public override uint id { get { return m_id; } }
	private int m_b_num;
	/// <summary>
	/// 宝石孔数
	/// </summary>
	public int b_num { get { return m_b_num; } }
	private uint m_left_hand;
	/// <summary>
	/// 左手模型
	/// </summary>
	public uint left_hand { get { return m_left_hand; } }
	private uint m_right_hand;
	/// <summary>
	/// 右手模型
	/// </summary>
	public uint right_hand { get { return m_right_hand; } }
	/// <summary>
	/// The four b_typeN/b_valueN pairs are separate fields, so reading slot n by name means
	/// building "b_type" + n for the indexer.
	/// </summary>
	private int m_b_type1;
	public int b_type1 { get { return m_b_type1; } }
	private int m_b_value1;
	public int b_value1 { get { return m_b_value1; } }
	private int m_b_type2;
	public int b_type2 { get { return m_b_type2; } }
	private int m_b_value2;
	public int b_value2 { get { return m_b_value2; } }
	private int m_b_type3;
	public int b_type3 { get { return m_b_type3; } }
	private int m_b_value3;
	public int b_value3 { get { return m_b_value3; } }
	private int m_b_type4;
	public int b_type4 { get { return m_b_type4; } }
	private int m_b_value4;
	public int b_value4 { get { return m_b_value4; } }
	private int m_attack;
	public int attack { get { return m_attack; } }
	/// <summary>
	/// Columns not listed here are ignored. A column missing from the table leaves its field at 0,
	/// and an empty cell also converts to 0.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "b_num": m_b_num = ECsvBase.ToInt32(obj); break;
			// Hand models use ToUInt32, so a fractional cell is truncated and the ids stay
			// unsigned, unlike the int stone fields.
			case "left_hand": m_left_hand = ECsvBase.ToUInt32(obj); break;
			case "right_hand": m_right_hand = ECsvBase.ToUInt32(obj); break;
			case "b_type1": m_b_type1 = ECsvBase.ToInt32(obj); break;
			case "b_value1": m_b_value1 = ECsvBase.ToInt32(obj); break;
			case "b_type2": m_b_type2 = ECsvBase.ToInt32(obj); break;
			case "b_value2": m_b_value2 = ECsvBase.ToInt32(obj); break;
			case "b_type3": m_b_type3 = ECsvBase.ToInt32(obj); break;
			case "b_value3": m_b_value3 = ECsvBase.ToInt32(obj); break;
			case "b_type4": m_b_type4 = ECsvBase.ToInt32(obj); break;
			case "b_value4": m_b_value4 = ECsvBase.ToInt32(obj); break;
			case "attack": m_attack = ECsvBase.ToInt32(obj); break;
		}
	}
	/// <summary>
	/// Each call wraps the current value in a new ECsvData. Unknown keys return null, so callers
	/// should check for null before converting.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "b_num": return new ECsvData(m_b_num);
				case "left_hand": return new ECsvData(m_left_hand);
				case "right_hand": return new ECsvData(m_right_hand);
				case "b_type1": return new ECsvData(m_b_type1);
				case "b_value1": return new ECsvData(m_b_value1);
				case "b_type2": return new ECsvData(m_b_type2);
				case "b_value2": return new ECsvData(m_b_value2);
				case "b_type3": return new ECsvData(m_b_type3);
				case "b_value3": return new ECsvData(m_b_value3);
				case "b_type4": return new ECsvData(m_b_type4);
				case "b_value4": return new ECsvData(m_b_value4);
				case "attack": return new ECsvData(m_attack);
				default: return null;
			}
		}
	}
}
