/*
 * Builds a window that merges a stone item curItemID into item curItemID + 1. It reads the
 * result's making-use record for the material (m1), the amount one merge needs (m_value1) and the
 * gold one merge costs (res_value). CreateUI stores the item id, stone position and track-down
 * flag in fields, and OnCreateUI reads them with package and gold counts to fill the labels and
 * buttons. OnCreateUI also caches the counts that the click handlers use later. In track-down mode
 * the window links to a material, and OnMergeDown and OnClickMat close it and rebuild it for
 * another item id. The single and bulk merge buttons send a product request through CEquipment
 * with the stored stone position.
 */
using System;
using UnityEngine;
using IFUI;
using Pivot = UIWidget.Pivot;

public class UIEquipmentStoneMerge : TipsSingleton<UIEquipmentStoneMerge>
{
    /// <summary>
    /// Overwritten on every CreateUI(id, pos, trackDown) call, and that parameter's own default is
    /// false.
    /// </summary>
    bool isTrackDown = true;
    FUICheckBox mCheckMax = null;
    UInt32 curItemID;
    FUILabel mLbCostGold;
    FUILabel mLbStoneSrc;
    FUILabel mLbTotalCostGold;
    /// <summary>
    /// Count sent by a single merge; only RefreshInfo sets it, so it stays 1 unless that runs.
    /// </summary>
    int mTargetNum = 1;
    int stonePos = 0;
    int tmpNum = 0;
    int canCombineTimes = 0;//最多一次合成次数
    int tmpTotalGold = 0;//可能组合的金币
    int tmpGold = 0;//一次合成所需金币
    int tmpCur = 0;//拥有
    int tmpNeed = 0;//一次合成需要

