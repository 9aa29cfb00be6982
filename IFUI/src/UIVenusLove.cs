/*
 * Popup for the Venus_Love activity. Show picks one of three modes, stores the result flag and
 * builds the window through CreateUI/OnCreateUI. Waiting shows a countdown label. Running shows a
 * heart icon the player drags into a target band and releases. Finish shows the heart already in
 * place. A successful release snaps the heart, sets mFinished, sends the VenusLove request and
 * plays a voice; mFinished then blocks further drags and presses until the next Show.
 */
using System;
using UnityEngine;
using IFUI;
using LitJson;

public class UIVenusLove: UISingleton<UIVenusLove>
{
    public FUIPanel				mMainPanel = null;
	public Type mType = Type.Waiting;
	public int mRemainTime = 0;
	public uint mFirst = 0;
	public uint mSecond = 0;
	public uint mThird = 0;
	public bool mFinished = false;
	public bool mResult = false;
	
	public void Show(bool result = false)
	{
		mFinished = false;
		// Any nonzero remaining time, including a negative one, gives Waiting. Only exactly 0
		// opens the activity.
		if(mRemainTime == 0)
		{
			mType = Type.Running;
			DateTime t = LUtil.UnixTime2DateTime((uint)LUtil.GetTime());
			// Each window can only move the mode to Finish and none resets it. At 13:00 with
			// mFirst == 1 the mode is Finish; with mFirst == 0 it stays Running.
			if(t.Hour >= 12 && t.Hour < 14)
			{
				if(mFirst == 1) mType = Type.Finish;
			}
			if(t.Hour >= 20 && t.Hour < 22)
			{
				if(mSecond == 1) mType = Type.Finish;
			}
			EDynamicActInfo info = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Venus_Love);
			if(info != null && info.jsonOfInfo != null && info.state == EDynamicActState.Progress)
			{
				if(info.jsonOfInfo.Contains("venus_begin_time") && info.jsonOfInfo.Contains("venus_end_time"))
				{
					int begin = info.jsonOfInfo["venus_begin_time"].ToInt32();
					int end = info.jsonOfInfo["venus_end_time"].ToInt32();
					// The activity's begin and end values are compared as hours, with end
					// excluded: begin 18 and end 20 match 18:00–19:59.
					if(t.Hour >= begin && t.Hour < end)
					{
						if(mThird == 1) mType = Type.Finish;
					}
				}
			}
		}
		else
		{
			mType = Type.Waiting;
		}
		// Read in OnCreateUI to decide whether to spawn the effect on the main panel.
		mResult = result;
		CreateUI();
	}
	
	protected override void OnCreateUI ()
	{
        mMainPanel = new FUIPanel(WindowParent, "main", 5009);
        mMainPanel.LocalPosition = new Vector3(0f, 0f);
        mMainPanel.LocalScal = new Vector3(935f, 600f);
		
		FUIButton closeBtn = new FUIButton(mMainPanel.GameObj,3222,"");
		closeBtn.LocalPosition = new Vector3(435, 260);
		closeBtn.AddEvent(FEventType.OnPress,OnClose,null);
		
		new FUILabel(mMainPanel.GameObj,LSingleton<MCsv>.Instance.Str("VenusHead"),12102314,new FVector2(0f,263),UIWidget.Pivot.Center);
		
		FUIPanel back = new FUIPanel(mMainPanel.GameObj,"back",5004);
		back.LocalPosition = new Vector3(0,-20);
		back.LocalScal = new Vector3(845f,475f);
		
		FUISprite top = FUISprite.Create(back.GameObj,5006,new FVector2(0f,240f),UIWidget.Pivot.Center);
		top.LocalScal = new Vector3(900,15);
		
		new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText1"),10101510,new FVector2(-345,203),UIWidget.Pivot.Center);
		new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText2"),10101810,new FVector2(-285,203),UIWidget.Pivot.Left);
		
		new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText3"),10101510,new FVector2(-345,165),UIWidget.Pivot.Center);
		new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText4"),10101810,new FVector2(-285,165),UIWidget.Pivot.Left);
		
		FUISprite.Create(back.GameObj,15001,new FVector2(0f,-14f),UIWidget.Pivot.Center);
		
		EDynamicActInfo info = LSingleton<MDynamicAct>.Instance.Get(EDynamicActType.Venus_Love);
		if(info != null && info.jsonOfInfo != null && info.state == EDynamicActState.Progress)
		{
			if(info.jsonOfInfo.Contains("content"))
			{
				new FUILabel(back.GameObj,info.jsonOfInfo["content"].ToString(),11102315,new FVector2(0f,130f),UIWidget.Pivot.Center);
			}
		}
		
		if(mType == Type.Waiting)
		{
			new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText5"),10101510,new FVector2(-17,-205),UIWidget.Pivot.Center);
			// The OnUpdate handler counts this label down by one a second.
			new FUILabel(back.GameObj,SCommon.FormatTime(mRemainTime),10111010,new FVector2(63,-205),UIWidget.Pivot.Left).AddEvent(FEventType.OnUpdate,OnUpdate,null);
		}
		else if(mType == Type.Running)
		{
			FUISprite.Create(back.GameObj,15002,new FVector2(0f,-55f),UIWidget.Pivot.Center);
			// The icon starts at y = -155. That is also the lowest point OnDarg allows and the
			// place a missed release sends it back to.
			FUISprite icon = FUISprite.Create(back.GameObj,15003,new FVector2(0f,-155f),UIWidget.Pivot.Center);
			icon.AddCollider();
			icon.AddEvent(FEventType.OnDrag,OnDarg,null);
			icon.AddEvent(FEventType.OnPress, OnHeartPress,null);
			new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText6"),10102010,new FVector2(0,-205),UIWidget.Pivot.Center);
		}
		else
		{
			FUISprite.Create(back.GameObj,15002,new FVector2(0f,-55f),UIWidget.Pivot.Center);
			// The heart is placed at y = -64, the same spot a successful release snaps to.
			FUISprite.Create(back.GameObj,15003,new FVector2(0f,-64f),UIWidget.Pivot.Center);
			new FUILabel(back.GameObj,LSingleton<MCsv>.Instance.Str("VenusText6"),10102010,new FVector2(0,-205),UIWidget.Pivot.Center);
		}
		
		if(mResult)AssetManager<FxManager>.Instance.ReqEasySpawn(98,new Vector3(0,-90,-20),Vector3.zero,mMainPanel.GameObj.transform);
	}

	protected override void OnDestoryUI()
	{
	}
	
	public void OnClose(object obj,object args,object backargs)
	{
		// Closes only when the boolean in backargs is false. OnHeartPress uses the same rule.
		if((bool)backargs)return;
		DestoryUI();
	}
	
	public void OnUpdate(object obj,object args,object backargs)
	{
		// Decrements once per update call, one a second. The request fires only
		// when the value lands exactly on zero; if it is already zero or below, it keeps going
		// negative.
		mRemainTime--;
		// obj is the countdown label that registered this handler.
		FUILabel label = (FUILabel)obj;
		label.text = SCommon.FormatTime(mRemainTime);
		if(mRemainTime == 0) LSingleton<CDaily>.Instance.VenusLoveInfo();
	}
	private void OnDarg (object obj, object arg, object d)
	{
		if(mFinished)return;
		// The drag value sets y directly instead of being added to the current position, and x is
		// held at 0. A delta.y of -200 is clamped to -155.
		Vector2 delta = (Vector2)d;
		FUISprite sp = (FUISprite)obj;
		sp.LocalPosition = new Vector3(0,delta.y);
		if(sp.LocalPosition.y < -155)sp.transform.localPosition = new Vector3(sp.LocalPosition.x,-155,sp.LocalPosition.z);
	}
	
	public void OnHeartPress(object obj,object args,object backargs)
	{
		if((bool)backargs || mFinished)return;
		FUISprite sp = (FUISprite)obj;
		// Success band: a release at y = -60 snaps to -64 and completes. A release at y = -30 or
		// -90 sends the heart back to -155.
		if(sp.LocalPosition.y <= -40 && sp.LocalPosition.y >= -85)
		{
			sp.transform.localPosition = new Vector3(sp.LocalPosition.x,-64,sp.LocalPosition.z);
			mFinished = true;
			// mFinished is set before the request is sent, so later presses and drags are ignored.
			LSingleton<CDaily>.Instance.VenusLove();
			LSingleton<CAudio>.Instance.PlayVoice(VOICE_T.VENUS_LOVE);
		}
		else
		{
			sp.transform.localPosition = new Vector3(sp.LocalPosition.x,-155,sp.LocalPosition.z);
		}
	}

	public enum Type
	{
		Waiting = 0,
		Running = 1,
		Finish = 2,
	}
}
