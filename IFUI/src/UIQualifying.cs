using IFUI;

/// <summary>The qualifying (ranked) screen; other windows check whether it is up (IsActive). It shows its title.</summary>
public class UIQualifying : UISingleton<UIQualifying>
{
    /// <summary>The screen's pages; mStartIndex is the one it opens on.</summary>
    public enum Header
    {
        rank = 0,
        exchange = 1,
    }

    public Header mStartIndex;

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("qualifying"), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center);
    }
}
