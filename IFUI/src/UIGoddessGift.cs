/*
 * Builds a window for sending gifts to the goddess whose id is set in the id field. It shows
 * friend points and six heart slots, and each slot is an FUIRoll reel. OnGift handles both
 * buttons: a diamond purchase first opens a confirmation hint, and otherwise it starts the reels
 * and calls CGoddess.Gift. Refresh is then given the resulting heart count. It stops each reel on
 * either a heart or a number label, updates the friend text and switches the window into its
 * second phase (mIsGift false). Closing the window calls SureGift once any hearts have been
 * recorded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IFUI;

public class UIGoddessGift : TipsSingleton<UIGoddessGift>
{
    private const int MAX_HEART = 6;
    /// <summary>
    /// OnCreateUI reads this to find the goddess entry and its CSV row, so it has to hold the
    /// goddess id before the window is built.
    /// </summary>
    public uint id = 0;
    /// <summary>
    /// Holds the heart count from the latest Refresh. OnDestoryUI checks it to decide whether to
    /// call SureGift.
    /// </summary>
    int mCurHeartCount = 0;

    EGoddess mGoddessInfo;
    ECsvGoddess mCsvGoddess;

    FUILabel mLbFriend;
    FUILabel mLbGiftCount;
    GameObject mObjDiamond;
    /// <summary>
    /// 优桃
    /// </summary>
    GameObject mObjGoodmenDiamond;
    FUILabel mLbGoodMenCount;

    FUIButton mBtnGift;
    FUIButton mBtnSure;
    FUIButton mBtnGiftDiamond;

    /// <summary>
    /// 赠送状态：否优桃
    /// </summary>
    bool mIsGift = true;

    /// <summary>
    /// Sized to match MAX_HEART, because the loops index it from 0 to MAX_HEART - 1.
    /// </summary>
    FUIRoll[] mRollHeart = new FUIRoll[6];

    protected override void OnCreateUI()
    {
        mCurHeartCount = 0;

        FUISprite sprite = FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, null);
        sprite.LocalScal = FUITool.GetScreenScal();
        sprite.Alpha = 0.5f;

        FUI.SpriteWithId(WindowParent, 5015, UIWidget.Pivot.TopLeft, new FVector4(570, 395, -22, -22)).AddCollider();


        //关闭
        FUIButton btn = new FUIButton(WindowParent, 3056, "");
        btn.SetVector2Pos(225, 135);
        btn.LocalScal = new Vector3(60, 60, 1);
        btn.AddEvent(FEventType.OnClick, OnClose);


        mGoddessInfo = null;
        // If the goddess is not in the collection, mGoddessInfo stays null and the friend text
        // below uses 0 as the current value.
        LSingleton<MGoddess>.Instance.Goddesses.TryGetValue(id, out mGoddessInfo);
        mCsvGoddess = LSingleton<MCsv>.Instance.Get<ECsvGoddess>(id);

        //亲密度
        FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("gd_friend") + " : ", 11101715, UIWidget.Pivot.Right, new FVector2(-36, 90));
        string fstr = "";
        if (mGoddessInfo == null)
            fstr = "0/" + mCsvGoddess.friend;
        else
            fstr = mGoddessInfo.FriendValue + "/" + mCsvGoddess.friend;
        mLbFriend = FUI.Label(WindowParent, fstr, 11102315, UIWidget.Pivot.Center, new FVector2(-36, 90));


        //Heart
        for (int i = 0; i < MAX_HEART; ++i)
        {
            // Slots are 62 units apart starting at x = -175, so slot 5 sits at x = 135.
            FUI.SpriteWithId(WindowParent, 12022, UIWidget.Pivot.TopLeft, new FVector4(0, 0, -175 + 62 * i, -10.8f));

            FUIRoll heartRoll = new FUIRoll(WindowParent, MakeRollObj(), new Vector2(-175 + 62 * i, -10.8f), new Vector4(0, 0, 50, 50), 10, FUIRoll.STYLE.VERTICLE);
            // Starts each reel on index i + 1, a number label in the first group rather than the
            // heart at index 0.
            heartRoll.SetIndex(i + 1);
            mRollHeart[i] = heartRoll;
        }


		//送花
		mBtnGift = new FUIButton (WindowParent, 3072, SCommon.MoneyIcon(SCommon.Money.diamond), LSingleton<MCsv>.Instance.Str ("gd_gift_button"), 11102315);
		mBtnGift.LocalScal = new UnityEngine.Vector3 (160, 68);
		mBtnGift.SetVector2Pos (-127f, -130);
		mBtnGift.TopSprite.Active = false;
		mBtnGift.AddEvent (FEventType.OnClick, OnGift, 0);


		//ok
		mBtnSure = new FUIButton (WindowParent, 3072, LSingleton<MCsv>.Instance.Str ("sure_qr"), 11102315);
		mBtnSure.LocalScal = new UnityEngine.Vector3(160, 68);
		// Shares the gift button's starting position while hidden; Refresh moves the gift button
		// to x = 80 before showing this one.
		mBtnSure.SetVector2Pos(-127, -130);
		mBtnSure.AddEvent(FEventType.OnClick, OnSure);
		mBtnSure.Active = false;


        //赠送提示
		mLbGiftCount = FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("gd_gift_tip",LSingleton<MGoddess>.Instance.GiftCount.ToString()), 10102015, UIWidget.Pivot.TopLeft, new FVector2(-127, -172));
		mLbGoodMenCount = FUI.Label(WindowParent, LSingleton<MCsv>.Instance.Str("gd_gift_tip", LSingleton<MGoddess>.Instance.GoodMenCount.ToString()), 10102015, UIWidget.Pivot.TopLeft, new FVector2(80, -172));
		mLbGoodMenCount.Active = false;

		mObjDiamond = FUITool.AddEmptyObject (WindowParent, "diamond");
		FUI.Label(mObjDiamond, LSingleton<MCsv>.Instance.Str("gd_gift_diamond_tip"), 10102015, UIWidget.Pivot.TopLeft, new FVector2(80, -172));
		FUI.SpriteWithId (mObjDiamond,SCommon.MoneyIcon(SCommon.Money.diamond), UIWidget.Pivot.TopLeft, new FVector4 (36, 36, 68, -80));
		FUI.Label(mObjDiamond, mCsvGoddess.gift_diamond.ToString(), 10102315, UIWidget.Pivot.TopLeft, new FVector2(80+21, -80));

		mObjGoodmenDiamond = FUITool.AddEmptyObject(WindowParent, "goodmenDiamond");
		FUI.SpriteWithId(mObjGoodmenDiamond, SCommon.MoneyIcon(SCommon.Money.diamond), UIWidget.Pivot.TopLeft, new FVector4(36, 36, 68, -80));
		FUI.Label(mObjGoodmenDiamond, mCsvGoddess.goodmen_diamond.ToString(), 10102315, UIWidget.Pivot.TopLeft, new FVector2(80 + 21, -80));
		mObjGoodmenDiamond.SetActive(false);

		mBtnGiftDiamond = new FUIButton(mObjDiamond, 3072, LSingleton<MCsv>.Instance.Str("gd_gift_button_diamond"), 11102315);
		mBtnGiftDiamond.SetVector2Pos(80, -130);
		// The last argument reaches OnGift as Arguments: 1 here and 0 for the main gift button.
		mBtnGiftDiamond.AddEvent(FEventType.OnClick, OnGift, 1);
    }

    //生成6组个数
    FUIBase[] MakeRollObj()
    {
        // Each reel gets its own 22 entries. Index 0 is the heart sprite, followed by groups of 6,
        // 5, 4, 3, 2 and 1 labels keyed "gd_i_j". So the group of size 6 covers indices 1 to 6,
        // the group of size 5 covers 7 to 11, and so on.
        List<FUIBase> baseList = new List<FUIBase>();

        FUISprite heart = FUI.SpriteWithId(WindowParent, 15003, UIWidget.Pivot.TopLeft, null);
        heart.LocalScal *= 0.55f;
        baseList.Add(heart);

        for (int i = MAX_HEART; i > 0; i--)
        {
            for (int j = 0; j < i; j++)
            {
                FUILabel num = new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("gd_" + i + "_" + j), 10102315);
                baseList.Add(num);
            }
        }
        return baseList.ToArray();
    }

    //滚
    void Roll()
    {
        foreach (FUIRoll roll in mRollHeart)
        {
            // Reels whose Index is 0 are left still.
            if (roll.Index == 0) //非滚动item
                continue;

            roll.Roll(5f, true);
        }
    }

    void StopRoll(int curHeartCount, int sumHeartCount)
    {
        //看新增了几个--计算满心的时候两个有差异
        int heartIndex = 1;
        for (int i = 0; i < sumHeartCount; ++i)
        {
            // With 6 hearts this gives 22, one past the last entry, but then every slot takes the
            // heart branch so the value is never used.
            heartIndex += MAX_HEART - i;
        }


        for (int i = 0; i < MAX_HEART; ++i)
        {
            FUIRoll roll = mRollHeart[i];

            if (roll.Index == 0)    //非滚动item
            {
                continue;
            }

            // Slots below the heart count stop on index 0, the heart sprite. The remaining slots
            // step through the chosen group, so with 2 hearts slots 2 to 5 stop on 12 to 15.
            if (i < sumHeartCount) //已有的心
            {
                roll.StopAt(0, 5);
            }
            else
            {
                roll.StopAt(heartIndex + (i - sumHeartCount) , 8);
            }
        }
    }


    public void Refresh(int heartCount)
    {
        // The reels are stopped before mCurHeartCount is overwritten.
        StopRoll(mCurHeartCount, heartCount);
        mCurHeartCount = heartCount;

		mBtnGift.Enable = true;

		// Is true on the first Refresh after creation. This branch hides the diamond row, moves
		// the gift button and shows the OK button, putting the window into its second phase.
		if (mBtnGiftDiamond.Active)
		{
			mIsGift = false;
			mObjDiamond.SetActive(false);
			mBtnGift.SetVector2Pos(80, -130);
			mBtnSure.Active = true;

			mLbGiftCount.Active = false;
			mLbGoodMenCount.Active = true;
		}

        if (mGoddessInfo == null)
        {
            // Shows the current friend value, the points CalcPoint gives for this heart count in
            // brackets, then the goddess's friend target.
            mLbFriend.text = "0[11101010](+" + CGoddess.CalcPoint(heartCount) + ")[-]/" + mCsvGoddess.friend;
        }
        else
        {
            mLbFriend.text = mGoddessInfo.FriendValue + "[11101010](+" + CGoddess.CalcPoint(heartCount) + ")[-]/" + mCsvGoddess.friend;
        }


		mLbGoodMenCount.text = LSingleton<MCsv>.Instance.Str("gd_good_mem_tip", LSingleton<MGoddess>.Instance.GoodMenCount.ToString());

        // At MAX_HEART or more the gift button stays disabled and its text reads "gd_full_heart".
        if (heartCount >= MAX_HEART)
        {
            mBtnGift.Enable = false;
            mBtnGift.Text = LSingleton<MCsv>.Instance.Str("gd_full_heart");
        }
        else
        {
			// With no GoodMenCount left, the button text switches to its diamond variant and the
			// diamond price row is shown.
			if (LSingleton<MGoddess>.Instance.GoodMenCount <= 0)
			{
                mBtnGift.Text = LSingleton<MCsv>.Instance.Str("gd_good_mem_diamond");
				mObjGoodmenDiamond.SetActive(true);
			}
			else
			{
				mBtnGift.Text = LSingleton<MCsv>.Instance.Str("gd_good_mem");
				mObjGoodmenDiamond.SetActive(false);
			}
        }
    }

    void OnGift(object ReceiveObj, object Arguments, object backArg)
    {
        // Holds the value registered with the clicked button: 1 for the diamond button, 0 for the
        // main one.
        int type = (int)Arguments;
		if (type == 1)
        {
            IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
                              LSingleton<MCsv>.Instance.Str("gd_gift_diamond_cost_tip", mCsvGoddess.gift_diamond.ToString()),
                              new FEventHandle(OnSureDiamondGift),
                              null,
                              null,
                              "",
                              "",
                              "",
                              NoMoreTipType.GODDESS_GIFT);
        }
		else if (!mIsGift && LSingleton<MGoddess>.Instance.GoodMenCount <= 0)
		{
			IFUI.ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(
				LSingleton<MCsv>.Instance.Str("gd_good_mem_diamond_cost_tip", mCsvGoddess.goodmen_diamond.ToString()),
                              new FEventHandle(OnSureDiamondGoodmen),
                              null,
                              null,
                              "",
                              "",
                              "",
                              NoMoreTipType.GODDESS_GOODMEM);
		}
		else
        {
            Roll();
			// The gift button stays disabled until Refresh enables it again.
			LSingleton<CGoddess>.Instance.Gift(id, mIsGift, type);
            mBtnGift.Enable = false;
        }
    }

    void OnSureDiamondGift(object ReceiveObj, object Arguments, object backArg)
    {
        bool isSure = (bool)backArg;

        // Continues only when backArg is false; any other result from the hint window returns
        // without sending.
        if (isSure == true) return;

        // Nothing is sent if the diamond balance cannot cover gift_diamond.
        if (SCommon.MoneyCostEnough(SCommon.Money.diamond, mCsvGoddess.gift_diamond) == false) return;

        Roll();
        LSingleton<CGoddess>.Instance.Gift(id, true, 1);
        mBtnGift.Enable = false;
    }

    void OnSureDiamondGoodmen(object ReceiveObj, object Arguments, object backArg)
    {
		bool isSure = (bool)backArg;

		if (isSure == true) return;

		// Uses goodmen_diamond as the price and sends with mIsGift false, unlike
		// OnSureDiamondGift.
		if (SCommon.MoneyCostEnough(SCommon.Money.diamond, mCsvGoddess.goodmen_diamond) == false) return;

		Roll();
		LSingleton<CGoddess>.Instance.Gift(id, false, 1);
        mBtnGift.Enable = false;
    }

    void OnSure(object ReceiveObj, object Arguments, object backArg)
    {
        DestoryUI();
    }

    void OnClose(object ReceiveObj, object Arguments, object backArg)
    {
        DestoryUI();
    }

    protected override void OnDestoryUI()
    {
        base.OnDestoryUI();

        // SureGift is called only when at least one Refresh reported hearts, and mIsGift is reset
        // afterwards so the next opening starts in the first phase.
        if (mCurHeartCount > 0)
        {
            LSingleton<CGoddess>.Instance.SureGift();
        }
        mIsGift = true;

    }

}
