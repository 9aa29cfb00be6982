/*
 * Shows a tip window for a stone item: its icon, name, count, attribute bonuses and source text.
 * mIsInlay picks two actions, either merge and inlay or upgrade and remove. CreateUI stores the
 * item and three indices in fields before building, and the item and stone indices are only used
 * through their low eight digits. Inlay checks the target equipment and slot locally, then asks
 * CEquipment to inlay. Removal and upgrade first show a confirmation through UIHintWindow and pass
 * the confirm handler its data as the argument, while merge closes this tip and opens
 * UIEquipmentStoneMerge for the same stone.
 */
using System;
using IFUI;
using UnityEngine;
using Pivot = UIWidget.Pivot;

public class UIEquipmentStoneTip : TipsSingleton<UIEquipmentStoneTip>
{
    EItem mItem;
	int mInlayItemIndex;
	int mInlayStoneIndex;
	int mInlaySlotIndex;
	bool mIsInlay;

	/// <summary>
	/// The fields must be set here before building, since OnCreateUI and every button handler read
	/// them.
	/// </summary>
	public void CreateUI(bool isInlay, EItem _item, int _itemIndex, int _stoneIndex, int _slotIndex)
	{
		mIsInlay = isInlay;
        mItem = _item;
		mInlayItemIndex = _itemIndex;
		mInlayStoneIndex = _stoneIndex;
        mInlaySlotIndex = _slotIndex;
		CreateUI();
	}

    protected override void OnCreateUI()
    {
        // 背景
        Vector3 screenScal = FUITool.GetScreenScal();
        FUISprite backS = FUI.SpriteWithId(Center, 5010, Pivot.TopLeft, new FVector4(screenScal.x, screenScal.y, 0, 0));
        backS.Alpha = 0.7f;  

		// 窗口大小
		FUI.SpriteWithId(WindowParent, 5016, Pivot.TopLeft, new FVector4(534, 384, 0, 52.8f));

		// 属性图标

		ECsvItem item = null;
		// The item and equipment records both come from the stone's type id; if either is missing,
		// the window keeps only its background and frame, with no buttons.
		if (!LSingleton<MCsv>.Instance.TryGetValue<ECsvItem>((UInt32)mItem.typeId, out item))
			return;
		ECsvEquipment itemEqui = null;
		if (!LSingleton<MCsv>.Instance.TryGetValue<ECsvEquipment>((UInt32)mItem.typeId, out itemEqui))
			return;
		// The frame sprite is taken from EQUIPMENT_BOTTOM at color minus one, so color is expected
		// to start at 1.
		FUI.TwoSpriteButtonWidthId(WindowParent, SCommon.EQUIPMENT_BOTTOM[item.color - 1], item.icon, new FVector4(0, 0, -145f, 154));
		new FUILabel(WindowParent, item.name, 10102315, new FVector2(-78f, 197f), Pivot.Center);
        new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("ItemAmount") + " : ", 10101815, new FVector2(-78f, 155f), Pivot.Center);
        new FUILabel(WindowParent, mItem.amount.ToString(), 10102315, new FVector2(-18f, 155f), Pivot.Center);
		// 属性
		for (int i = 0; i < itemEqui.b_num; i++)
		{
            string bType = "b_type" + (i + 1).ToString();
            string bValue = "b_value" + (i + 1).ToString();
            SCommon.Attr _type = (SCommon.Attr)itemEqui[bType].ToInt();
            int _value = itemEqui[bValue].ToInt32();
            string _strType = LSingleton<MCsv>.Instance.Str(_type.ToString());
            FUILabel strTypelb = new FUILabel(WindowParent, _strType + " : ", 10101815, new FVector2(-78f + i * 150, 117f), Pivot.Center);
            new FUILabel(WindowParent, "+"+_value.ToString(), 10102315, new FVector2(strTypelb.LocalPosition.x + strTypelb.LocalScal.x, strTypelb.LocalPosition.y), Pivot.Center);
		}
 
        FUI.SpriteWithId(WindowParent, 5008, Pivot.TopLeft, new FVector4(0, 0, 0, 75));

        FUI.SpriteWithId(WindowParent, 5008, Pivot.TopLeft, new FVector4(0, 0, 0, -8));
        new FUILabel(WindowParent, item.access, 10102015, new FVector2(0, 33), Pivot.TopLeft);
        
