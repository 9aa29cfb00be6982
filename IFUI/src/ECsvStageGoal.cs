/*
 * Holds one row of a stage goal table with unsigned integer columns and one attr column parsed
 * into LitJson data. SetField fills the columns by name, and the indexer returns them by name as
 * ECsvData.
 */
using System.Security.Cryptography;


using UnityEngine;

public class ECsvStageGoal : ECsvBase {

	//------------------ 数据列 Start-----------------------
	private uint m_id;
	private uint m_career;
	private uint m_type;
	private uint m_value;
	private uint m_stone;
	/// <summary>
	/// Stays null until an attr column is set through ToJsonData, so callers should check it before
	/// indexing into the JSON.
	/// </summary>
	private LitJson.JsonData m_attr;

  //------------------ 数据列 End-----------------------

    public override uint id {
        get { return m_id; }
    }

	///<summary>
	///流派
	///</summary>
	public uint career {
		get { return m_career; }
	}

	///<summary>
	///类型
	///</summary>
	public uint type {
		get { return m_type; }
	}

	///<summary>
	///数值
	///</summary>
	public uint value {
		get { return m_value; }
	}

	///<summary>
	///奖章
	///</summary>
	public uint stone {
		get { return m_stone; }
	}

	///<summary>
	///属性星级参数
	///</summary>
	public LitJson.JsonData attr {
		get { return m_attr; }
	}

    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
    		// Every numeric column here is read with ToUInt32, and attr is the only column
    		// converted to JSON; unknown names are ignored.
    		switch (field) {
    		case "id":
    			m_id = ToUInt32(obj);
    			break;
    		case "career":
    			m_career = ToUInt32(obj);
    			break;
    		case "type":
    			m_type = ToUInt32(obj);
    			break;
    		case "value":
    			m_value = ToUInt32(obj);
    			break;
    		case "stone":
    			m_stone = ToUInt32(obj);
    			break;
    		case "attr":
    			m_attr = ToJsonData(obj);
    			break;
    		}
	}	

    /// <summary>
    /// 从该条记录里按key查找内容
    /// </summary>
    /// <param name="key">字段名称</param>
    public override ECsvData this[string key] {
    		get {
    			switch (key) {
    			case "id":
    				return new ECsvData(m_id);
    			case "career":
    				return new ECsvData(m_career);
    			case "type":
    				return new ECsvData(m_type);
    			case "value":
    				return new ECsvData(m_value);
    			case "stone":
    				return new ECsvData(m_stone);
    			case "attr":
    				return new ECsvData(m_attr);
    			}
    			// Keys outside the six column names return null.
    			return null;
    		}
    	}
}
