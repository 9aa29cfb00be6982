/*
 * Holds one row of the ActorAvatar table: a model id, float sizing values for scale, size, UI
 * scale, width and height, and uint ids for the head, body, right hand, left hand and back pendant
 * slots. SetField fills the fields by column name and the indexer returns them under the same
 * names. The array and dictionary hooks handle no fields.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Csv: ActorAvatar
/// </summary>
public class ECsvActorAvatar : ECsvBase
{
	private uint m_id;
	public override uint id { get { return m_id; } }
	private string m_title;
	/// <summary>
	/// 称号
	/// </summary>
	public string title { get { return m_title; } }
	private uint m_model;
	/// <summary>
	/// 模型
	/// </summary>
	public uint model { get { return m_model; } }
	/// <summary>
	/// The five sizing fields are floats read with ToSingle; nothing here bounds them, so a zero or
	/// negative cell is stored as given.
	/// </summary>
	private float m_scale;
	/// <summary>
	/// 缩放
	/// </summary>
	public float scale { get { return m_scale; } }
	private float m_size;
	/// <summary>
	/// 尺寸
	/// </summary>
	public float size { get { return m_size; } }
	private float m_uiScale;
	/// <summary>
	/// ui界面缩放
	/// </summary>
	public float uiScale { get { return m_uiScale; } }
	private float m_width;
	/// <summary>
	/// 宽度
	/// </summary>
	public float width { get { return m_width; } }
	private float m_height;
	/// <summary>
	/// 高度
	/// </summary>
	public float height { get { return m_height; } }
	/// <summary>
	/// This class only stores the slot ids read by ToUInt32 and does not look them up anywhere.
	/// </summary>
	private uint m_head;
	/// <summary>
	/// 头
	/// </summary>
	public uint head { get { return m_head; } }
	private uint m_body;
	/// <summary>
	/// 身体
	/// </summary>
	public uint body { get { return m_body; } }
	private uint m_right;
	/// <summary>
	/// 右手
	/// </summary>
	public uint right { get { return m_right; } }
	private uint m_left;
	/// <summary>
	/// 左手
	/// </summary>
	public uint left { get { return m_left; } }
	private uint m_pendent;
	/// <summary>
	/// 背挂
	/// </summary>
	public uint pendent { get { return m_pendent; } }
	/// <summary>
	/// Unknown column names are skipped without error, leaving the matching field at zero or null.
	/// </summary>
	public override void SetField(string field, object obj)
	{
		switch (field)
		{
			case "id": m_id = ECsvBase.ToUInt32(obj); break;
			case "title": m_title = ECsvBase.ToString(obj); break;
			case "model": m_model = ECsvBase.ToUInt32(obj); break;
			case "scale": m_scale = ECsvBase.ToSingle(obj); break;
			case "size": m_size = ECsvBase.ToSingle(obj); break;
			case "uiScale": m_uiScale = ECsvBase.ToSingle(obj); break;
			case "width": m_width = ECsvBase.ToSingle(obj); break;
			case "height": m_height = ECsvBase.ToSingle(obj); break;
			case "head": m_head = ECsvBase.ToUInt32(obj); break;
			case "body": m_body = ECsvBase.ToUInt32(obj); break;
			case "right": m_right = ECsvBase.ToUInt32(obj); break;
			case "left": m_left = ECsvBase.ToUInt32(obj); break;
			case "pendent": m_pendent = ECsvBase.ToUInt32(obj); break;
		}
	}
	/// <summary>
	/// This switch is empty, so fields routed to the array hook are ignored and every column of
	/// this table must arrive through SetField.
	/// </summary>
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
	/// <summary>
	/// Returns a new ECsvData on each call, keyed by the SetField column names; an unknown key
	/// returns null.
	/// </summary>
	public override ECsvData this[string key]
	{
		get
		{
			switch (key)
			{
                case "id": return new ECsvData(m_id);
                case "title": return new ECsvData(m_title);
                case "model": return new ECsvData(m_model);
                case "scale": return new ECsvData(m_scale);
                case "size": return new ECsvData(m_size);
                case "uiScale": return new ECsvData(m_uiScale);
                case "width": return new ECsvData(m_width);
                case "height": return new ECsvData(m_height);
                case "head": return new ECsvData(m_head);
                case "body": return new ECsvData(m_body);
                case "right": return new ECsvData(m_right);
                case "left": return new ECsvData(m_left);
                case "pendent": return new ECsvData(m_pendent);
				default: return null;
			}
		}
	}
}
