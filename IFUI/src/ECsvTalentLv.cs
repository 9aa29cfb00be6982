/*
 * Holds one row of a talent level table: a title and level, the requirements for that level, and
 * one attribute bonus. The requirements are a needed level, a spirit cost, a skill id and level,
 * and an item id and count; the bonus is an attribute id with its value. SetField fills the
 * columns by exact name, and the indexer reads them back by name as ECsvData.
 */
using System.Security.Cryptography;


using UnityEngine;

public class ECsvTalentLv : ECsvBase {

	//------------------ 数据列 Start-----------------------
	private uint m_id;
	private string m_title;
	private int m_level;
	/// <summary>
	/// All requirement and bonus columns are ints that stay 0 until set, so a column missing from
	/// the source reads as a zero requirement or a zero bonus.
	/// </summary>
	private int m_needLv;
	private int m_needSpirit;
	/// <summary>
	/// Requirements come in pairs of an id with a level or a count: needSkillId with needSkillLv,
	/// and needItemId with needItemNum. Each pair is read as two separate columns.
	/// </summary>
	private int m_needSkillId;
	private int m_needSkillLv;
	private int m_needItemId;
	private int m_needItemNum;
	/// <summary>
	/// addAttr names which attribute is raised and addAttrVal by how much. They are set
	/// independently, so a row may carry one without the other.
	/// </summary>
	private int m_addAttr;
	private int m_addAttrVal;
	private string m_desc;

  //------------------ 数据列 End-----------------------

    public override uint id {
        get { return m_id; }
    }

	///<summary>
	///晋升阶段标题
	///</summary>
	public string title {
		get { return m_title; }
	}

	///<summary>
	///晋升等阶数，计算战斗力时均使用等阶计算
	///</summary>
	public int level {
		get { return m_level; }
	}

	///<summary>
	///需求晋升
	///</summary>
	public int needLv {
		get { return m_needLv; }
	}

	///<summary>
	///需要花费的精魂
	///</summary>
	public int needSpirit {
		get { return m_needSpirit; }
	}

	///<summary>
	///需求技能ID
	///</summary>
	public int needSkillId {
		get { return m_needSkillId; }
	}

	///<summary>
	///需求技能等级
	///</summary>
	public int needSkillLv {
		get { return m_needSkillLv; }
	}

	///<summary>
	///需求道具ID
	///</summary>
	public int needItemId {
		get { return m_needItemId; }
	}

	///<summary>
	///需求道具数量
	///</summary>
	public int needItemNum {
		get { return m_needItemNum; }
	}

	///<summary>
	///加成属性
	///</summary>
	public int addAttr {
		get { return m_addAttr; }
	}

	///<summary>
	///加成值
	///</summary>
	public int addAttrVal {
		get { return m_addAttrVal; }
	}

	///<summary>
	///描述
	///</summary>
	public string desc {
		get { return m_desc; }
	}

    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
    		switch (field) {
    		case "id":
    			m_id = ToUInt32(obj);
    			break;
    		case "title":
    			m_title = ToString(obj);
    			break;
    		case "level":
    			m_level = ToInt32(obj);
    			break;
    		case "needLv":
    			m_needLv = ToInt32(obj);
    			break;
    		case "needSpirit":
    			m_needSpirit = ToInt32(obj);
    			break;
    		case "needSkillId":
    			m_needSkillId = ToInt32(obj);
    			break;
    		case "needSkillLv":
    			m_needSkillLv = ToInt32(obj);
    			break;
    		case "needItemId":
    			m_needItemId = ToInt32(obj);
    			break;
    		case "needItemNum":
    			m_needItemNum = ToInt32(obj);
    			break;
    		case "addAttr":
    			m_addAttr = ToInt32(obj);
    			break;
    		case "addAttrVal":
    			m_addAttrVal = ToInt32(obj);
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
    			case "level":
    				return new ECsvData(m_level);
    			case "needLv":
    				return new ECsvData(m_needLv);
    			case "needSpirit":
    				return new ECsvData(m_needSpirit);
    			case "needSkillId":
    				return new ECsvData(m_needSkillId);
    			case "needSkillLv":
    				return new ECsvData(m_needSkillLv);
    			case "needItemId":
    				return new ECsvData(m_needItemId);
    			case "needItemNum":
    				return new ECsvData(m_needItemNum);
    			case "addAttr":
    				return new ECsvData(m_addAttr);
    			case "addAttrVal":
    				return new ECsvData(m_addAttrVal);
    			case "desc":
    				return new ECsvData(m_desc);
    			}
    			// Any key outside these twelve column names returns null.
    			return null;
    		}
    	}
}
