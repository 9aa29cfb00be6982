using IFUI;
using UnityEngine;

/// <summary>The hero-soul screen: opens on a page and shows that page's title and the souls in the package. FONTS / mHerosoulFonts give the font of a soul's name by star.</summary>
public class UIHerosoulEx : UISingleton<UIHerosoulEx>
{
    public enum Page
    {
        REEL,
        PACKAGE,
    }

    /// <summary>Name font by star - 1.</summary>
    public static int[] FONTS = { 10111610, 10111010, 10111110, 10111210, 10111310, 10111710 };
    /// <summary>Name font by star (index 0 unused).</summary>
    public static int[] mHerosoulFonts = { 10111610, 10111610, 10111010, 10111110, 10111210, 10111310, 10111710 };

    public Page mPage = Page.REEL;

    public void Show(Page page)
    {
        mPage = page;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("herosoul_page_" + mPage), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).GameObj.name = "title";
        int row = 0;
        foreach (Soul soul in LSingleton<MHerosoul>.Instance.mSoulPackage.Values)
        {
            new FUILabel(Center, soul.name + " LV." + soul.level, FONTS[Mathf.Clamp(soul.star - 1, 0, FONTS.Length - 1)], new FVector2(0, 200 - 30 * row), UIWidget.Pivot.Center);
            row++;
        }
        FUIButton close = new FUIButton(Center, 3056, "");
        close.LocalPosition = new Vector3(560, 300);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object args, object backargs)
    {
        DestoryUI();
    }
}
