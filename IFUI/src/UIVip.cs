using IFUI;

/// <summary>VIP window: the player's VIP level and the privilege rows of the Vip table; mCurPage is the level whose page is shown (0 = the player's own).
/// Its badge button opens the player's VIP badge (UIVipBadge), each badge tier's button that badge as another player wears it (UIVipBadgeOther).</summary>
public class UIVip : UISingleton<UIVip>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;
    public uint mCurPage;

    public void Show()
    {
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(800, 500, 0, 0)).AddCollider();
        uint lv = LSingleton<MVip>.Instance.mLv;
        new FUILabel(Center, "VIP " + lv, FontId, new FVector2(0f, 200f)).Name = "level";
        ECsvVip page = LSingleton<MCsv>.Instance.Get<ECsvVip>(mCurPage != 0 ? mCurPage : lv, false);
        if (page != null)
            new FUILabel(Center, "VIP " + page.id + " : " + page.privilege18, FontId, new FVector2(0f, 100f)).Name = "page";
        FUIButton badge = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("vip_badge"), FontId);
        badge.Name = "badge";
        badge.SetVector2Pos(-250f, 0f);
        badge.AddEvent(FEventType.OnClick, OnBadge);
        // Each badge tier as another player wears it.
        float x = 0f;
        foreach (ECsvBase row in LSingleton<MCsv>.Instance.GetDict<ECsvVipBadge>().Values)
        {
            FUIButton other = new FUIButton(Center, ButtonId, ((ECsvVipBadge)row).desc, FontId);
            other.Name = "badge" + row.id;
            other.SetVector2Pos(x, 0f);
            other.AddEvent(FEventType.OnClick, OnOtherBadge, row.id);
            x += 200f;
        }
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -200f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    void OnBadge(object obj, object arg, object isPress)
    {
        TipsSingleton<UIVipBadge>.Instance.CreateUI();
    }

    void OnOtherBadge(object obj, object arg, object isPress)
    {
        TipsSingleton<UIVipBadgeOther>.Instance.Show((uint)arg);
    }
}
