
/// <summary>
/// Csv: Mount. A mount look: name, stage, the model per job (wing[job]) and its position and rotation
/// in the UI.
/// </summary>
public class ECsvMount : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_name;
	/// <summary>
	/// 名称
	/// </summary>
	public string name { get { return m_name; } }
	private uint m_stage;
	/// <summary>
	/// 阶
	/// </summary>
	public uint stage { get { return m_stage; } }
	private string m_stageName;
	/// <summary>
	/// 阶名
	/// </summary>
	public string stageName { get { return m_stageName; } }
	/// <summary>
	/// Read through ToArray_UInt32 into one array per row. The property returns this same array,
	/// not a copy, so writing into wing[...] changes the cached row. The field stays null if the
	/// row never sets the column.
	/// </summary>
	private uint[] m_wing;
	/// <summary>
	/// 各职业模型
	/// </summary>
	public uint[] wing { get { return m_wing; } }
	/// <summary>
	/// The property returns the stored array itself, so callers share it. It stays null until the
	/// "uiPos" column is read.
	/// </summary>
	private float[] m_uiPos;
	/// <summary>
	/// UI位置
	/// </summary>
	public float[] uiPos { get { return m_uiPos; } }
	private float[] m_uiRotate;
	/// <summary>
	/// UI旋转
	/// </summary>
	public float[] uiRotate { get { return m_uiRotate; } }
	/// <summary>
	/// These two come from the "diamond" and "speed" columns. Each stays 0 if its column is never
	/// passed to SetField.
	/// </summary>
	private int m_diamond;
	public int diamond { get { return m_diamond; } }
	private int m_speed;
	public int speed { get { return m_speed; } }
	/// <summary>
	/// Called once per column with the header text. The case strings must match the headers
	/// exactly. A header with no case falls through the switch and is ignored, so a renamed column
	/// leaves its field at the default.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "name": m_name = ECsvBase.ToString(obj); break;
			case "stage": m_stage = ECsvBase.ToUInt32(obj); break;
			case "stageName": m_stageName = ECsvBase.ToString(obj); break;
			case "wing": m_wing = ECsvBase.ToArray_UInt32(obj); break;
			case "uiPos": m_uiPos = ECsvBase.ToArray_Single(obj); break;
			case "uiRotate": m_uiRotate = ECsvBase.ToArray_Single(obj); break;
			case "diamond": m_diamond = ECsvBase.ToInt32(obj); break;
			case "speed": m_speed = ECsvBase.ToInt32(obj); break;
		}
	}
	/// <summary>
	/// Uses the same key strings as SetField. Any other key gives null, so callers must check for
	/// it. A new column needs a case in both switches, or it can be set but not read by name.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "name": return new ECsvData(m_name);
				case "stage": return new ECsvData(m_stage);
				case "stageName": return new ECsvData(m_stageName);
				case "wing": return new ECsvData(m_wing);
				case "uiPos": return new ECsvData(m_uiPos);
				case "uiRotate": return new ECsvData(m_uiRotate);
				case "diamond": return new ECsvData(m_diamond);
				case "speed": return new ECsvData(m_speed);
				default: return null;
			}
		}
	}
}
