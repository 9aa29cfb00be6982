/*
 * Checks rules of the UI kit beneath the screens. A tap on a tips window outside its inner panel
 * closes it, while a tap inside leaves it open. A countdown label drops by the second as the
 * engine loop ticks, a disabled button's tap returns false and sends nothing, and a settings
 * toggle saved before a quit is shown on the next start. The tests share the stream field s only
 * within a test, since xUnit builds a new instance per test.
 */
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using IFUI;
using SoulProtocol;
using UnityEngine;
using Xunit;
using static TestData;

/// <summary>The kit's rules under the jobs: tips close on a press outside, timers tick by the second, disabled buttons take no tap, prefs outlive a quit.</summary>
public class KitRulesTests
{
    NetworkStream s;

    /// <summary>
    /// All paths used here sit under "UI Root/PanelBase/".
    /// </summary>
    static GameObject At(string path) { return GameObject.Find("UI Root/PanelBase/" + path); }

    [Fact]
    public void ATipsWindowClosesOnATapOutsideItsPanel()
    {
        TestData.EnterGame();
        Assert.True(TestData.Tap(At("Main/UIMain/Center/Vip")));
        Assert.True(TestData.Tap(At("UI/UIVip/Center/badge")));
        Assert.True(TestData.Tap(At("Tips/UIVipBadge/Center/tipsPanel")));
        Assert.True(TipsSingleton<UIVipBadge>.Instance.IsActive);
        // The tap lands on the window's own root object, outside tipsPanel, and only that closes
        // it.
        Assert.True(TestData.Tap(At("Tips/UIVipBadge")));
        Assert.False(TipsSingleton<UIVipBadge>.Instance.IsActive);
    }

    [Fact]
    public void VenusCountdownDropsOneSecondASecond()
    {
        s = TestData.EnterGame(TestData.Open(EFunction.VenusLove));
        Assert.True(TestData.Tap(At("Main/UIMain/Center/Activity")));
        Assert.True(TestData.Tap(Button("UI Root/PanelBase/UI/UIActivityIn", "Venus love")));
        // 7200 seconds remaining is shown as 02:00:00.
        TestData.WriteMsg(s, SMsgDefine.MSG_VenusLove_Info, new VenusLoveInfoMsg { remain = 7200 });
        Assert.True(TestData.TickUntil(() => UISingleton<UIVenusLove>.Instance.IsActive));
        Assert.NotNull(Button("UI Root/PanelBase/UI/UIVenusLove", "02:00:00"));
        // After these ticks one second has passed, and the label reads 01:59:59.
        EngineLoop.Tick(45);
        Assert.NotNull(Button("UI Root/PanelBase/UI/UIVenusLove", "01:59:59"));
    }

    [Fact]
    public void CombineWithTooFewGemsIsRefusedAndSendsNothing()
    {
        PackageInfoMsg pack = new PackageInfoMsg();
        pack.items.Add(new Item { packageId = 10, itemType = 30001, amount = 2 });
        s = TestData.EnterGame((SMsgDefine.MSG_Package_Info, pack));
        Assert.True(TestData.Tap(At("Main/UIMain/Center/Equipment")));
        Assert.True(TestData.Tap(At("UI/UIEquipment/Center/gem10")));
        Assert.True(TestData.Tap(Button("UI Root/PanelBase/Tips/UIEquipmentStoneTip", Str("compoundBtn"))));
        // Two gems held against three needed reads "(2/3)".
        Assert.NotNull(Button("UI Root/PanelBase/Tips/UIEquipmentStoneMerge", "(2/3)"));
        // Every frame already sent is drained first, so the check after the tap sees only what the
        // refused combine would send.
        Thread.Sleep(100);
        while (s.DataAvailable) TestData.ReadFrame(s, out _);
        // Tap returns false for the disabled combine button.
        Assert.False(TestData.Tap(Button("UI Root/PanelBase/Tips/UIEquipmentStoneMerge", Str("heCheng"))));
        Thread.Sleep(100);
        Assert.False(s.DataAvailable);
    }

    [Fact]
    public void AToggleChangedBeforeQuitShowsChangedOnTheNextStart()
    {
        try
        {
            TestData.EnterGame();
            Assert.True(TestData.Tap(At("Main/UIMain/Center/System")));
            Assert.True(TestData.Tap(Button("UI Root/PanelBase/UI/UISystem", "3203")));
            Assert.True(TestData.Tap(Button("UI Root/PanelBase/UI/UISystem", "3209")));
            // The hint's ok quits the application, which is when the prefs must be written.
            Assert.True(TestData.Tap(At("Error/UIHintWindow/Center/ok")));
            Assert.True(Application.isQuitting);

            TestData.EnterGame();
            Assert.True(TestData.Tap(At("Main/UIMain/Center/System")));
            Assert.NotNull(Button("UI Root/PanelBase/UI/UISystem", "3210")); // music off
        }
        finally
        {
            // The prefs file is deleted even on failure, so later tests start with default
            // settings.
            File.Delete(Path.Combine(Application.persistentDataPath, "playerprefs.txt"));
        }
    }
}
