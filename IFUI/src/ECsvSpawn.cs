/*
 * Holds one row of a spawn table whose list columns are converted into arrays of ids or of
 * ECsvCenter values, alongside three drop groups, each paired with an int column named pro_.
 * SetField fills the columns by name, and the indexer reads them back by name wrapped in ECsvData.
 */
using System.Security.Cryptography;


using UnityEngine;

public class ECsvSpawn : ECsvBase {

	//------------------ 数据列 Start-----------------------
	private uint m_id;
	/// <summary>
	/// Array columns stay null until SetField assigns them, so a row missing a column leaves its
	/// property null rather than empty.
	/// </summary>
	private uint[] m_monster;
	private int m_reward_time;
	private ECsvCenter[] m_born_center;
	private uint[] m_drop_id_com;
	private int m_pro_com;
	private uint[] m_drop_id_elite;
	private int m_pro_elite;
	private uint[] m_drop_id_boss;
	private int m_pro_boss;

  //------------------ 数据列 End-----------------------

    public override uint id {
        get { return m_id; }
    }

	///<summary>
	///当前波次ID
	///</summary>
	public uint[] monster {
		// Returns the stored array itself, so a caller that writes into it changes this record for
		// every later reader.
		get { return m_monster; }
	}

	///<summary>
	///通关时间
	///</summary>
	public int reward_time {
		get { return m_reward_time; }
	}

	///<summary>
	///怪物刷新中心点
	///</summary>
	public ECsvCenter[] born_center {
		get { return m_born_center; }
	}

	///<summary>
	///掉落组1
	///</summary>
	public uint[] drop_id_com {
		get { return m_drop_id_com; }
	}

	///<summary>
	///掉落组1的概率
	///</summary>
	public int pro_com {
		get { return m_pro_com; }
	}

	///<summary>
	///掉落组2
	///</summary>
	public uint[] drop_id_elite {
		get { return m_drop_id_elite; }
	}

	///<summary>
	///掉落组2的概率
	///</summary>
	public int pro_elite {
		get { return m_pro_elite; }
	}

	///<summary>
	///掉落组3
	///</summary>
	public uint[] drop_id_boss {
		get { return m_drop_id_boss; }
	}

	///<summary>
	///掉落组3的概率
	///</summary>
	public int pro_boss {
		get { return m_pro_boss; }
	}

    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
    		// Array columns go through ToArray_UInt32, or ToArray_ECsvCenter for born_center,
    		// while scalar columns use the single-value converters. Names with no case, null
    		// included, are ignored.
    		switch (field) {
    		case "id":
    			m_id = ToUInt32(obj);
    			break;
    		case "monster":
    			m_monster = ToArray_UInt32(obj);
    			break;
    		case "reward_time":
    			m_reward_time = ToInt32(obj);
    			break;
    		case "born_center":
    			m_born_center = ToArray_ECsvCenter(obj);
    			break;
    		case "drop_id_com":
    			m_drop_id_com = ToArray_UInt32(obj);
    			break;
    		case "pro_com":
    			m_pro_com = ToInt32(obj);
    			break;
    		case "drop_id_elite":
    			m_drop_id_elite = ToArray_UInt32(obj);
    			break;
    		case "pro_elite":
    			m_pro_elite = ToInt32(obj);
    			break;
    		case "drop_id_boss":
    			m_drop_id_boss = ToArray_UInt32(obj);
    			break;
    		case "pro_boss":
    			m_pro_boss = ToInt32(obj);
    			break;
    		}
	}	

    /// <summary>
    /// 从该条记录里按key查找内容
    /// </summary>
    /// <param name="key">字段名称</param>
    public override ECsvData this[string key] {
    		get {
    			// Array fields are handed to ECsvData as they are, and a key with no case returns
    			// null instead of an empty value.
    			switch (key) {
    			case "id":
    				return new ECsvData(m_id);
    			case "monster":
    				return new ECsvData(m_monster);
    			case "reward_time":
    				return new ECsvData(m_reward_time);
    			case "born_center":
    				return new ECsvData(m_born_center);
    			case "drop_id_com":
    				return new ECsvData(m_drop_id_com);
    			case "pro_com":
    				return new ECsvData(m_pro_com);
    			case "drop_id_elite":
    				return new ECsvData(m_drop_id_elite);
    			case "pro_elite":
    				return new ECsvData(m_pro_elite);
    			case "drop_id_boss":
    				return new ECsvData(m_drop_id_boss);
    			case "pro_boss":
    				return new ECsvData(m_pro_boss);
    			}
    			return null;
    		}
    	}
}
