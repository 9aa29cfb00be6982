/*
 * Shows a popup recommending one avatar item: its diamond cost, up to four attribute bonuses, and
 * a buy button when its access value is 0 or 11. Show stores the id and then builds the window.
 * The window also holds a spawned preview of the player's character wearing the item's parts, and
 * dragging the preview rotates it. Buying goes from OnBuyEquip, which checks diamonds, through a
 * confirmation hint window to OnConfirmBuy, which sends the purchase and closes the popup. The
 * preview actor is despawned both on rebuild and on destruction.
 */
using System.Text;
using UnityEngine;
using IFUI;

class UIEquipRecommend:IFUI.TipsSingleton<UIEquipRecommend>
{
    /// <summary>
    /// Preview actor spawned under the drag panel; owned by this popup.
    /// </summary>
    private EActor mActor = null;
    //equip item id
    private uint mEquipID = 0;

	public void Show(uint equipId)
	{
		// An id of 0 is logged and ignored, and no window is built.
		if(equipId == 0)
        {
            LUtil.LogError("----------recommend equip id is not right-----------------" + equipId);
            return;
        }
		mEquipID = equipId;
		CreateUI();
	}

	protected override void OnCreateUI ()
	{
		
		Vector3 fullScreen = FUITool.GetScreenScal();
		var bg = new FUIPanel(Center,"back_ground",5010);
		bg.Alpha = 0.7f;
		bg.LocalScal = new Vector3(fullScreen.x,fullScreen.y);
		FUIPanel total = new FUIPanel(Center, "back_panel", 3070);
		total.LocalScal = new Vector3(601,626);
		
        // If the id is 0 here, the background panels are already built but nothing else is.
        if (mEquipID == 0)
        {            
            LUtil.LogError("----------recommend equip id is not right-----------------" + mEquipID);
            return;
        }
		var avatar = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(mEquipID, true);
		
		new FUILabel(total.GameObj,LSingleton<MCsv>.Instance.Str("equip_recommend_tip1"),12101315, new FVector2(-5.1f,213.11f), FUI.Pivot_Center);
		new FUILabel(total.GameObj,LSingleton<MCsv>.Instance.Str("equip_recommend_tip2"),12102315, new FVector2(136.3f,214f), FUI.Pivot_Center);
		
		new FUILabel(total.GameObj,LSingleton<MCsv>.Instance.Str("equip_recommend_tip3"),10102315, new FVector2(30f,126.5f), FUI.Pivot_Center);
		StringBuilder costText = new StringBuilder();
		costText.Append(avatar.cost);
		costText.Append(LSingleton<MCsv>.Instance.Str("Shop_Diamond"));
		new FUILabel(total.GameObj,costText.ToString(),10101015, new FVector2(94.38f,126.5f), FUI.Pivot_Center);
		//line
		var line = new FUIPanel(total.GameObj, "line", 5008);
		line.LocalScal = new Vector3(300,4);
		line.LocalPosition = new Vector3(116f,171);
		//attr list
		var sub_back = new FUIPanel(total.GameObj, "up_attr", 3059);
		sub_back.LocalScal = new Vector3(212,36);
		sub_back.LocalPosition = new Vector3(105.1f,72.7f);
		new FUILabel(sub_back.GameObj,LSingleton<MCsv>.Instance.Str("equip_recommend_tip5"),10101715,new FVector2(0,0), UIWidget.Pivot.TopLeft);
		FVector2 next_attr_pos = new FVector2(46f,28.2f);
		var next_attr_offset = new FVector2(0,-36);
		// Reads columns attr0..attr3 with value0..value3 and stops at the first zero value. Each
		// value is parsed as a float and truncated. Rows step down by 36, starting at y 28.2.
		for(int i = 0 ;i<4;i++)
		{
			if(avatar["value"+i].ToInt()==0)
			{
				break;
			}
			//有属性增加
			SCommon.Attr attr = (SCommon.Attr)(avatar["attr"+i].ToInt());
			int attrValue = (int)(avatar["value"+i].ToFloat());
			new FUILabel(total.GameObj, LSingleton<MCsv>.Instance.Str(attr.ToString())+":", 10101815, next_attr_pos, FUI.Pivot_Center);
			new FUILabel(total.GameObj, attrValue.ToString(), 10102315, next_attr_pos+new FVector2(60,0), FUI.Pivot_Center);
			next_attr_pos+=next_attr_offset;
		}
		new FUILabel(total.GameObj, avatar.cost.ToString(),10102315, new FVector2(103f,-137.7f), FUI.Pivot_Right);
		var diamond = new FUIPanel(total.GameObj, "diamond", 3023);
		diamond.LocalPosition = new Vector3(139f,-135);
		new FUILabel(total.GameObj,LSingleton<MCsv>.Instance.Str("equip_recommend_tip6"),10102015, new FVector2(-135.8f,-261.8f), FUI.Pivot_Center);
		
		// Only access values 0 and 11 get a buy button.
		if(avatar.access==0||avatar.access == 11)
		{
			var charge = new FUIButton(total.GameObj, 3073, LSingleton<MCsv>.Instance.Str("Shop_Buy"), 11111511);
			charge.LocalPosition = new Vector3(114, -200);
			charge.LocalScal = new Vector3(136,68);
			charge.AddEvent(FEventType.OnClick,OnBuyEquip,mEquipID);
		}
		
		var event_in = new FUIPanel(total.GameObj, "role_bk", 9053);
		event_in.LocalScal = new Vector3(270,407);
		event_in.LocalPosition = new Vector3(-144.5f,23);
		event_in.AddCollider();
		event_in.AddEvent(FEventType.OnDrag,OnDrag);
		// Despawns any preview left from an earlier build before a new one is made.
		if(mActor!=null)
		{
			if(mActor.xform != null)
			{
				AssetManager<ActorManager>.Instance.ReqDespawn(mActor);
			}
			mActor = null;
		}	
		mActor = new EActor(LSingleton<MRole>.Instance.eRole);

		uint head = 0;
		uint body = 0;
		uint leftHand = 0;
		uint rightHand = 0;

		head = avatar.head;
		body = avatar.body;
		leftHand = avatar.lefthand;
		rightHand = avatar.righthand;
		// A part id of 0 in the row falls back to the part the player currently wears.
		head = head==0?LSingleton<MRole>.Instance.eActor.avatar.Head.id:head;
		body = body==0?LSingleton<MRole>.Instance.eActor.avatar.Body.id:body;
		leftHand = leftHand==0?LSingleton<MRole>.Instance.eActor.avatar.LWeapon.id:leftHand;
		rightHand = rightHand==0?LSingleton<MRole>.Instance.eActor.avatar.RWeapon.id:rightHand;

		mActor.avatar.Head.id = head;
		mActor.avatar.Body.id = body;
		mActor.avatar.LWeapon.id = leftHand;
		mActor.avatar.RWeapon.id = rightHand;

		mActor.avatar.RWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.RWeapon.level;
		mActor.avatar.LWeapon.level = LSingleton<MRole>.Instance.eActor.avatar.LWeapon.level;
		mActor.avatar.Body.level = LSingleton<MRole>.Instance.eActor.avatar.Body.level;
		Vector2 pos = new Vector2(3f,-174f);
		// The mount id is set to 0 for the preview. Levels are copied from the player for both
		// weapons and the body, but not for the head.
		mActor.mount.Main.id = 0;
		AssetManager<ActorManager>.Instance.UISpawn(mActor, event_in.transform, pos);
	}
	protected override void OnDestoryUI ()
	{
		if(mActor!=null)
		{
			if(mActor.xform != null)
			{
				AssetManager<ActorManager>.Instance.ReqDespawn(mActor);
			}
			mActor = null;
		}
	}
	//itemid in args
	void OnBuyEquip(object obj, object args, object backargs)
	{
		// args is the avatar id, used to look up both the avatar row (for the cost) and the item
		// row (for the name). The confirmation window opens only when MoneyCostEnough reports
		// enough diamonds.
		uint itemId = (uint)args;
		
		var avatar = LSingleton<MCsv>.Instance.Get<ECsvAvatar>(itemId, true);
		var item = LSingleton<MCsv>.Instance.Get<ECsvItem>(itemId, true);
		if(SCommon.MoneyCostEnough(SCommon.Money.diamond,(int)(avatar.cost)))
		{
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
                string.Format(LSingleton<MCsv>.Instance.Str("SuitText23"),avatar.cost,item.name), OnConfirmBuy, itemId);
		}
	}
	public void OnConfirmBuy(object obj, object args, object backargs)
	{
        // backargs is false when the player declines the hint window.
        if (!(bool)backargs)
            return;
		LSingleton<CEquipment>.Instance.FashionBuy((uint)args);
		DestoryUI();
	}
	//no diamond goto win
	public void OnGoRecharge(object obj, object args, object backargs)
	{
        // On confirmation, opens the VIP window and closes this popup.
        if (!(bool)backargs)
            return;
		IFUI.UISingleton<UIVip>.Instance.Show();
		DestoryUI();
	}
	private void OnDrag(object obj, object arg, object d)
	{
		Vector2 delta = (Vector2)d;
		if(mActor != null&&mActor.xform != null)
		{
			// Turns the preview about the world up axis by the horizontal drag in degrees, so
			// dragging right turns it the opposite way.
			mActor.xform.Rotate(Vector3.up,-delta.x);
		}
	}
}
