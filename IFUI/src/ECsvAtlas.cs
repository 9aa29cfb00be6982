/*
 * Holds one row of the Atlas table, keyed by the string sid rather than a numeric id, with a float
 * z coordinate and an int isInit flag; all three are set through SetField and read back through
 * the indexer by the same names.
 */
using UnityEngine;

/// <summary>
/// Csv: Atlas
/// </summary>
public class ECsvAtlas : ECsvBase
{
	private string m_sid;
	/// <summary>
	/// ID
	/// </summary>
	public override string sid { get { return m_sid; } }
	private float m_z;
	/// <summary>
	/// Z轴坐标
	/// </summary>
	public float z { get { return m_z; } }
	private int m_isInit;
	/// <summary>
	/// 是否进入游戏主城就要创建
	/// </summary>
	public int isInit { get { return m_isInit; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "sid": m_sid = ECsvBase.ToString(obj); break;
			case "z": m_z = ECsvBase.ToSingle(obj); break;
			case "isInit": m_isInit = ECsvBase.ToInt32(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "sid": return new ECsvData(m_sid);
                case "z": return new ECsvData(m_z);
                case "isInit": return new ECsvData(m_isInit);
			}
			return null;
		}
	}
}
