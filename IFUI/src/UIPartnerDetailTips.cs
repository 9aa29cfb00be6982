/*
 * Callers set mPlayer, plus mNext and mNextArgs, before CreateUI. The panel shows the player's
 * name, or an empty label when mPlayer is null. Next holds a single member, none.
 */
using IFUI;
using UnityEngine;

/// <summary>Detail popup of a player's partner, reopened after a hero-soul popup; mNext / mNextArgs say what follows it.</summary>
public class UIPartnerDetailTips : TipsSingleton<UIPartnerDetailTips>
{
    public enum Next
    {
        none,
    }

    public Next mNext = Next.none;
    public EPlayer mPlayer = null;
    public object mNextArgs = null;

    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(400, 200);
        panel.AddCollider();
        new FUILabel(panel.GameObj, mPlayer == null ? "" : mPlayer.name, 11101715, new FVector2(0, 60), UIWidget.Pivot.Center).GameObj.name = "name";
    }

    void OnPress(object obj, object args, object backargs)
    {
        // The type check means a press event whose third argument is not a bool leaves the popup
        // open.
        if (backargs is bool && !(bool)backargs)
            DestoryUI();
    }
}
