/*
 * Builds a modal tips window for one hero-soul stage, over a dimmed full-screen backdrop. The
 * upper row shows up to four souls listed in the stage's table row, and the lower row shows the
 * souls assigned to slots 1 to 4 of mSoulStageOn, with health bars. Show sets mIndex before
 * CreateUI because the layout code reads it throughout. The bottom-left button opens
 * UIHerosoulStageTips2 for the same index. The bottom-right button counts the filled slots before
 * requesting a fight.
 */
using System;
using Module;
using Utility;
using Common;

public class UIHerosoulStageTips1 : IFUI.TipsSingleton<UIHerosoulStageTips1>
{
	/// <summary>
	/// Key into MHerosoulStage.mSoulStages for the stage on display; also handed on unchanged to
	/// the second tips window.
	/// </summary>
	private uint mIndex = 0;
	
	public void Show(uint index)
	{
		mIndex = index;
        CreateUI();
	}
    
	protected override void OnCreateUI()
    {
		IFUI.FUITool.AddEvent(WindowParent, IFUI.FEventType.OnPress, OnPressDestory);
		UnityEngine.Vector3 screenscal = IFUI.FUITool.GetScreenScal();
		
		// The sprite's scale comes from the screen scale so it covers the whole view, and 0.7
		// alpha leaves what lies behind faintly visible.
		IFUI.FUISprite back = IFUI.FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new IFUI.FVector4(screenscal.x,screenscal.y,0,0));
		back.Alpha = 0.7f;
		
		IFUI.FUIPanel panel = new IFUI.FUIPanel(Center, "tips", 3070);
		panel.LocalScal = new UnityEngine.Vector3(790,590);
		panel.AddCollider();
		
		IFUI.FUIPanel backp = new IFUI.FUIPanel(panel.GameObj, "back", 5004);
		backp.LocalScal = new UnityEngine.Vector3(715,490);
		backp.LocalPosition = new UnityEngine.Vector3(0,-18);
		
		new IFUI.FUILabel(backp.GameObj, string.Format(MCsv.Instance.Str("soul_stage26"), mIndex), 10101815, new IFUI.FVector2(-5, 258), UIWidget.Pivot.TopLeft);
		
		MHerosoulStage.StageInfo m = MHerosoulStage.Instance.mSoulStages[mIndex];
		// The table row is looked up by the stage info's id, not by mIndex.
		ECsvHerosoulStage c = MCsv.Instance.Get<ECsvHerosoulStage>(m.id, true);
		
		IFUI.FUIButton recobtn = new IFUI.FUIButton(backp.GameObj, 3059, MCsv.Instance.Str("soul_stage27"), 10101315);
		recobtn.BackSprite.LocalScal = new UnityEngine.Vector3(95,35);
		recobtn.LocalPosition = new UnityEngine.Vector3(-250,210);
		
		UnityEngine.Vector3 pos = new UnityEngine.Vector3(-248,124);
		// Reads table columns soul1 to soul4. A null column skips that slot but leaves its
		// position empty, because x comes from i: for i=3, x = -248 + 166.5*2 = 85.
		for (uint i=1; i<=4; ++i)
		{
			if (c["soul"+i] == null)
			{
				continue;
			}
			
			int id = c["soul"+i].ToInt32();
			int lv = c["lv"+i].ToInt32();
			int comb = CHerosoul.Instance.GetCombat(id, lv);
			
			ECsvRoleAttr attr = MCsv.Instance.Get<ECsvRoleAttr>((uint)id, true);
			// Health grows linearly with level: base hpmax 1000, hpmax_step 50 and lv 3 give 1150.
			uint hpmax = (uint)(attr["hpmax"].ToInt32() + attr["hpmax_step"].ToInt32()*lv);
			uint hpon = 0;
			if (!m.hpMap.TryGetValue(1, out hpon))
				hpon = hpmax;
			
			// The actor row id is the soul id divided by 100 in integer division, so 10203 maps to
			// 102.
			ECsvActor actor = MCsv.Instance.Get<ECsvActor>((uint)id/100, true);
			
			IFUI.FUIPanel chara = new IFUI.FUIPanel(backp.GameObj, "soul"+i.ToString(), 5004);
			chara.LocalPosition = new UnityEngine.Vector3(pos.x+166.5f*(i-1),pos.y);
			chara.LocalScal = new UnityEngine.Vector3(155,140);
			IFUI.FUIButton charabtn = new IFUI.FUIButton(chara.GameObj, actor.ico, 3100, lv.ToString(), 10102315);
			charabtn.BackSprite.LocalScal = charabtn.BackSprite.LocalScal*0.7f;
			charabtn.MiddleSprite.LocalPosition = new UnityEngine.Vector3(24,-17);
			charabtn.Label.LocalPosition = new UnityEngine.Vector3(24,-17);
			charabtn.LocalPosition = new UnityEngine.Vector3(0,28);
			
			// Stages before the current index draw their portraits without the button background.
			if (mIndex < MHerosoulStage.Instance.mCurIndex)
				charabtn.BackSprite.Enable = false;
			
			// FONTS is indexed by star minus one, so star 1 uses entry 0 and star must be at least
			// 1.
			new IFUI.FUILabel(charabtn.GameObj, attr.name, UIHerosoulEx.FONTS[attr.star-1], new IFUI.FVector2(0,-48.5f), UIWidget.Pivot.TopLeft);
			new IFUI.FUILabel(charabtn.GameObj, string.Format(MCsv.Instance.Str("soul_stage28"), comb), 10101815, new IFUI.FVector2(-61,-74.5f), UIWidget.Pivot.Center);
		}


