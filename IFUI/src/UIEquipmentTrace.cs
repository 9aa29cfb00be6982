using UnityEngine;
using IFUI;
using Pivot = UIWidget.Pivot;

/// <summary>
/// Tracking window: the tracked item and where it is found, one row a target (an instance with the
/// stars and count reached, or a shop). A target closes the window that asked and enters its instance
/// or opens its shop, which goes back to that window's tab when the player closes it.
/// </summary>
public class UIEquipmentTrace : TipsSingleton<UIEquipmentTrace>
{
    class SingleTarget
    {
        public uint instance;
        public uint star;
        public uint count;
    }

    CTrackItem.TrackArg mArg;
    SoulProtocol.PTrackItemMsg mMsg;

    public void Show(CTrackItem.TrackArg arg, SoulProtocol.PTrackItemMsg msg)
    {
        mArg = arg;
        mMsg = msg;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        // 窗口大小
        FUI.SpriteWithId(WindowParent, 5016, Pivot.TopLeft, new FVector4(480, 600, 0, 0));
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(mArg.trackId, false);
        new FUILabel(Center, item == null ? "" : item.name, 11101715, new FVector2(0, 260), Pivot.Center).Name = "title";
        float y = 190;
        foreach (SoulProtocol.PTrackInsStar ins in mMsg.ins_indexs)
        {
            SingleTarget t = new SingleTarget { instance = ins.id, star = ins.star, count = ins.count };
            Row("ins" + t.instance, LSingleton<MCsv>.Instance.Str("trace_instance", t.instance.ToString(), t.star.ToString(), t.count.ToString()), y, t);
            y -= 70;
        }
        foreach (uint shop in mMsg.pur_indexs)
        {
            Row("shop" + shop, LSingleton<MCsv>.Instance.Str("trace_shop", shop.ToString()), y, shop);
            y -= 70;
        }
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(0, -260);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    void Row(string name, string text, float y, object target)
    {
        FUIButton b = new FUIButton(Center, 6027, text, 11102315);
        b.Name = name;
        b.SetVector2Pos(0, y);
        b.AddEvent(FEventType.OnClick, OnTarget, target);
    }

    /// <summary>An instance enters that instance; a shop number opens that shop, which returns to the asking window's tab.</summary>
    void OnTarget(object obj, object args, object backArg)
    {
        DestoryUI();
        if (mArg.backUi != null)
            mArg.backUi.DestoryUI();
        if (args is SingleTarget)
            LSingleton<CScene>.Instance.ReqEnterStage(((SingleTarget)args).instance);
        else
            LSingleton<CShop>.Instance.ReqGet((MShop.Type)(uint)args, mArg.backUi, mArg.tab);
    }
}