    /// <summary>
    /// Use this instead of the parameterless CreateUI, so the fields that OnCreateUI reads hold the
    /// item and position to show.
    /// </summary>
    public void CreateUI(UInt32 _itemID, int _stonePos, bool trackDown = false)
    {
        this.curItemID = _itemID;
        this.stonePos = _stonePos;
        this.isTrackDown = trackDown;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        // 背景
        Vector3 screenScal = FUITool.GetScreenScal();
        FUISprite backS = FUI.SpriteWithId(Center, 5010, Pivot.TopLeft, new FVector4(screenScal.x, screenScal.y, 0, 0));
        backS.Alpha = 0.7f;            

        // 窗口大小
        FUI.SpriteWithId(WindowParent, 5016, Pivot.TopLeft, new FVector4(479, 595, 0, 0)).AddCollider();

        if (isTrackDown)
        {
            IFUIEx.ButtonItem(curItemID, WindowParent, new Vector2(-154.0f, 234f));
            ECsvMakingUse mdata = null;
            // A making-use record keyed by the current item means it can itself be made; a nonzero
            // m1 from that record is shown as a material button to the right of the current item.
            if (LSingleton<MCsv>.Instance.TryGetValue<ECsvMakingUse>(curItemID, out mdata))
            {
                FUI.SpriteWithId(WindowParent, 3063, Pivot.TopLeft, new FVector4(21, 25, -110, 230));
                float temp = 0f;
                if (mdata.m1 != 0)
                {
                    temp = temp+50;
                    FUIButton butt = IFUIEx.ButtonItem((uint)mdata.m1, WindowParent, new Vector2(-100.0f + temp, 234f));
                    // A material with none in the package gets a disabled button, so only
                    // materials that are held can reopen the window.
                    if (LSingleton<CPackage>.Instance.GetItemNum(mdata.m1) == 0)
                        butt.Enable = false;
                    else
                        butt.AddEvent(FEventType.OnClick, OnClickMat, (UInt32)mdata.m1);
                }
            }
            else//没有前置材料
            {
                FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("noway_merge"), 10102015, Pivot.TopLeft, new FVector2(0, 232));
            }
        }
        //合成武器
        UInt32 afterID = curItemID + 1;
        ECsvMakingUse mdataAfter = null;
        // The next id counts as the merge result only when its record names the current item as
        // m1; otherwise the window shows a notice and stops with no merge controls.
        if (!(LSingleton<MCsv>.Instance.TryGetValue<ECsvMakingUse>(afterID, out mdataAfter) && mdataAfter.m1 == curItemID))
        {
            FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("noitem_merge"), 10102015, Pivot.TopLeft, null);
            return;
        }

        ECsvItem itemAfter = null;
        if (LSingleton<MCsv>.Instance.TryGetValue<ECsvItem>(afterID, out itemAfter))
        {
            FUIButton title = new FUIButton(WindowParent, 3059, LSingleton<MCsv>.Instance.Str("merge_item"), 11102315);
            if(isTrackDown)
            {
                title.LocalPosition = new Vector3(0, 164f);
            }
            else
            {
                title.LocalPosition = new Vector3(0, 200f);
            }
            title.BackSprite.LocalScal = new Vector3(373f, 56f, 1);
            //合前武器
            ECsvItem itemBefore = LSingleton<MCsv>.Instance.Get<ECsvItem>(curItemID);
            FUIButton b = IFUIEx.ButtonItem(curItemID, WindowParent, new Vector2(-135, 58f), 0.7f);
            if (isTrackDown)
            {
                if (LSingleton<MCsv>.Instance.ContainsKey<ECsvMakingUse>(curItemID))
                {
                    b.AddEvent(FEventType.OnPress, OnMergeDown);
                }
            }
            //合成
            FUI.SpriteWithId(WindowParent, 9089, Pivot.TopLeft, new FVector4(0, 0, 0, 56));
            IFUIEx.ButtonItem(itemAfter, WindowParent, new Vector2(139f, 58f), 0.7f);
            new FUILabel(WindowParent, itemAfter.name, 10101614, Pivot.TopLeft, new FVector2(139f, 0));

            //合前武器材料
            tmpCur = LSingleton<CPackage>.Instance.GetItemNum(mdataAfter.m1);
            tmpNeed = mdataAfter.m_value1;

            new FUILabel(WindowParent, itemBefore.name, 10101614, Pivot.TopLeft, new FVector2(-135, 0f));
            mLbStoneSrc = new FUILabel(WindowParent, "(" + tmpCur + "/" + tmpNeed + ")",
                tmpCur >= tmpNeed ? 10111010 : 10111310, Pivot.TopLeft, new FVector2(-135f, -30f));

            new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("cost_oncemerge"), 11111810, new FVector2(-131, -87), Pivot.TopLeft);
            new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("cost_multimerge"), 11111810, new FVector2(-131, -137), Pivot.TopLeft);

            FUI.SpriteWithId(WindowParent, 3022, Pivot.TopLeft, new FVector4(36, 38, -30, -137));
            FUI.SpriteWithId(WindowParent, 3022, Pivot.TopLeft, new FVector4(36, 38, -30, -87));

            tmpGold = mdataAfter.res_value;

            // Integer division gives the number of full merges, e.g. 7 owned with 3 needed gives 2
            // and a total of twice the single cost; with 0 merges possible the total label shows
            // the single cost instead of 0.
            canCombineTimes = tmpCur / tmpNeed;
            if (canCombineTimes == 0)
                tmpTotalGold = tmpGold;
            else
                tmpTotalGold = tmpGold * canCombineTimes;

            mLbCostGold = new FUILabel(WindowParent, ""+tmpGold,
                tmpGold <= LSingleton<MRole>.Instance.eEconomy.gold ? 10111010 : 10111310, new FVector2(6, -87), Pivot.Center);

            mLbTotalCostGold = new FUILabel(WindowParent, "" + tmpTotalGold,
                tmpTotalGold <= LSingleton<MRole>.Instance.eEconomy.gold ? 10111010 : 10111310, new FVector2(6, -137), Pivot.Center);

            FUIButton combineBtn = new FUIButton(WindowParent, 3072, LSingleton<MCsv>.Instance.Str("heCheng"), 11102315);
            combineBtn.LocalPosition = new Vector3(-90, -210);
            combineBtn.LocalScal = new Vector3(158, 68, 0);
            combineBtn.AddEvent(FEventType.OnClick, OnClickCombine, afterID);
            new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("parther_add_exp2"), 10102315, new FVector2(100, -252), Pivot.TopLeft);
            FUIButton allcombineBtn = new FUIButton(WindowParent, 3074, LSingleton<MCsv>.Instance.Str("allhecheng"), 11102315);
            allcombineBtn.LocalPosition = new Vector3(100, -210);
            allcombineBtn.LocalScal = new Vector3(158, 68, 0);
           
            // The bulk button stays disabled below the VIP level read from cost entry 10028, and
            // both buttons are disabled when there is not enough material for even one merge.
            if (LSingleton<MVip>.Instance.mLv< LSingleton<MCsv>.Instance.Cost(10028))
            {
                allcombineBtn.Enable = false;
            }
            else
            {
                allcombineBtn.AddEvent(FEventType.OnClick, OnClickMultiCombine, afterID);
            }

            if (tmpCur < tmpNeed)
                combineBtn.Enable = false;
            if (tmpCur < tmpNeed)
                allcombineBtn.Enable = false;

        }
        else
        {
            LUtil.LogWarning("can not find id in item csv , id = " + afterID);
        }

    }

    /// <summary>
    /// A press only plays the button animation; the release closes this window and reopens it for
    /// item curItemID - 1. It uses the package id of the first package entry of that type, or 0
    /// when none is held.
    /// </summary>
    void OnMergeDown(System.Object obj, System.Object arg, System.Object isPress)
    {
        if ((bool)isPress)
        {
            FUITool.UIAnimation(((FUIBase)obj).transform, 7);
            return;
        }
        DestoryUI();
        UInt32 targetMaterialID = curItemID - 1;
        foreach (EItem v in LSingleton<MPackage>.Instance.pack.Values)
        {
            if (v.typeId == targetMaterialID)
            {
                CreateUI(targetMaterialID, v.packageId, true);
                return;
            }
        }

        //如果没有该材料
        CreateUI(targetMaterialID, 0, true);
    }

    void SetSelected(bool isSelect)
    {
        if (mCheckMax == null)
            return;
        mCheckMax.CheckBoxCom.isChecked = isSelect;
        if (mCheckMax.CheckBoxCom.isChecked)
        {
            RefreshInfo(tmpNum);
        }
        else
        {
            RefreshInfo(1);
        }
    }

    /// <summary>
    /// Sends mTargetNum merges for the result id bound to the button, then disables the button so
    /// this window can't send the request again.
    /// </summary>
    void OnClickCombine(System.Object obj, System.Object args, System.Object backarg)
    {
        UInt32 targetItemID = (UInt32)args;
        LSingleton<CEquipment>.Instance.Product(CEquipment.ProductType.stone, stonePos,
            (int)targetItemID, mTargetNum);
        ((FUIButton)obj).Enable = false;
    }

    /// <summary>
    /// Sends canCombineTimes merges, the count worked out when the window was built, so it doesn't
    /// follow package changes made after that.
    /// </summary>
    void OnClickMultiCombine(System.Object obj, System.Object args, System.Object backarg)
    {
        UInt32 targetItemID = (UInt32)args;
        LSingleton<CEquipment>.Instance.Product(CEquipment.ProductType.stone, stonePos, (int)targetItemID,
            canCombineTimes);
        ((FUIButton)obj).Enable = false;
    }

    /// <summary>
    /// Rebuilds the window for the clicked material with track-down off, taking its stone position
    /// from the package item found by that id.
    /// </summary>
    void OnClickMat(System.Object obj, System.Object args, System.Object backarg)
    {
        UInt32 targetItemID = (UInt32)args;
        DestoryUI();
        TipsSingleton<UIEquipmentStoneMerge>.Instance.CreateUI(targetItemID, LSingleton<CPackage>.Instance.GetItemWithId((int)targetItemID).packageId, false);
    }

    /// <summary>
    /// Updates the single-merge cost and material labels for num merges and stores num for
    /// OnClickCombine. E.g. 100 gold and 3 needed with num 2 shows 200, in red if above the
    /// player's gold, and owned/6.
    /// </summary>
    void RefreshInfo(int num)
    {
        mLbCostGold.text = "" + (tmpGold * num);
        if ((tmpGold * num) > LSingleton<MRole>.Instance.eEconomy.gold)
            mLbCostGold.color = Color.red;
        else
            mLbCostGold.color = Color.green;

        mLbStoneSrc.text = tmpCur + "/" + (tmpNeed * num);
        mTargetNum = num;
    }
}
