/*
 * Holds one row of the Atlas_Icon table: an icon name, its atlas name, a directory string, four
 * uint margins and a packToLarger flag. SetField fills each field from its named column using the
 * matching ECsvBase converter. The indexer returns any field by that name wrapped in ECsvData, or
 * null for other keys.
 */
using UnityEngine;

/// <summary>
/// Csv: Atlas_Icon
/// </summary>
public class ECsvAtlas_Icon : ECsvBase
{
	private uint m_id;
	/// <summary>
	/// ID，为目录中Content列名
	/// </summary>
	public override uint id { get { return m_id; } }
	private string m_icon;
	/// <summary>
	/// Icon名称
	/// </summary>
	public string icon { get { return m_icon; } }
	private string m_atlas;
	/// <summary>
	/// Atlas名称
	/// </summary>
	public string atlas { get { return m_atlas; } }
	/// <summary>
	/// directory is kept as one raw string; this class does not split it on commas, so callers must
	/// split it themselves.
	/// </summary>
	private string m_directory;
	/// <summary>
	/// 逗号隔开指定存储到哪些图集资源目录，prefab根目录下为Atlas_UI 
	/// </summary>
	public string directory { get { return m_directory; } }
	/// <summary>
	/// The four margins are uint, so a cell can only give a zero or positive margin.
	/// </summary>
	private uint m_left;
	/// <summary>
	/// 左边距
	/// </summary>
	public uint left { get { return m_left; } }
	private uint m_right;
	/// <summary>
	/// 右边距
	/// </summary>
	public uint right { get { return m_right; } }
	private uint m_top;
	/// <summary>
	/// 顶部边距
	/// </summary>
	public uint top { get { return m_top; } }
	private uint m_bottom;
	/// <summary>
	/// 底部边距
	/// </summary>
	public uint bottom { get { return m_bottom; } }
	private bool m_packToLarger;
	/// <summary>
	/// 是否是打包到大图集中的资源
	/// </summary>
	public bool packToLarger { get { return m_packToLarger; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "icon": m_icon = ECsvBase.ToString(obj); break;
			case "atlas": m_atlas = ECsvBase.ToString(obj); break;
			case "directory": m_directory = ECsvBase.ToString(obj); break;
			case "left": m_left = ECsvBase.ToUInt32(obj); break;
			case "right": m_right = ECsvBase.ToUInt32(obj); break;
			case "top": m_top = ECsvBase.ToUInt32(obj); break;
			case "bottom": m_bottom = ECsvBase.ToUInt32(obj); break;
			// packToLarger goes through ToBoolean, so the cell text accepted as true is whatever
			// that converter allows.
			case "packToLarger": m_packToLarger = ECsvBase.ToBoolean(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
                case "icon": return new ECsvData(m_icon);
                case "atlas": return new ECsvData(m_atlas);
                case "directory": return new ECsvData(m_directory);
                case "left": return new ECsvData(m_left);
                case "right": return new ECsvData(m_right);
                case "top": return new ECsvData(m_top);
                case "bottom": return new ECsvData(m_bottom);
                case "packToLarger": return new ECsvData(m_packToLarger);
				default: return null;
			}
		}
	}
}
