/*
 * Show stores a FlashSale row id and builds the window. OnCreateUI looks up that sale and then its
 * item, and tears the window down at once if either row is missing. Otherwise it lays out a
 * backdrop with a collider, the item name, the sale price, the VIP price and a close button.
 */
using IFUI;

/// <summary>Tip of a flash sale offer (FlashSale table row id): the item's name and description, the price and the VIP price from its VIP level.</summary>
public class UIFlashSaleTip : TipsSingleton<UIFlashSaleTip>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5009;
    uint mId;

    public void Show(uint id)
    {
        mId = id;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        ECsvFlashSale sale = LSingleton<MCsv>.Instance.Get<ECsvFlashSale>(mId, false);
        ECsvItem item = sale == null ? null : LSingleton<MCsv>.Instance.Get<ECsvItem>(sale.item_id, false);
        // item stays null when sale is null, so this one check covers both missing rows.
        if (item == null)
        {
            DestoryUI();
            return;
        }
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(420, 300, 0, 0)).AddCollider();
        new FUILabel(Center, item.name, FontId, new FVector2(0f, 100f)).Name = "name";
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("limited_price") + ":" + sale.price, FontId, new FVector2(0f, 40f)).Name = "price";
        // With vip_level 3 and vip_price 80 the label reads VIP3:80.
        new FUILabel(Center, "VIP" + sale.vip_level + ":" + sale.vip_price, FontId, new FVector2(0f, 0f)).Name = "vipprice";
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -100f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
