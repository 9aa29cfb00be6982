
/// <summary>
/// Csv: ItemModel. The asset of an item model; rows sharing an asset share one pool (fid, the
/// first row's id; 0 in the table means the row itself).
/// </summary>
public class ECsvItemModel : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_asset;
	/// <summary>
	/// 资源
	/// </summary>
	public string asset { get { return m_asset; } }
	private uint m_fid;
	/// <summary>
	/// 资源池ID
	/// </summary>
	public uint fid { get { return m_fid != 0 ? m_fid : m_id; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "asset": m_asset = ECsvBase.ToString(obj); break;
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
				case "id": return new ECsvData(m_id);
				case "asset": return new ECsvData(m_asset);
				default: return null;
			}
		}
	}
}
