/*
 * Lists every goddess in MGoddess in a column, each with a friendship label and a gift button,
 * under a line with today's gift count. A total-attribute button and a close button sit at the
 * bottom. Each gift button carries its goddess id as the event argument, which OnGift hands to
 * UIGoddessGift before creating it.
 */
using IFUI;

/// <summary>The goddess window (the activity hub's Goddess entry, through CGoddess.ShowUI): each goddess with her friendship and a gift
/// button (UIGoddessGift for her), today's gifts left, and the active goddesses' attributes (UIGoddessAttr).</summary>
public class UIGoddess : UISingleton<UIGoddess>
{
    const int FontId = 11102315, ButtonId = 6027;

    protected override void OnCreateUI()
    {
        MGoddess m = LSingleton<MGoddess>.Instance;
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("gd_gift_tip", m.GiftCount.ToString()), FontId, new FVector2(0f, 260f)).Name = "gifts";
        int row = 0;
        foreach (EGoddess g in m.Goddesses.Values)
        {
            ECsvGoddess csv = LSingleton<MCsv>.Instance.Get<ECsvGoddess>(g.id, false);
            // Friendship reads current/needed; with no Goddess row the needed part shows 0.
            string text = LSingleton<MCsv>.Instance.Str("goddess", g.id.ToString()) + "  " + g.FriendValue + "/" + (csv == null ? 0 : csv.friend);
            // Rows step 80 down from 180, so the third goddess (row 2) sits at y 20.
            new FUILabel(Center, text, FontId, new FVector2(-150f, 180f - 80f * row)).Name = "goddess" + g.id;
            FUIButton gift = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("gd_gift_button"), FontId);
            gift.Name = "gift" + g.id;
            gift.SetVector2Pos(150f, 180f - 80f * row);
            gift.AddEvent(FEventType.OnClick, OnGift, g.id);
            row++;
        }
        FUIButton attr = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("gd_total_attr"), FontId);
        attr.Name = "attr";
        attr.SetVector2Pos(-150f, -200f);
        attr.AddEvent(FEventType.OnClick, OnAttr);
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(150f, -200f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    void OnAttr(object obj, object arg, object isPress)
    {
        TipsSingleton<UIGoddessAttr>.Instance.CreateUI();
    }

    void OnGift(object obj, object arg, object backArg)
    {
        // arg is unboxed straight to uint, so this works only when the id was boxed as a uint.
        TipsSingleton<UIGoddessGift>.Instance.id = (uint)arg;
        TipsSingleton<UIGoddessGift>.Instance.CreateUI();
    }
}
