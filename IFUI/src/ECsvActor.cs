/*
 * Holds one row of the Actor table: combat stats, AI ids, skill and effect id lists, sound ids and
 * display data. Loading runs column by column through SetField, which picks a converter for each
 * column: ToUInt32 for the unsigned stats, ToInt32 for signed values, ToEnum for rank and job,
 * ToArray_UInt32 for id lists, ToDictionary_UInt32_UInt32 for skill and ToArray_Vector3 for
 * bossBar. The string indexer exposes every stored field under the same column name, so SetField
 * and the indexer must gain or lose a case together when a column changes.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Csv: Actor
/// </summary>
public class ECsvActor : ECsvBase
{
	/// <summary>
	/// id is the row key, exposed through the id property overridden from ECsvBase.
	/// </summary>
	private uint m_id;
	/// <summary>
	/// ID
	/// </summary>
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 称号
	/// </summary>
	public string title { get { return m_title; } }
	private int m_ico;
	/// <summary>
	/// 图标
	/// </summary>
	public int ico { get { return m_ico; } }
	private int m_soul_bk;
	/// <summary>
	/// 结界外
	/// </summary>
	public int soul_bk { get { return m_soul_bk; } }
	private int m_soul_show;
	/// <summary>
	/// 结界显示
	/// </summary>
	public int soul_show { get { return m_soul_show; } }
	private int m_soul_front;
	/// <summary>
	/// 结界内
	/// </summary>
	public int soul_front { get { return m_soul_front; } }
	/// <summary>
	/// Rank and job are typed enums filled by ToEnum, so each cell must map to a member of
	/// ActorRank or CareerType in whatever way ECsvBase.ToEnum performs that mapping.
	/// </summary>
	private ActorRank m_rank;
	/// <summary>
	/// 等级
	/// </summary>
	public ActorRank rank { get { return m_rank; } }
	private CareerType m_job;
	/// <summary>
	/// 职业
	/// </summary>
	public CareerType job { get { return m_job; } }
	private uint m_level;
	/// <summary>
	/// 角色等级
	/// </summary>
	public uint level { get { return m_level; } }
	/// <summary>
	/// The stat block from hp down to speed is all uint, so each of these values is zero or
	/// positive; a stat that needs a negative value cannot be stored here.
	/// </summary>
	private uint m_hp;
	/// <summary>
	/// 生命上限
	/// </summary>
	public uint hp { get { return m_hp; } }
	private uint m_mp;
	/// <summary>
	/// 魔力值上限
	/// </summary>
	public uint mp { get { return m_mp; } }
	private uint m_sp;
	/// <summary>
	/// 耐力上限
	/// </summary>
	public uint sp { get { return m_sp; } }
	private uint m_patk;
	/// <summary>
	/// 物理攻击
	/// </summary>
	public uint patk { get { return m_patk; } }
	private uint m_pdef;
	/// <summary>
	/// 物理防御
	/// </summary>
	public uint pdef { get { return m_pdef; } }
	private uint m_matk;
	/// <summary>
	/// 魔法攻击
	/// </summary>
	public uint matk { get { return m_matk; } }
	private uint m_mdef;
	/// <summary>
	/// 魔法防御
	/// </summary>
	public uint mdef { get { return m_mdef; } }
	private uint m_crit;
	/// <summary>
	/// 物理爆击
	/// </summary>
	public uint crit { get { return m_crit; } }
	private uint m_parry;
	/// <summary>
	/// 物理格挡
	/// </summary>
	public uint parry { get { return m_parry; } }
	private uint m_weakdef;
	/// <summary>
	/// 各属性弱化防御
	/// </summary>
	public uint weakdef { get { return m_weakdef; } }
	private uint m_weakatk;
	/// <summary>
	/// 各属性弱化攻击
	/// </summary>
	public uint weakatk { get { return m_weakatk; } }
	private uint m_hit;
	/// <summary>
	/// 命中
	/// </summary>
	public uint hit { get { return m_hit; } }
	private uint m_dodge;
	/// <summary>
	/// 闪避
	/// </summary>
	public uint dodge { get { return m_dodge; } }
	private uint m_natureatk;
	/// <summary>
	/// 自然攻击
	/// </summary>
	public uint natureatk { get { return m_natureatk; } }
	private uint m_naturedef;
	/// <summary>
	/// 自然防御
	/// </summary>
	public uint naturedef { get { return m_naturedef; } }
	private uint m_holyatk;
	/// <summary>
	/// 神圣攻击
	/// </summary>
	public uint holyatk { get { return m_holyatk; } }
	private uint m_holydef;
	/// <summary>
	/// 神圣防御
	/// </summary>
	public uint holydef { get { return m_holydef; } }
	private uint m_darkatk;
	/// <summary>
	/// 黑暗攻击
	/// </summary>
	public uint darkatk { get { return m_darkatk; } }
	private uint m_darkdef;
	/// <summary>
	/// 黑暗防御
	/// </summary>
	public uint darkdef { get { return m_darkdef; } }
	private uint m_speed;
	/// <summary>
	/// 速度
	/// </summary>
	public uint speed { get { return m_speed; } }
	/// <summary>
	/// aiId and aiDefenseId are read from their own columns, and neither falls back to the other in
	/// this class.
	/// </summary>
	private uint m_aiId;
	/// <summary>
	/// AIID
	/// </summary>
	public uint aiId { get { return m_aiId; } }
	private uint m_aiDefenseId;
	/// <summary>
	/// AIDefenseID
	/// </summary>
	public uint aiDefenseId { get { return m_aiDefenseId; } }
	/// <summary>
	/// attack, bornBuff, dieSkill and bornFx are id lists parsed by ToArray_UInt32. Each stays null
	/// if SetField never receives its column, so a row missing that column has a null list rather
	/// than an empty array.
	/// </summary>
	private uint[] m_attack;
	/// <summary>
	/// 普通攻击
	/// </summary>
	public uint[] attack { get { return m_attack; } }
	/// <summary>
	/// The skill column becomes a uint-to-uint dictionary built by ToDictionary_UInt32_UInt32; like
	/// the arrays, it stays null if the column never arrives.
	/// </summary>
	private Dictionary<uint, uint> m_skill;
	/// <summary>
	/// 技能ID
	/// </summary>
	public Dictionary<uint, uint> skill { get { return m_skill; } }
	private uint[] m_bornBuff;
	/// <summary>
	/// 出生Buff
	/// </summary>
	public uint[] bornBuff { get { return m_bornBuff; } }
	private uint[] m_dieSkill;
	/// <summary>
	/// 死亡技能
	/// </summary>
	public uint[] dieSkill { get { return m_dieSkill; } }
	private int m_drop_type;
	/// <summary>
	/// 掉落类别
	/// </summary>
	public int drop_type { get { return m_drop_type; } }
	private uint[] m_bornFx;
	/// <summary>
	/// 出生特效
	/// </summary>
	public uint[] bornFx { get { return m_bornFx; } }
	private uint m_avatar;
	/// <summary>
	/// 造型
	/// </summary>
	public uint avatar { get { return m_avatar; } }
	/// <summary>
	/// hitCv and dieCv are read with ToInt32, unlike the unsigned stat block, so the table can give
	/// them negative values.
	/// </summary>
	private int m_hitCv;
	/// <summary>
	/// 受击声
	/// </summary>
	public int hitCv { get { return m_hitCv; } }
	private int m_dieCv;
	/// <summary>
	/// 死亡声
	/// </summary>
	public int dieCv { get { return m_dieCv; } }
	private string m_desc;
	/// <summary>
	/// 描述
	/// </summary>
	public string desc { get { return m_desc; } }
	/// <summary>
	/// cut_coin and cut_max are signed ints, so the table can hold negative amounts in them.
	/// </summary>
	private int m_cut_coin;
	/// <summary>
	/// 断线话费
	/// </summary>
	public int cut_coin { get { return m_cut_coin; } }
	private int m_cut_max;
	/// <summary>
	/// 最大补偿
	/// </summary>
	public int cut_max { get { return m_cut_max; } }
	/// <summary>
	/// bossBar is a list of Vector3 values parsed by ToArray_Vector3; the class stores it as given,
	/// without checking how many entries a row has.
	/// </summary>
	private Vector3[] m_bossBar;
	/// <summary>
	/// 通缉令形象
	/// </summary>
	public Vector3[] bossBar { get { return m_bossBar; } }
	/// <summary>
	/// Each case converts one raw cell and assigns it to its own field, so call order does not
	/// matter; a repeated column name overwrites the earlier value.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "title": m_title = ECsvBase.ToString(obj); break;
			case "ico": m_ico = ECsvBase.ToInt32(obj); break;
			case "soul_bk": m_soul_bk = ECsvBase.ToInt32(obj); break;
			case "soul_show": m_soul_show = ECsvBase.ToInt32(obj); break;
			case "soul_front": m_soul_front = ECsvBase.ToInt32(obj); break;
			case "rank": m_rank = ECsvBase.ToEnum<ActorRank>(obj); break;
			case "job": m_job = ECsvBase.ToEnum<CareerType>(obj); break;
			case "level": m_level = ECsvBase.ToUInt32(obj); break;
			case "hp": m_hp = ECsvBase.ToUInt32(obj); break;
			case "mp": m_mp = ECsvBase.ToUInt32(obj); break;
			case "sp": m_sp = ECsvBase.ToUInt32(obj); break;
			case "patk": m_patk = ECsvBase.ToUInt32(obj); break;
			case "pdef": m_pdef = ECsvBase.ToUInt32(obj); break;
			case "matk": m_matk = ECsvBase.ToUInt32(obj); break;
			case "mdef": m_mdef = ECsvBase.ToUInt32(obj); break;
			case "crit": m_crit = ECsvBase.ToUInt32(obj); break;
			case "parry": m_parry = ECsvBase.ToUInt32(obj); break;
			case "weakdef": m_weakdef = ECsvBase.ToUInt32(obj); break;
			case "weakatk": m_weakatk = ECsvBase.ToUInt32(obj); break;
			case "hit": m_hit = ECsvBase.ToUInt32(obj); break;
			case "dodge": m_dodge = ECsvBase.ToUInt32(obj); break;
			case "natureatk": m_natureatk = ECsvBase.ToUInt32(obj); break;
			case "naturedef": m_naturedef = ECsvBase.ToUInt32(obj); break;
			case "holyatk": m_holyatk = ECsvBase.ToUInt32(obj); break;
			case "holydef": m_holydef = ECsvBase.ToUInt32(obj); break;
			case "darkatk": m_darkatk = ECsvBase.ToUInt32(obj); break;
			case "darkdef": m_darkdef = ECsvBase.ToUInt32(obj); break;
			case "speed": m_speed = ECsvBase.ToUInt32(obj); break;
			case "aiId": m_aiId = ECsvBase.ToUInt32(obj); break;
			case "aiDefenseId": m_aiDefenseId = ECsvBase.ToUInt32(obj); break;
			case "attack": m_attack = ECsvBase.ToArray_UInt32(obj); break;
			case "skill": m_skill = ECsvBase.ToDictionary_UInt32_UInt32(obj); break;
			case "bornBuff": m_bornBuff = ECsvBase.ToArray_UInt32(obj); break;
			case "dieSkill": m_dieSkill = ECsvBase.ToArray_UInt32(obj); break;
			case "drop_type": m_drop_type = ECsvBase.ToInt32(obj); break;
			case "bornFx": m_bornFx = ECsvBase.ToArray_UInt32(obj); break;
			case "avatar": m_avatar = ECsvBase.ToUInt32(obj); break;
			case "hitCv": m_hitCv = ECsvBase.ToInt32(obj); break;
			case "dieCv": m_dieCv = ECsvBase.ToInt32(obj); break;
			case "desc": m_desc = ECsvBase.ToString(obj); break;
			case "cut_coin": m_cut_coin = ECsvBase.ToInt32(obj); break;
			case "cut_max": m_cut_max = ECsvBase.ToInt32(obj); break;
			case "bossBar": m_bossBar = ECsvBase.ToArray_Vector3(obj); break;
		}
	}
	/// <summary>
	/// This switch has no cases, so every field handed to SetFieldArray is ignored; this table's
	/// list columns are converted inside SetField by ToArray_UInt32, ToArray_Vector3 and
	/// ToDictionary_UInt32_UInt32.
	/// </summary>
	public override void SetFieldArray(string field, List<object> objs)
	{
		switch (field)
		{
		}
	}
	/// <summary>
	/// This switch is also empty: any key and value lists passed here are dropped, and skill gets
	/// its dictionary only through SetField.
	/// </summary>
	public override void SetFieldDict(string field, List<object> keys, List<object> values)
	{
		switch (field)
		{
		}
	}
	/// <summary>
	/// Builds a new ECsvData on every call from the field named by key; any key not listed,
	/// including a spelling that differs from the SetField cases, yields null.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "id": return new ECsvData(m_id);
                case "title": return new ECsvData(m_title);
                case "ico": return new ECsvData(m_ico);
                case "soul_bk": return new ECsvData(m_soul_bk);
                case "soul_show": return new ECsvData(m_soul_show);
                case "soul_front": return new ECsvData(m_soul_front);
                case "rank": return new ECsvData(m_rank);
                case "job": return new ECsvData(m_job);
                case "level": return new ECsvData(m_level);
                case "hp": return new ECsvData(m_hp);
                case "mp": return new ECsvData(m_mp);
                case "sp": return new ECsvData(m_sp);
                case "patk": return new ECsvData(m_patk);
                case "pdef": return new ECsvData(m_pdef);
                case "matk": return new ECsvData(m_matk);
                case "mdef": return new ECsvData(m_mdef);
                case "crit": return new ECsvData(m_crit);
                case "parry": return new ECsvData(m_parry);
                case "weakdef": return new ECsvData(m_weakdef);
                case "weakatk": return new ECsvData(m_weakatk);
                case "hit": return new ECsvData(m_hit);
                case "dodge": return new ECsvData(m_dodge);
                case "natureatk": return new ECsvData(m_natureatk);
                case "naturedef": return new ECsvData(m_naturedef);
                case "holyatk": return new ECsvData(m_holyatk);
                case "holydef": return new ECsvData(m_holydef);
                case "darkatk": return new ECsvData(m_darkatk);
                case "darkdef": return new ECsvData(m_darkdef);
                case "speed": return new ECsvData(m_speed);
                case "aiId": return new ECsvData(m_aiId);
                case "aiDefenseId": return new ECsvData(m_aiDefenseId);
                // These reference fields are passed to a new ECsvData even when they are null, so
                // the indexer still returns an object; only an unknown key makes it return null.
                case "attack": return new ECsvData(m_attack);
                case "skill": return new ECsvData(m_skill);
                case "bornBuff": return new ECsvData(m_bornBuff);
                case "dieSkill": return new ECsvData(m_dieSkill);
                case "drop_type": return new ECsvData(m_drop_type);
                case "bornFx": return new ECsvData(m_bornFx);
                case "avatar": return new ECsvData(m_avatar);
                case "hitCv": return new ECsvData(m_hitCv);
                case "dieCv": return new ECsvData(m_dieCv);
                case "desc": return new ECsvData(m_desc);
                case "cut_coin": return new ECsvData(m_cut_coin);
                case "cut_max": return new ECsvData(m_cut_max);
                case "bossBar": return new ECsvData(m_bossBar);
				default: return null;
			}
		}
	}
}
