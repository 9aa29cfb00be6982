/*
 * Holds one row of the ActorModel table: a model's type, offset, asset path, material name,
 * download level and four preload id lists. It also adds a derived fid that is shared by rows
 * pointing at the same asset. The fid getter is lazy: while its value is 0, it runs the static
 * InitFid, which scans every ActorModel row held by MCsv and sets fid on all of them in one pass.
 * InitFid therefore needs the whole table to be loaded into MCsv before any fid is read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Csv: ActorModel
/// </summary>
public class ECsvActorModel : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private EAvatar.Type m_type;
	public EAvatar.Type type { get { return m_type; } }
	private int m_kind;
	public int kind { get { return m_kind; } }
	private Vector3 m_offset;
	/// <summary>
	/// 模型偏移
	/// </summary>
	public Vector3 offset { get { return m_offset; } }
	private string m_asset;
	/// <summary>
	/// 路径
	/// </summary>
	public string asset { get { return m_asset; } }
	private string m_material;
	/// <summary>
	/// 材质名
	/// </summary>
	public string material { get { return m_material; } }
	private uint m_downloadLevel;
	/// <summary>
	/// 下载等级
	/// </summary>
	public uint downloadLevel { get { return m_downloadLevel; } }
	private uint[] m_level0;
	/// <summary>
	/// 等级0预加载
	/// </summary>
	public uint[] level0 { get { return m_level0; } }
	private uint[] m_level1;
	/// <summary>
	/// 等级1预加载
	/// </summary>
	public uint[] level1 { get { return m_level1; } }
	private uint[] m_level2;
	/// <summary>
	/// 等级2预加载
	/// </summary>
	public uint[] level2 { get { return m_level2; } }
	private uint[] m_level3;
	/// <summary>
	/// 等级3预加载
	/// </summary>
	public uint[] level3 { get { return m_level3; } }
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "type": m_type = ECsvBase.ToEnum<EAvatar.Type>(obj); break;
			case "kind": m_kind = ECsvBase.ToInt32(obj); break;
			case "offset": m_offset = ECsvBase.ToVector3(obj); break;
			case "asset": m_asset = ECsvBase.ToString(obj); break;
			case "material": m_material = ECsvBase.ToString(obj); break;
			case "downloadLevel": m_downloadLevel = ECsvBase.ToUInt32(obj); break;
			case "level0": m_level0 = ECsvBase.ToArray_UInt32(obj); break;
			case "level1": m_level1 = ECsvBase.ToArray_UInt32(obj); break;
			case "level2": m_level2 = ECsvBase.ToArray_UInt32(obj); break;
			case "level3": m_level3 = ECsvBase.ToArray_UInt32(obj); break;
		}
	}
	public override void SetFieldArray(string field, List<object> objs)
	{
		switch (field)
		{
		}
	}
	public override void SetFieldDict(string field, List<object> keys, List<object> values)
	{
		switch (field)
		{
		}
	}
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "id": return new ECsvData(m_id);
                case "type": return new ECsvData(m_type);
                case "kind": return new ECsvData(m_kind);
                case "offset": return new ECsvData(m_offset);
                case "asset": return new ECsvData(m_asset);
                case "material": return new ECsvData(m_material);
                case "downloadLevel": return new ECsvData(m_downloadLevel);
                case "level0": return new ECsvData(m_level0);
                case "level1": return new ECsvData(m_level1);
                case "level2": return new ECsvData(m_level2);
                case "level3": return new ECsvData(m_level3);
				default: return null;
			}
		}
	}

	/// <summary>
	/// Zero means not yet computed; the getter treats it as the signal to rebuild fid for the
	/// entire table.
	/// </summary>
	private uint m_fid;

	/// <summary>
	/// 唯一标识id. 如果相同路径asset多id,取material空的
	/// </summary>
	public uint fid
	{
		get
		{
			if (m_fid == 0)
			{
				InitFid();
			}
			return m_fid;
		}
		private set
		{
			m_fid = value;
		}
	}

	// 根据asset初始化fid数据
	private static void InitFid() 
	{ 
		// For each asset path, fid becomes the id of the first row, in dictionary order, whose
		// material is null or empty. Example: rows 5 (asset a, material m1) and 6 (asset a, empty
		// material) both get fid 6.
		uint fid;
		List<string> materials;
		Dictionary<string, uint> material_dic = new Dictionary<string, uint>();
		Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
		Dictionary<uint, ECsvBase> csv = LSingleton<MCsv>.Instance.GetDict<ECsvActorModel>();
		// The first pass records that base row for each asset and collects each asset's material
		// names so it can log a repeated asset and material pair; a null asset would make these
		// dictionary lookups throw.
		foreach (ECsvBase b in csv.Values)
		{
			ECsvActorModel act = (ECsvActorModel)b;
			
			// MATERIAL,检查重复
			if (!material_dic.ContainsKey(act.asset))
			{
				if (string.IsNullOrEmpty(act.m_material))
				{
					material_dic[act.asset] = act.id;
				}
			}

			if (!dic.TryGetValue(act.asset, out materials))
			{
				dic[act.asset] = materials = new List<string>();
			}

			if (materials.Contains(act.m_material))
			{
				LUtil.LogError("ECsvActorModel duplicate asset:" + act.id);
			}
			else
			{
				materials.Add(act.m_material);
			}
			dic[act.asset] = materials;
		}


		// The second pass writes fid on every row. A row whose asset has no empty-material entry
		// is logged as missing and keeps fid 0, so reading its fid runs the full scan again.
		foreach (ECsvBase b in csv.Values)
		{
			ECsvActorModel act = (ECsvActorModel)b;
			if (material_dic.TryGetValue(act.asset, out fid))
			{
				act.fid = fid;
			}
			else
			{
				LUtil.LogError("ECsvActorModel missing asset:" + act.id);
			}
		}
	}
}
