/*
 * A tips window with a 512 by 400 backdrop, the rule text wrapped at 460 wide, and a close button
 * at 236,180 near the top-right corner that destroys the window.
 */
using IFUI;
using UnityEngine;

/// <summary>The guild grade rules (String "guild_rank_rule") with a close button.</summary>
public class UIGuildRankRule : TipsSingleton<UIGuildRankRule>
{
    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.Center, new FVector4(512, 400, 0, 0));
        FUILabel rule = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("guild_rank_rule"), 10101815, new FVector2(0, 0));
        rule.Name = "rule";
        rule.MaxWidth = 460;
        FUIButton close = new FUIButton(Center, 3222);
        close.Name = "close";
        close.LocalPosition = new Vector3(236, 180, 0);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }
}
