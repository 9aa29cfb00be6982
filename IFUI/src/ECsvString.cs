/*
 * Holds one row of a string table keyed by the text sid instead of a numeric id, with the text
 * value and an integer id beside it. SetField fills the columns by name, and the indexer reads
 * them back as ECsvData.
 */
using System.Security.Cryptography;


using UnityEngine;

public class ECsvString : ECsvBase {

	//------------------ 数据列 Start-----------------------
	private string m_sid;
	private string m_value;
	private int m_intId;

  //------------------ 数据列 End-----------------------

    public override string sid {
        // This row overrides sid rather than id, and sid stays null until the sid column is set.
        get { return m_sid; }
    }

	///<summary>
	///文字
	///</summary>
	public string value {
		get { return m_value; }
	}

	///<summary>
	///整数ID
	///</summary>
	public int intId {
		get { return m_intId; }
	}

    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
    		switch (field) {
    		case "sid":
    			m_sid = ToString(obj);
    			break;
    		case "value":
    			m_value = ToString(obj);
    			break;
    		case "intId":
    			m_intId = ToInt32(obj);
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
    			case "sid":
    				return new ECsvData(m_sid);
    			case "value":
    				return new ECsvData(m_value);
    			case "intId":
    				return new ECsvData(m_intId);
    			}
    			return null;
    		}
    	}
}
