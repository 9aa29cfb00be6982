/*
 * Builds the task window on a backdrop sprite with a collider. When InitOpenType is Section and
 * SectionInitId finds a Section row, it shows that row's title and one "reached/needed" star label
 * per threshold. A close button flags the close as the player's, then destroys the window.
 */
using IFUI;

/// <summary>
/// Task window. Opened on its section table (InitOpenType Section) at SectionInitId: the section's
/// title and the stars reached against each reward's star count (Section table, MTask's progress).
/// </summary>
public class UITask : UISingleton<UITask>
{
    public enum TableType
    {
        Section = 0,
    }

    const int FontId = 11102315, ButtonId = 6027, BackId = 5016;
    public TableType InitOpenType;
    public uint SectionInitId;

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, BackId, UIWidget.Pivot.Center, new FVector4(800, 500, 0, 0)).AddCollider();
        ECsvSection section = LSingleton<MCsv>.Instance.Get<ECsvSection>(SectionInitId, false);
        if (InitOpenType == TableType.Section && section != null)
        {
            new FUILabel(Center, section.title, FontId, new FVector2(0f, 200f)).Name = "title";
            SectionProgress progress = LSingleton<MTask>.Instance.GetSection(SectionInitId);
            // A section that MTask has no progress for counts as 0 stars. Labels step down by 50
            // from y 120, so thresholds 3, 6 and 9 show 0/3, 0/6 and 0/9 at y 120, 70 and 20.
            uint cur = progress == null ? 0 : progress.cur;
            for (int i = 0; section.stars != null && i < section.stars.Length; i++)
                new FUILabel(Center, cur + "/" + section.stars[i], FontId, new FVector2(0f, 120f - 50f * i)).Name = "stars" + i;
        }
        FUIButton close = new FUIButton(Center, ButtonId, LSingleton<MCsv>.Instance.Str("close"), FontId);
        close.Name = "close";
        close.SetVector2Pos(0f, -200f);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object back)
    {
        mIsPlayerClose = true;
        DestoryUI();
    }
}