		if (mIsInlay)
        {
            FUIButton combineButton = new FUIButton(WindowParent, 3072, LSingleton<MCsv>.Instance.Str("compoundBtn"), 12101612);
            combineButton.BackSprite.LocalScal = new Vector3(135f, 68f, 1f);
            combineButton.SetVector2Pos(-100, -64);
            combineButton.AddEvent(FEventType.OnClick, OnCombine);

            FUIButton inlayButton = new FUIButton(WindowParent, 3072, LSingleton<MCsv>.Instance.Str("inlay"), 12101612);
            inlayButton.BackSprite.LocalScal = new Vector3(135f, 68f, 1f);
            inlayButton.SetVector2Pos(100, -64);
            inlayButton.AddEvent(FEventType.OnClick, OnInlay);
        }
        else
        {
            FUIButton UpgradeButton = new FUIButton(WindowParent, 3072, LSingleton<MCsv>.Instance.Str("upLevel"), 12101612);
            UpgradeButton.BackSprite.LocalScal = new Vector3(135f, 68f, 1f);
            UpgradeButton.SetVector2Pos(-100, -64);
            UpgradeButton.AddEvent(FEventType.OnClick, OnUpgrade);

            FUIButton EraseButton = new FUIButton(WindowParent, 3072, LSingleton<MCsv>.Instance.Str("chaixieBaoshi"), 12101612);
            EraseButton.BackSprite.LocalScal = new Vector3(135f, 68f, 1f);
            EraseButton.SetVector2Pos(100, -64);
            EraseButton.AddEvent(FEventType.OnClick, OnErase);
        }
    }

    void OnInlay(object obj, object args, object backarg)
    {
		// Subtracting the whole multiples of 100000000 keeps the low eight digits, e.g. 300000123
		// gives 123, the package index looked up here.
		int itemIndex = mInlayItemIndex - mInlayItemIndex / 100000000 * 100000000;
		int stoneIndex = mInlayStoneIndex - mInlayStoneIndex / 100000000 * 100000000;
		EItem item = LSingleton<CPackage>.Instance.FindItem(itemIndex);
		EItem stone = LSingleton<CPackage>.Instance.FindItem(stoneIndex);
		// Checks run in this order, and each failure shows its own message and stops: equipment in
		// package, slot given, slot empty, stone in package, matching attack-part kind.
		if (item == null)
		{
			// 包裹中没有镶嵌的物品
			LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips1"));
			return;
		}
        if (mInlaySlotIndex == 0)
        {
            // 镶嵌孔没有位置
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips2"));
            return;
        }
        if (item.holes[mInlaySlotIndex] != 0)
		{
			// 指定镶嵌孔非空
			LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips3"));
			return;
		}
		if (stone == null)
		{
			// 包裹中没有宝石
			LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips4"));
			return;
		}
		
		if (SCommon.IsAttackPart(item.typeId) != SCommon.IsAttackPart(stone.typeId))
		{
			// 镶嵌物品类型不符
			LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips5"));
			return;
		}

        // For slots 1 to 4, any stone already in holes 1 to 4 with the same attribute as the new
        // stone blocks the inlay; slots above 4 skip this check.
        if(mInlaySlotIndex<=4)
        {
            //一件装备不能镶嵌多个相同，或相同攻击类型的宝石
            for (int j = 1; j <= 4; ++j)
            {
                int stoneID = 0;
                if (item.holes.TryGetValue(j, out stoneID))
                {
                    if (LSingleton<CEquipment>.Instance.GetStoneAttr(stoneID) ==
                        LSingleton<CEquipment>.Instance.GetStoneAttr(stone.typeId))
                    {
                        // 宝石类型重复
                        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("inlay_error_tips7"));
                        return;
                    }
                }
            }
        }

		// The request is sent and the tip closed only after every check passes.
		LSingleton<CEquipment>.Instance.Inlay(itemIndex, mInlaySlotIndex, stoneIndex);
		DestoryUI();
    }

    void OnErase(object obj, object args, object backarg)
    {
		int itemIndex = mInlayItemIndex - mInlayItemIndex / 100000000 * 100000000;

		EItem item = LSingleton<CPackage>.Instance.FindItem(itemIndex);
		// The removal cost comes from the making-use record with id 40000 plus the stone's level,
		// e.g. level 3 reads record 40003. Its res_value is shown in the confirmation text.
		int stoneIndex = item.holes[mInlaySlotIndex];
		int stoneLevel = LSingleton<CEquipment>.Instance.GetStoneLevel(stoneIndex);
		int targetMaterialID = 40000 + stoneLevel;
		ECsvMakingUse data = LSingleton<MCsv>.Instance.Get<ECsvMakingUse>((UInt32)targetMaterialID, true);
		int constGold = data.res_value;
		string str = LSingleton<MCsv>.Instance.Str("erase_tips", new string[] { constGold.ToString() });
        // The cost and equipment index travel as the hint's argument, so OnSureErase uses the
        // values shown; the slot is read from the field at confirm time.
        ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(str, OnSureErase, new int[]{constGold,itemIndex});

    }

    void OnSureErase(object obj, object args, object backarg)
    {
        // Only a false backarg continues; true returns without a request.
        if ((bool)backarg)
            return;
        int[] data = args as int[];
        int constGold=data[0];
        int itemIndex = data[1];

        // 检测金钱
        if (!SCommon.MoneyCostEnough(SCommon.Money.gold, constGold))
        {
            // Stops without a request when the gold check fails.
            return;
        }

        LSingleton<CEquipment>.Instance.Erase(itemIndex, mInlaySlotIndex);
        DestoryUI();
    }

    void OnCombine(object obj, object args, object backarg)
    {
        DestoryUI();
		// The stone index becomes the merge window's stone position after the same low-eight-digit
		// reduction; track-down stays off.
		TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI((uint)mItem.typeId, mInlayStoneIndex - mInlayStoneIndex / 100000000 * 100000000);
    }

    void OnUpgrade(object obj, object args, object backarg)
    {
        // 升级需求
        UInt32 targetMaterialID = (UInt32)(mItem.typeId + 1);
        ECsvMakingUse mdataAfter = null;
        // An upgrade exists only when the next type id's making-use record names this stone as m1;
        // otherwise the highest-level message appears.
        if(LSingleton<MCsv>.Instance.TryGetValue<ECsvMakingUse>(targetMaterialID,out mdataAfter) && mdataAfter.m1 == mItem.typeId)
        {
            // 原拥有材料数量
            int curNum = LSingleton<CPackage>.Instance.GetItemNum(mdataAfter.m1)+1; //包裹中数量  
            // One is added to the package count, so with 3 needed and 2 in the package the amount
            // counts as enough.
            int needNum = mdataAfter.m_value1;              //需要数量
            int constGold = mdataAfter.res_value;           //银币

            // 检测金钱
            if (!SCommon.MoneyCostEnough(SCommon.Money.gold, constGold))
            {
                // Gold is checked before the confirmation, so too little gold stops here with no
                // hint window.
                return;
            }

            ECsvItem itemBefore = LSingleton<MCsv>.Instance.Get<ECsvItem>((uint)mItem.typeId, true);

            // 材料不足的处理
            string lackNum = "";
            string costGold = "[10111010]"+constGold+"[-]";
            string num = "";
            // Style markers in the text depend on whether material is enough. When it is short,
            // lackNum gets the stone name plus a notice string and is carried to OnSureUpgrade.
            if (needNum <= curNum)
                num = "[10111010]" + needNum;
            else
            {
                num = "[10111310]" + needNum;
                lackNum += itemBefore.name + LSingleton<MCsv>.Instance.Str("PartnerWeapon3");
            }

            string str=LSingleton<MCsv>.Instance.Str("stone_upgrade_tip", new string[]{ num, itemBefore.name + "[-]", costGold});
            ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(str, OnSureUpgrade, lackNum);
        }
        else
        {
            ErrorSingleton<UIMessageBox>.Instance.CreateMessageBox(LSingleton<MCsv>.Instance.Str("stone_highest_level"));
            return;
        }
        
    }

    void OnSureUpgrade(object obj, object args, object backarg)
    {
        if ((bool)backarg)
            return;
        // On confirmation the tip closes first; a non-empty lackNum is then shown as an error
        // instead of sending the upgrade, so a material shortage only shows after the player
        // confirms.
        DestoryUI();
        // 材料不足的处理
        string lackNum = args as string;
        if (lackNum!="")
        {
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(lackNum);
            return;
        }

		int itemIndex = mInlayItemIndex - mInlayItemIndex / 100000000 * 100000000;

		LSingleton<CEquipment>.Instance.StoneUpgrade(itemIndex, mInlaySlotIndex);

    }
}
