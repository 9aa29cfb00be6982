/*
 * Lays out buttons as a horizontal carousel inside a soft-clipped panel, with one centred item at
 * an enlarged scale and the rest at scale 1 on either side. Call order: the constructor builds the
 * panel, AddItem positions each button, then AddDone adds the collider and press/drag events and
 * centres the first item. While the panel is pressed, drag deltas accumulate. On release, a small
 * total counts as a tap that is forwarded to the child under the pointer, and a larger one moves
 * the centre by one item. DoDrag tweens every button to its place and reports the centred button
 * to the callback.
 */
using System.Collections.Generic;
using UnityEngine;
using IFUI;

public class UIDragItem
{
	public GameObject ItemBase;
	List<IFUI.FUIButton> buttons;
	public delegate void OnDragItem(IFUI.FUIButton itemButton);

	private OnDragItem mCurrentItemCall;
	/// <summary>
	/// A total drag below 5 on both axes is treated as a tap when the press ends.
	/// </summary>
	const float dragThreshold = 5;
	const float dragMax = 300;
	/// <summary>
	/// Drag movement summed since the current press began.
	/// </summary>
	private Vector2 lastDelta = Vector2.zero;
	private bool isStart = false;
	private int button_count = 0;
	/// <summary>
	/// Width of the first item times CurrentScal; DoDrag uses it to space neighbours around the
	/// centred item.
	/// </summary>
	private float currentScalX = 0;
	/// <summary>
	/// Index of the centred button.
	/// </summary>
	private int lastDragIndex = 0;
	private float oneSetp = 0.2f;
	//current scal
	private float CurrentScal = 0;
	//space offset
	private float Offset = 0;
	private Vector3 nextPos;
	private Vector3 ColliderScal;
	//只有item会被设置，，所以参数点击的item不是其他的item
	void OnItemPress(object obj, object arg, object isPress)
	{
		// arg is the index AddItem registered for this button, so tapping an item centres it.
		lastDragIndex = (int)arg;
		DoDrag();
	}
	/// <summary>
	/// Adds the done.
	/// </summary>
	public void AddDone(bool isInitCurrent ,int initCurrent = 0)
	{
		// Must run after every AddItem call, because the count is captured here and DoDrag only
		// lays out that many buttons.
		button_count = buttons.Count;
		BoxCollider boxCollider =IFUI.FUITool.AddCollider(ItemBase);
		boxCollider.size = ColliderScal;
		var center = boxCollider.center;
		var basePos = ItemBase.transform.localPosition;
		center.x = basePos.x;
		center.y = basePos.y;
		boxCollider.center = center;
		IFUI.FUITool.AddEvent(ItemBase,FEventType.OnPress,OnPress);
		IFUI.FUITool.AddEvent(ItemBase,FEventType.OnDrag,OnDrag);
		lastDragIndex = 0;
		if(isInitCurrent)
		{
			// Picks the middle item, for example index 2 of 5 or index 1 of 4.
			lastDragIndex = (button_count-1)/2;
		}else
		{
			lastDragIndex = initCurrent;
		}
		DoDrag();
	}

	/// <summary>
	/// Places the button to the right of the previous one and returns its index, which is also its
	/// click argument.
	/// </summary>
	public int AddItem(IFUI.FUIButton Oneitem)
	{
		int count = buttons.Count;
		Oneitem.AddEvent(IFUI.FEventType.OnClick,OnItemPress,count);
		if(count==0)
		{
			Oneitem.transform.localPosition = Vector3.zero;
			Oneitem.transform.localScale = new Vector3(CurrentScal,CurrentScal,1);
			currentScalX = Oneitem.LocalScal.x*CurrentScal;
			// Example: if LocalScal.x is 100, CurrentScal 1.2 and Offset 10, then currentScalX =
			// 120 and nextPos.x = 60 + 10*0.2 = 62. The next item of width 100 sits at 62 + 10 +
			// 50 = 122, and nextPos.x then becomes 172.
			nextPos.x = currentScalX/2;
			nextPos.x+=Offset*(CurrentScal-1);
		}else
		{
			nextPos.x+=Offset;
			float hhalfXscal = Oneitem.LocalScal.x/2;
			nextPos.x+=(hhalfXscal);
			Oneitem.transform.localPosition = nextPos;
			nextPos.x+=hhalfXscal;
		}
		
		buttons.Add(Oneitem);
		return count;
	}