		IFUI.FUIButton passbtn = new IFUI.FUIButton(backp.GameObj, 3059, MCsv.Instance.Str("soul_stage29"), 10101715);
		passbtn.BackSprite.LocalScal = new UnityEngine.Vector3(95,35);
		passbtn.LocalPosition = new UnityEngine.Vector3(-250,18.5f);
		
		UnityEngine.Vector3 pos2 = new UnityEngine.Vector3(-248,-76);
		// Each key from 1 to 4 must exist in mSoulStageOn. A value of 0 marks an empty slot and
		// leaves only a blank panel; any other value indexes mSoulPackage.
		for (uint i=1; i<=4; ++i)
		{
			uint soulIndex = MHerosoulStage.Instance.mSoulStageOn[i];
			
			IFUI.FUIPanel chara = new IFUI.FUIPanel(backp.GameObj, "soul"+i.ToString(), 5004);
			chara.LocalPosition = new UnityEngine.Vector3(pos2.x+166.5f*(i-1),pos2.y);
			chara.LocalScal = new UnityEngine.Vector3(155,155);
			
			if(soulIndex != 0)
			{
				Soul soulPack = MHerosoul.Instance.mSoulPackage[(int)soulIndex];
				// A curhp of -1 leaves the slot blank even though a soul is assigned.
				if(soulPack.curhp != -1)
				{
					int id = soulPack.id;
					int lv = soulPack.level;
					int comb = soulPack.combat;
					
					ECsvRoleAttr attr = MCsv.Instance.Get<ECsvRoleAttr>((uint)id, true);
					uint hpmax = (uint)(attr["hpmax"].ToInt32() + attr["hpmax_step"].ToInt32()*lv);
					uint hpon = (uint)soulPack.curhp;
					ECsvActor actor = MCsv.Instance.Get<ECsvActor>((uint)id/100, true);
					IFUI.FUIButton charabtn = new IFUI.FUIButton(chara.GameObj, actor.ico, 3100, lv.ToString(), 10102315);
					
					charabtn.BackSprite.LocalScal = charabtn.BackSprite.LocalScal*0.7f;
					charabtn.MiddleSprite.LocalPosition = new UnityEngine.Vector3(24,-17);
					charabtn.Label.LocalPosition = new UnityEngine.Vector3(24,-17);
					charabtn.LocalPosition = new UnityEngine.Vector3(0,34);
					
					new IFUI.FUILabel(charabtn.GameObj, attr.name, UIHerosoulEx.FONTS[attr.star-1], new IFUI.FVector2(0,-48.5f), UIWidget.Pivot.TopLeft);
					new IFUI.FUILabel(charabtn.GameObj, string.Format(MCsv.Instance.Str("soul_stage28"), comb), 10101815, new IFUI.FVector2(-61,-74.5f), UIWidget.Pivot.Center);
					
					// The background and the fill sprite share position and size, so the fill
					// overlays its frame exactly.
					IFUI.FUISprite hpbk = IFUI.FUISprite.Create(charabtn.GameObj, 2037, (IFUI.FVector2)null, UIWidget.Pivot.TopLeft);
					hpbk.LocalPosition = new UnityEngine.Vector3(0,-95);
					hpbk.LocalScal = new UnityEngine.Vector3(130,13);
					IFUI.FUISprite hp = IFUI.FUISprite.Create(charabtn.GameObj, 2039, (IFUI.FVector2)null, UIWidget.Pivot.TopLeft);
					hp.LocalPosition = new UnityEngine.Vector3(0,-95);
					hp.LocalScal = new UnityEngine.Vector3(130,13);
					hp.Type = UISprite.Type.Filled;
					hp.FillDirection = UISprite.FillDirection.Horizontal;
					// The cast forces float division: 575 current of 1150 max fills half the bar.
					hp.FillAmount = (float)hpon/hpmax;
				}
			}
		}
		
