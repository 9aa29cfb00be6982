using IFUI;
using UnityEngine;

/// <summary>
/// The shop window: a tab per shop type ("tab_&lt;type&gt;") and one row per item of the shown type
/// (MShop): "item&lt;id&gt;/text" shows the item id, count and price, "item&lt;id&gt;/buy" buys one
/// (CShop.ReqBuy), or in the recharge shop asks for an order to pay through the SDK
/// (CShop.ReqGetOrderId). "close" closes and returns to the window the shop was opened from.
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
        close.AddEvent(FEventType.OnClick, OnClose);
        float x = -300f;
        foreach (MShop.Type type in new[] { MShop.Type.Normal, MShop.Type.Recharge })
        {
            FUIButton tab = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("shop_" + type), FontId);
            tab.Name = "tab_" + type;
            tab.SetVector2Pos(x, 250f);
            tab.AddEvent(FEventType.OnClick, OnTab, type);
            x += 200f;
        }
        BuildItems();
    }

    void OnClose(object obj, object arg, object isPress)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }

    // A tab asks the server for its shop; CShop.OnGet redraws the open window from the answer.
    void OnTab(object obj, object arg, object isPress)
    {
        LSingleton<CShop>.Instance.ReqGet((MShop.Type)arg);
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
            if (mType == MShop.Type.Recharge)
                buy.AddEvent(FEventType.OnClick, OnRecharge, item);
            else
                buy.AddEvent(FEventType.OnClick, OnBuy, item);
            y -= 60f;
        }
    }

    void OnRecharge(object obj, object arg, object isPress)
    {
        EShopItem one = (EShopItem)arg;
        ECsvItem csv = LSingleton<MCsv>.Instance.Get<ECsvItem>(one.itemId, false);
        LSingleton<CShop>.Instance.ReqGetOrderId(one, csv != null ? csv.name : one.itemId + " x" + one.onceNum + " : " + one.priceNum);
    }

    void OnBuy(object obj, object arg, object isPress)
    {
        LSingleton<CShop>.Instance.ReqBuy(((EShopItem)arg).id, 1);
    }
}
