/*
 * Shows the localized "wing_tips" text at y 40 over a 600 by 400 backdrop sprite with a collider,
 * and puts a close button below it at y -150 that destroys the tip.
 */
using IFUI;

/// <summary>Wing help window: the wing rules text (String "wing_tips"), closed by its button.</summary>
public class UIWingTips : TipsSingleton<UIWingTips>
{
    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(600, 400, 0, 0)).AddCollider();
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("wing_tips"), FontId, new FVector2(0f, 40f)).Name = "text";
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -150f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
