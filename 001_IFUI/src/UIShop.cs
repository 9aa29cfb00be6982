using IFUI;
using UnityEngine;

/// <summary>
/// The shop window: one row per item of the shown shop type (MShop): "item&lt;id&gt;/text" shows the
/// item id, count and price, "item&lt;id&gt;/buy" buys one (CShop.ReqBuy). "close" closes and returns
/// to the window the shop was opened from.
/// </summary>
public class UIShop : UISingleton<UIShop>
{
    const int FontId = 11102315, ButtonId = 6027;

    MShop.Type mType;

    public void Open(MShop.Type type, FUIManage backUi, object backArg)
    {
        mType = type;
        CreateUI(backUi, backArg);
    }

    public void RefreshShop(MShop.Type type)
    {
        mType = type;
        if (!IsActive) return;
        GameObject list = Center.transform.Find("items") != null ? Center.transform.Find("items").gameObject : null;
        if (list != null) GameObject.DestroyImmediate(list);
        BuildItems();
    }

    protected override void OnCreateUI()
    {
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(300f, 250f);
        close.AddEvent(FEventType.OnClick, (r, a, b) => { mIsPlayerClose = true; DestoryUI(); });
        BuildItems();
    }

    void BuildItems()
    {
        GameObject list = FUITool.AddEmptyObject(Center, "items");
        float y = 200f;
        foreach (EShopItem item in LSingleton<MShop>.Instance.Get(mType))
        {
            GameObject row = FUITool.AddEmptyObject(list, "item" + item.id);
            row.transform.localPosition = new Vector3(0f, y, 0f);
            FUILabel text = new FUILabel(row, item.itemId + " x" + item.onceNum + " : " + item.priceNum, FontId, new FVector2(-100f, 0f));
            text.Name = "text";
            FUIButton buy = new FUIButton(row, ButtonId, LSingleton<MCsv>.Instance.Str("buy"), FontId);
            buy.Name = "buy";
            buy.SetVector2Pos(150f, 0f);
            uint id = item.id;
            buy.AddEvent(FEventType.OnClick, (r, a, b) => LSingleton<CShop>.Instance.ReqBuy(id, 1));
            y -= 60f;
        }
    }
}
