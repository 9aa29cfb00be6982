/*
 * Holds one row of a talent table with a title, an icon number, a job, a maximum level and a
 * description. SetField fills the columns by exact name, and the indexer returns them by name
 * inside ECsvData, with null for unknown keys.
 */
using System.Security.Cryptography;


using UnityEngine;

public class ECsvTalent : ECsvBase {

	//------------------ 数据列 Start-----------------------
	private uint m_id;
	private string m_title;
	private int m_ico;
	private int m_job;
	/// <summary>
	/// Stays 0 until the lvMax column is set, so a row missing that column reports a maximum of 0.
	/// </summary>
	private int m_lvMax;
	private string m_desc;

  //------------------ 数据列 End-----------------------

    public override uint id {
        get { return m_id; }
    }

	///<summary>
	///名称
	///</summary>
	public string title {
		get { return m_title; }
	}

	///<summary>
	///图标
	///</summary>
	public int ico {
		get { return m_ico; }
	}

	///<summary>
	///英雄流派
	///</summary>
	public int job {
		get { return m_job; }
	}

	///<summary>
	///最大晋升等级
	///</summary>
	public int lvMax {
		get { return m_lvMax; }
	}

	///<summary>
	///文字描述
	///</summary>
	public string desc {
		get { return m_desc; }
	}

    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
    		// Only these six names are recognised; a misspelled or differently cased column leaves
    		// its field at the default.
    		switch (field) {
    		case "id":
    			m_id = ToUInt32(obj);
    			break;
    		case "title":
    			m_title = ToString(obj);
    			break;
    		case "ico":
    			m_ico = ToInt32(obj);
    			break;
    		case "job":
    			m_job = ToInt32(obj);
    			break;
    		case "lvMax":
    			m_lvMax = ToInt32(obj);
    			break;
    		case "desc":
    			m_desc = ToString(obj);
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
    			case "title":
    				return new ECsvData(m_title);
    			case "ico":
    				return new ECsvData(m_ico);
    			case "job":
    				return new ECsvData(m_job);
    			case "lvMax":
    				return new ECsvData(m_lvMax);
    			case "desc":
    				return new ECsvData(m_desc);
    			}
    			return null;
    		}
    	}
}