		IFUI.FUISprite line = IFUI.FUISprite.Create(backp.GameObj, 10082, new IFUI.FVector2(8, 30), UIWidget.Pivot.TopLeft);
		line.LocalScal = new UnityEngine.Vector3(line.LocalScal.x*0.8f, line.LocalScal.y);
		
		IFUI.FUIButton ebtn = new IFUI.FUIButton(backp.GameObj, 3075, 3072, MCsv.Instance.Str("soul_stage30"), 11102315);
		ebtn.LocalPosition = new UnityEngine.Vector3(-228,-199);
		ebtn.AddEvent(IFUI.FEventType.OnClick, OnSetupSoul);
        IFUI.FUIButton gbtn = new IFUI.FUIButton(backp.GameObj, 3075, 3072, MCsv.Instance.Str("soul_stage13"), 11102315);
        gbtn.LocalPosition = new UnityEngine.Vector3(228,-199);
		// For stages behind mCurIndex, the fight button's middle sprite is hidden and no click
		// handler is attached, so it cannot start a fight.
		if (mIndex < MHerosoulStage.Instance.mCurIndex)
			gbtn.MiddleSprite.Active = false;
		else
        	gbtn.AddEvent(IFUI.FEventType.OnClick, OnFight);
    }
	private void OnSetupSoul(object obj, object args, object backargs)
	{
		IFUI.TipsSingleton<UIHerosoulStageTips2>.Instance.Show(mIndex);
	}
	
    private void OnFight(object obj, object args, object backargs)
    {
		// Only when mCurIndex is 40 or more is the current stage's open flag checked; a value of 1
		// shows message soul_stage14 and stops.
		if (MHerosoulStage.Instance.mCurIndex >= 40)
		{
			if(MHerosoulStage.Instance.mSoulStages[MHerosoulStage.Instance.mCurIndex].open == 1)
			{
		        UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("soul_stage14"), false, 1.5f);
			    return;	
			}
		}
		
		// Counts slots whose value is nonzero, so c ranges from 0 to the number of keys.
		uint c = 0;
		foreach(uint a in MHerosoulStage.Instance.mSoulStageOn.Keys)
		{
			if (MHerosoulStage.Instance.mSoulStageOn[a] != 0)
				c++;
		}
		
		// Zero filled slots show a message. Exactly four go straight to the request. One to three
		// open a hint window whose answer comes back through OnConfirmFight.
		if (c == 0)
		{
			UIErrorTips.Instance.CreateMessageWindow(MCsv.Instance.Str("soul_stage15"), true, 1.5f);
		}
		else if (c == 4)
		{
			CHerosoulStage.Instance.ReqFight();
		}
		else if (c < 4)
			IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(MCsv.Instance.Str("soul_stage39"), OnConfirmFight, null, null, "", "", "", Common.NoMoreTipType.Default, false);
    }
	
	private void OnConfirmFight(object obj, object args, object backargs)
	{
		// The fight is requested only when backargs is false; backargs must be a boxed bool, or
		// the cast throws.
		if (!(bool)backargs)
		{
			CHerosoulStage.Instance.ReqFight();
		}
	}
	
	/// <summary>
	/// Adds nothing beyond the base cleanup.
	/// </summary>
	protected override void BeforeDestoryUI()
    {
		base.BeforeDestoryUI();
    }
    protected override void OnDestoryUI()
    {
    }
    private void OnPressDestory(object obj, object args, object backargs)
    {
    }
}