	/// <summary>
	/// clipRange gives the panel's clip area, and its z and w also size the drag collider added in
	/// AddDone.
	/// </summary>
	public UIDragItem(GameObject parent,Vector3 localPos,Vector4 clipRange,float currentScal,float offset,float clipSoftness,OnDragItem currentChangeCallBack = null)
	{
		lastDragIndex = 0;
		ColliderScal = new Vector3(clipRange.z,clipRange.w,0);
		mCurrentItemCall = currentChangeCallBack;
		buttons = new List<FUIButton>();
		CurrentScal = currentScal;
		Offset = offset;
		nextPos = new Vector3(0,0,0);
		var im2 = IFUI.FUITool.GetAPanel(parent, "itemBase");
		ItemBase = im2.gameObject;
		ItemBase.transform.localPosition = localPos;
		im2.clipping = UIDrawCall.Clipping.SoftClip;
		im2.clipRange = clipRange;
		im2.clipSoftness = new Vector2(clipSoftness,0);
	}
	void OnPress(object obj, object arg, object isPress)
	{
		isStart = (bool)isPress;
		if(isStart)
		{
			lastDelta = Vector3.zero;
		}else
		{
			// Tap path: casts a ray from the mouse position through the UI camera and sends
			// OnClick only to colliders whose parent is the carousel panel.
			if(Mathf.Abs(lastDelta.x)<dragThreshold&&Mathf.Abs(lastDelta.y)<dragThreshold)
			{
				Ray ray = IFUI.FUITool.Camera.ScreenPointToRay(Input.mousePosition);
				int mask = IFUI.FUITool.Camera.cullingMask & (int)IFUI.FUITool.UICamera.eventReceiverMask;
				float dist = (IFUI.FUITool.UICamera.rangeDistance > 0f) ? IFUI.FUITool.UICamera.rangeDistance : IFUI.FUITool.Camera.farClipPlane - IFUI.FUITool.Camera.nearClipPlane;
				RaycastHit[] oneHit = Physics.RaycastAll(ray,dist,mask);
				foreach(RaycastHit hh in oneHit)
				{
					if(hh.collider!=null)
					{
						GameObject overGo = hh.collider.gameObject;;
						if(overGo!=null)
						{
							if(overGo.transform.parent == ItemBase.transform)
							{
								UICamera.Notify(overGo, "OnClick", null);
							}
						}
					}
				}
			}else
			{
				// Dragging right moves the centre to the previous item, dragging left to the next;
				// both stop at the ends.
				if(lastDelta.x>0)
				{
					if(lastDragIndex>0)
					{
						lastDragIndex--;
						DoDrag();
					}
				}else
				{
					if(lastDragIndex<button_count-1)
					{
						lastDragIndex++;
						DoDrag();
					}
				}
			}
		}
	}


	void OnDrag(object obj, object arg, object d)
	{
		if(isStart)
		{
			Vector2 delta = (Vector2)d;
			lastDelta += delta;
		}
	}

	/// <summary>
	/// The centred button tweens to the origin at CurrentScal. Neighbours are then placed outward
	/// from half its scaled width plus Offset*CurrentScal, each spaced by its own width and Offset.
	/// </summary>
	void DoDrag()
	{
		if(button_count>0)
		{
			FUIButton curretn = buttons[lastDragIndex];
			
			curretn.TweenPosition(Vector3.zero,oneSetp);
            curretn.TweenScale(new Vector3(CurrentScal,CurrentScal,1), oneSetp);

			Vector3 tem_pos = new Vector3(-currentScalX/2-Offset*CurrentScal,0,0);

			int left = lastDragIndex-1;
			while(left>=0)
			{
				FUIButton left_item = buttons[left];

				tem_pos.x -= left_item.LocalScal.x/2;
				left_item.TweenPosition(tem_pos,oneSetp);
                left_item.TweenScale(new Vector3(1,1,1),oneSetp);
				tem_pos.x -= left_item.LocalScal.x/2;
				tem_pos.x -=Offset;
				left--;
			}
			tem_pos.x = currentScalX/2+Offset*CurrentScal;
			int right = lastDragIndex+1;
			while(right<button_count)
			{
				FUIButton left_item = buttons[right];
				tem_pos.x+=left_item.LocalScal.x/2;
				left_item.TweenPosition(tem_pos,oneSetp);
                left_item.TweenScale(new Vector3(1,1,1),oneSetp);
				tem_pos.x+=left_item.LocalScal.x/2;
				tem_pos.x+=Offset;
				right++;
			}
			if(mCurrentItemCall!=null)
			{
				mCurrentItemCall(buttons[lastDragIndex]);
			}
		}
	}
	
}
