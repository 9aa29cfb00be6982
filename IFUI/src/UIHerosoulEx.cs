using IFUI;
using UnityEngine;

/// <summary>The hero-soul screen: opens on a page and shows that page's title, the souls in the package (each opens its tips) and the
/// current soul stage (its tips, to fight it). FONTS / mHerosoulFonts give the font of a soul's name by star.</summary>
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
        foreach (var pair in LSingleton<MHerosoul>.Instance.mSoulPackage)
        {
            Soul soul = pair.Value;
            FUIButton tips = new FUIButton(Center, 6027, soul.name + " LV." + soul.level, FONTS[Mathf.Clamp(soul.star - 1, 0, FONTS.Length - 1)]);
            tips.Name = "soul" + pair.Key;
            tips.SetVector2Pos(0, 200 - 60 * row);
            tips.AddEvent(FEventType.OnClick, OnSoul, pair.Key);
            row++;
        }
        uint cur = LSingleton<MHerosoulStage>.Instance.mCurIndex;
        if (LSingleton<MHerosoulStage>.Instance.mSoulStages.ContainsKey(cur))
        {
            FUIButton stage = new FUIButton(Center, 6027, string.Format(LSingleton<MCsv>.Instance.Str("soul_stage26"), cur), 11102315);
            stage.Name = "stage";
            stage.SetVector2Pos(0, -250);
            stage.AddEvent(FEventType.OnClick, OnStage, cur);
        }
        FUIButton close = new FUIButton(Center, 3056, "");
        close.LocalPosition = new Vector3(560, 300);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnSoul(object obj, object arg, object isPress)
    {
        TipsSingleton<UIHerosoulTips>.Instance.ShowWithIndex((int)arg);
    }

    void OnStage(object obj, object arg, object isPress)
    {
        TipsSingleton<UIHerosoulStageTips1>.Instance.Show((uint)arg);
    }

    void OnClose(object obj, object args, object backargs)
    {
        DestoryUI();
    }
}
