using IFUI;

/// <summary>
/// Interaction window (friends, rank charts). Opens on the page mStartIndex; on the chart page the
/// rank shown is mChartInitMenu, and its tab buttons switch the rank. Closing it returns to the
/// window that opened it.
/// </summary>
public class UIInteraction : UISingleton<UIInteraction>
{
    public enum Header
    {
        friend = 0,
        chart = 1,
    }

    public enum RankType
    {
        Force_Rank = 0,
        Level_Rank = 1,
    }

    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;
    public Header mStartIndex;
    public RankType mChartInitMenu;
    FUILabel mPage;

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(800, 500, 0, 0)).AddCollider();
        mPage = new FUILabel(Center, "", FontId, new FVector2(0f, 200f));
        mPage.Name = "page";
        if (mStartIndex == Header.chart)
        {
            AddTab(RankType.Force_Rank, -150f);
            AddTab(RankType.Level_Rank, 150f);
        }
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -200f);
        close.AddEvent(FEventType.OnClick, OnClose);
        ShowPage();
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }

    void AddTab(RankType rank, float x)
    {
        FUIButton tab = new FUIButton(Center, ButtonId, rank.ToString(), FontId);
        tab.Name = rank.ToString();
        tab.SetVector2Pos(x, 140f);
        tab.AddEvent(FEventType.OnClick, OnTab, rank);
    }

    void OnTab(object obj, object arg, object isPress)
    {
        mChartInitMenu = (RankType)arg;
        ShowPage();
    }

    void ShowPage()
    {
        mPage.text = mStartIndex == Header.chart ? mStartIndex + " " + mChartInitMenu : mStartIndex.ToString();
    }
}
