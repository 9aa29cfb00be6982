/*
 * Builds a paged menu of function entries from the King Road function table, keeping rows with
 * anchor 1 sorted by their sort value and placing ten per page in two rows of five. Pages off
 * screen are parked 5000 units left or right, and the left/right buttons tween them into place.
 * While open, the main UI is hidden; destruction shows it again and resets the page. Clicking an
 * entry either shows a "not open" message or closes this menu and hands the function id to
 * UIMain.OnFuncPress. mEnterFrom, read during creation, limits which entries are clickable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIBattleEnterFan:IFUI.UISingleton<UIBattleEnterFan>
{
	
	/// <summary>
	/// Ten entries per page, laid out as two rows of five.
	/// </summary>
	const int mOnePageCount = 10;
	private CacheWidget mCache = null;//cache widget
	/// <summary>
	/// Index of the visible page. It is reset to 0 on destruction, so each opening starts on the
	/// first page.
	/// </summary>
	int mCurrentpage = 0;

	/// <summary>
	/// Widgets the page handlers need after creation; the whole set is dropped on destruction.
	/// </summary>
	class CacheWidget
	{
		public IFUI.FUIButton left_page_button = null;
		public IFUI.FUIButton right_page_button = null;
		
		public GameObject[] page_base = null;
	}
	protected override void BeforeDestoryUI ()
	{
		mCache = null;
		mCurrentpage = 0;
		// Shows the main UI again after OnCreateUI hid it.
		IFUI.MainSingleton<UIMain>.Instance.RealActive = true;
	}
	//标志从哪里进入这个界面
	public EnterFrom mEnterFrom = EnterFrom.BattleEnter;

	public enum EnterFrom
	{
		BattleEnter,
		MakeTeam,
	}


	/// <summary>
	/// In MakeTeam mode, only entries whose id equals one of these function values get a click
	/// handler.
	/// </summary>
	private static EFunction[] teamFunctionIds = new EFunction[]{EFunction.PurgatoryMap,EFunction.Team,EFunction.Guildwar};

	protected override void OnCreateUI ()
	{
		var main = IFUI.MainSingleton<UIMain>.Instance;
		main.RealActive = false;
		IFUI.FUI.SpriteWithId(Center,5009,UIWidget.Pivot.TopLeft,new IFUI.FVector4(1280,720,0,0));//title
		// Row 1 of the function table supplies the title. Without it the UI closes itself before
		// building anything else.
		var func = LSingleton<MCsv>.Instance.Get<ECsvFunction>(1u, true);
		if(func==null)
		{
			DestoryUI();
			return;
		}
		IFUI.FUI.Label(Center,func.title,12102315,UIWidget.Pivot.TopLeft,new IFUI.FVector2(0,322));

		IFUI.FUIButton close = IFUI.FUI.OneSpriteButtonWidthId(Center,3222,new IFUI.FVector4(0,0,606,320));
		close.AddEvent(IFUI.FEventType.OnPress,OnClose);
		// Enlarges the close button's touch area to 80x80.
		close.BoxCollider.size = new Vector3(80,80,0);

		mCache = new CacheWidget();
		//get all need fun , with sort
		List<ECsvKingRoadfunc> tem_list = new List<ECsvKingRoadfunc>();
		
		// Null rows are skipped, and only anchor 1 rows are kept before the ascending sort below.
		var functionDic = LSingleton<MCsv>.Instance.GetDict<ECsvKingRoadfunc>(null, null);
		if(functionDic!=null)
		{
			foreach(var kv in functionDic.Values)
			{
				if(kv==null)
					continue;
				var value = kv as ECsvKingRoadfunc;
					if(value.anchor==1)
					{
						tem_list.Add(value);
					}
			}
		}

		tem_list.Sort(delegate(ECsvKingRoadfunc a,ECsvKingRoadfunc b)
		              {
			return a.sort.CompareTo(b.sort);
		});
	
		//caculate how many pages
		int count = tem_list.Count;
		int page_count = 0;
		// Rounds up. For example, 23 entries give 23/10 = 2 with remainder 3, so 3 pages; 20
		// entries give exactly 2. No entries give 0 pages, and every loop below is skipped.
		if(count%mOnePageCount==0)
		{
			page_count = count/mOnePageCount;
		}else
		{
			page_count = count/mOnePageCount+1;
		}
		mCache.page_base = new GameObject[page_count];
		//create page 
		for(int i=0;i<page_count;i++)
		{		
			mCache.page_base[i] = IFUI.FUITool.AddEmptyObject(Center,i.ToString());
		}
		int fun_index =  0;
		IFUI.FVector4 tem_pos = new IFUI.FVector4(0,0,-450,160);
		for(int i=0;i<page_count;i++)
		{
			GameObject tem_page = mCache.page_base[i];
			
			// Each page restarts at the top-left slot. Columns step by 226 (x = -450, -224, 2,
			// 228, 454), and after the fifth item the row drops by 280 (y = 160, then -120).
			tem_pos = new IFUI.FVector4(0,0,-450,160);
			
			for(int j=0;j<mOnePageCount;j++)
			{
				ECsvKingRoadfunc tem_func = tem_list[fun_index];
				doCreateItem(tem_page, tem_pos, tem_func);
				const int oneLineNum = 5;
				if((j+1)%oneLineNum==0)
				{
					tem_pos.Z = -450;
					tem_pos.W-=280;
				}else
				{
					tem_pos.Z+=226;
				}
				fun_index++;
				// Ends the last page early once entries run out, so with 23 entries the third page
				// gets three items.
				if(fun_index>=count)
					break;
			}
			
		}
		
		//ajust left or right
		for(int i=0;i<page_count;i++)
		{
			// Only the current page sits at the origin; the others wait 5000 units to either side.
			if(i<mCurrentpage)
			{
				mCache.page_base[i].transform.localPosition = new Vector3(-5000,0,0);
			}
			else if(i>mCurrentpage)
			{
				mCache.page_base[i].transform.localPosition = new Vector3(5000,0,0);
			}else
			{
				mCache.page_base[i].transform.localPosition = Vector3.zero;
			}
		}
		// Paging buttons are made only for more than one page; otherwise they stay null in mCache.
		if(page_count>1)
		{
			mCache.left_page_button = IFUI.FUI.OneSpriteButtonWidthId(Center,3062,new IFUI.FVector4(0,0,-600,-4));
			mCache.left_page_button.AddEvent(IFUI.FEventType.OnPress,OnLeft);
			mCache.left_page_button.Enable = false;
			mCache.right_page_button = IFUI.FUI.OneSpriteButtonWidthId(Center,3063,new IFUI.FVector4(0,0,596,-4));
			mCache.right_page_button.AddEvent(IFUI.FEventType.OnPress,OnRight);
			mCache.left_page_button.Enable = false;
		}
		
		
		// doCreateItem reads mEnterFrom during the loops above, so MakeTeam must be set before
		// creation. It is reset here, so the next opening defaults to BattleEnter.
		mEnterFrom = EnterFrom.BattleEnter;
	}
	/// <summary>
	/// Creates one entry: an icon button with a bar sprite and a name label below it. Ids 15 and 23
	/// also get a tip badge mapped onto the button. The click handler receives the function id as
	/// its argument.
	/// </summary>
	void doCreateItem(GameObject parent,IFUI.FVector4 pos,ECsvKingRoadfunc function)
	{
		IFUI.FUIButton apart = IFUI.FUI.OneSpriteButtonWidthId(parent,function.icon,pos);
		IFUI.FUISprite bar = IFUI.FUI.SpriteWithId(apart.GameObj,3059,UIWidget.Pivot.TopLeft,new IFUI.FVector4(210,50,0,-130));
		IFUI.FUILabel n = IFUI.FUI.Label(apart.GameObj,function.name,11102315,UIWidget.Pivot.TopLeft,new IFUI.FVector2(0,-130));
		if (function.id == 15u)
		{
			// 竞技场
			LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.qualifying_credit, apart, 40, 40, 3060);
		} 
		else if (function.id == 23u)
		{
			// 战功
			LSingleton<CTip>.Instance.Map(EN_TIP_TYPE.war_fame, apart, 40, 40, 3060);
		}
		// In MakeTeam mode, entries outside teamFunctionIds are disabled outright, whatever their
		// open state.
		if (mEnterFrom == EnterFrom.MakeTeam)
		{
			bool isInTeamFuns = false;
			foreach(var itemFunc in teamFunctionIds)
			{
				if(function.id==(uint)itemFunc)
				{
					isInTeamFuns = true;
					apart.AddEvent(IFUI.FEventType.OnClick,OnEnter, function.id);
				}
			}
			if(!isInTeamFuns)
			{
				apart.Enable = false;	
			}

		}
		else
		{
			// 检查功能是否开放
			if (!LSingleton<MTask>.Instance.FuncIsOpen((EFunction)(int)function.id))
			{
				// A closed function keeps a click handler so that tapping it explains why, but its
				// back sprite is hidden.
				apart.BackSprite.Enable = false;
				apart.AddEvent(IFUI.FEventType.OnClick, OnNotOpen, function.id);
			}
			else	
				apart.AddEvent(IFUI.FEventType.OnClick,OnEnter, function.id);
		}
	}


	/// <summary>
	/// Looks up the entry's row again by id and shows its dis_des text in a message window with a
	/// 1.5 duration. If the row is missing, the menu closes instead.
	/// </summary>
	void OnNotOpen(object obj, object arg, object isPress)
	{
		var func = LSingleton<MCsv>.Instance.Get<ECsvKingRoadfunc>((uint)arg, true);
		if(func == null)
		{
			DestoryUI();
			return;
		}
		LSingleton<UIErrorTips>.Instance.CreateMessageWindow(func.dis_des,true,1.5f);
	}
	
	/// <summary>
	/// The menu is torn down before the main UI handles the chosen function.
	/// </summary>
	void OnEnter(object obj, object arg, object isPress)
	{
		EFunction ei = (EFunction)(uint)arg;
		DestoryUI();
		var main = IFUI.MainSingleton<UIMain>.Instance;
		main.OnFuncPress(null,ei,false);
	}

	/// <summary>
	/// Pressing plays the button animation; releasing closes the menu.
	/// </summary>
	void OnClose(object obj,object arg,object isPress)
	{
		if(!(bool)isPress)
			DestoryUI();
		else
		{
			var btn = obj as IFUI.FUIButton;
			IFUI.FUITool.UIAnimation(btn.transform);
		}
	}

	/// <summary>
	/// Acts on release only. With a single page, both buttons are disabled and nothing moves.
	/// </summary>
	void OnLeft(object obj,object arg,object isPress)
	{
		if(!(bool)isPress)
		{
			if(mCache.page_base == null || mCache.page_base.Length == 1)
			{
				mCache.left_page_button.Enable = false;
				mCache.right_page_button.Enable = false;
				return;

			}
			int pageC = mCache.page_base.Length;
			if(mCurrentpage>0)
			{
				mCurrentpage--;
				if(mCurrentpage<0)
				{
					mCurrentpage = 0;
				}
				for(int p=0;p<pageC;p++)
				{
					if(p<mCurrentpage)
					{
						// Pages before the new current page tween out to the left, the current
						// page comes in from the left, and later pages tween out to the right.
						UITweener.BeginTweenPosition(mCache.page_base[p],Vector3.zero,new Vector3(-5000,0,0));
					}else if(p==mCurrentpage)
					{
						UITweener.BeginTweenPosition(mCache.page_base[p],new Vector3(-5000,0,0),Vector3.zero);
					}else if(p>mCurrentpage)
					{
						UITweener.BeginTweenPosition(mCache.page_base[p],Vector3.zero,new Vector3(5000,0,0));
					}
				}
			}else
			{
				mCache.left_page_button.Enable = false;
			}
			// After the move, right is enabled whenever a later page exists, and left is disabled
			// on page 0.
			if(mCurrentpage<pageC-1)
			{
				mCache.right_page_button.Enable = true;
			}
			if(mCurrentpage<=0)
			{
				mCache.left_page_button.Enable = false;
			}
		}
		else
		{
			var btn = obj as IFUI.FUIButton;
			IFUI.FUITool.UIAnimation(btn.transform);
		}
	}
	/// <summary>
	/// Mirror of OnLeft: it advances one page, brings the new page in from the right, and disables
	/// right on the last page.
	/// </summary>
	void OnRight(object obj,object arg,object isPress)
	{
		if(!(bool)isPress)
		{
			if(mCache.page_base == null || mCache.page_base.Length == 1)
			{
				mCache.left_page_button.Enable = false;
				mCache.right_page_button.Enable = false;
				return;
			}
			int pageC = mCache.page_base.Length;
			if(mCurrentpage<pageC-1)
			{
				mCurrentpage++;
				if(mCurrentpage>pageC-1)
				{
					mCurrentpage = pageC-1;
				}
				for(int p=0;p<pageC;p++)
				{
					if(p<mCurrentpage)
					{
						UITweener.BeginTweenPosition(mCache.page_base[p],Vector3.zero,new Vector3(-5000,0,0));
					}else if(p==mCurrentpage)
					{
						UITweener.BeginTweenPosition(mCache.page_base[p],new Vector3(5000,0,0),Vector3.zero);
					}else if(p>mCurrentpage)
					{
						UITweener.BeginTweenPosition(mCache.page_base[p],Vector3.zero,new Vector3(5000,0,0));
					}
				}
			}else
			{
				mCache.right_page_button.Enable = false;
			}
			if(mCurrentpage>0)
			{
				mCache.left_page_button.Enable = true;
			}
			if(mCurrentpage>=pageC-1)
			{
				mCache.right_page_button.Enable =false;
			}
		}
		else
		{
			var btn = obj as IFUI.FUIButton;
			IFUI.FUITool.UIAnimation(btn.transform);
		}
	}

	
}
