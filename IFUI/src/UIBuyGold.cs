using IFUI;

/// <summary>
/// The buy-gold window: RefreshItem opens it if needed and shows the diamond cost, the buys left
/// today and the gold one buy gives (Gold); "buy" buys once (CShop.ReqBuyGold), "close" closes.
/// </summary>
public class UIBuyGold : UISingleton<UIBuyGold>
{
    const int FontId = 11102315, ButtonId = 6027;

    public int Cost, Times, Gold;
    FUILabel mInfo;

    public void RefreshItem(int cost, int times, int gold)
    {
        Cost = cost;
        Times = times;
        Gold = gold;
        if (!IsActive) CreateUI();
        mInfo.text = cost + " -> " + gold + " (" + times + ")";
    }

    protected override void OnCreateUI()
    {
        mInfo = new FUILabel(Center, "", FontId, new FVector2(0f, 60f));
        mInfo.Name = "info";
        FUIButton buy = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("buy"), FontId);
        buy.Name = "buy";
        buy.AddEvent(FEventType.OnClick, OnBuy);
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(200f, 120f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }

    void OnBuy(object obj, object arg, object isPress)
    {
        LSingleton<CShop>.Instance.ReqBuyGold();
    }

    protected override void OnDestoryUI()
    {
        mInfo = null;
    }
}
