using IFUI;

/// <summary>
/// Buy-count box for a discount offer: the item's name, a count between 1 and what is left (- and +),
/// the total price, and "buy", which sends the offer's request (daily discount or stone sale) with
/// the offer's index and the count, then closes.
/// </summary>
public class UIBuyNum : TipsSingleton<UIBuyNum>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5009;
    DiscountItemInfo mInfo;
    uint mNum;
    FUILabel mNumLabel, mCostLabel;

    public uint Num { get { return mNum; } }

    public void Show(DiscountItemInfo info)
    {
        if (info == null || info.remain == 0)
            return;
        mInfo = info;
        mNum = 1;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(420, 300, 0, 0)).AddCollider();
        new FUILabel(Center, mInfo.name, FontId, new FVector2(0f, 100f)).Name = "name";
        mNumLabel = new FUILabel(Center, "", FontId, new FVector2(0f, 30f));
        mNumLabel.Name = "num";
        mCostLabel = new FUILabel(Center, "", FontId, new FVector2(0f, -20f));
        mCostLabel.Name = "cost";
        AddButton("minus", "-", -120f, 30f, OnMinus);
        AddButton("plus", "+", 120f, 30f, OnPlus);
        AddButton("buy", LSingleton<MCsv>.Instance.Str("daily_discount_tip2"), -90f, -100f, OnBuy);
        AddButton("close", LSingleton<MCsv>.Instance.Str("cancel"), 90f, -100f, OnClose);
        SetNum(mNum);
    }

    void OnMinus(object obj, object arg, object isPress)
    {
        SetNum(mNum - 1);
    }

    void OnPlus(object obj, object arg, object isPress)
    {
        SetNum(mNum + 1);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    void AddButton(string name, string text, float x, float y, FEventHandle onClick)
    {
        FUIButton b = new FUIButton(Center, ButtonId, text, FontId);
        b.Name = name;
        b.SetVector2Pos(x, y);
        b.AddEvent(FEventType.OnClick, onClick);
    }

    /// <summary>Sets the count, kept between 1 and the number left.</summary>
    void SetNum(uint num)
    {
        if (num < 1 || num > 1000000) num = 1;
        if (num > mInfo.remain) num = mInfo.remain;
        mNum = num;
        mNumLabel.text = mNum.ToString();
        mCostLabel.text = (mNum * mInfo.price).ToString();
    }

    void OnBuy(object obj, object arg, object back)
    {
        if (mInfo.type == EDynamicActType.Stone_Sale)
            LSingleton<CActivity>.Instance.StoneSaleBoxReq(mInfo.index, mNum);
        else
            LSingleton<CActivity>.Instance.DailyDiscountBoxReq(mInfo.index, mNum);
        DestoryUI();
    }
}
