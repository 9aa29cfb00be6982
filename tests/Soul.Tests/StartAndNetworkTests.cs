/*
 * Start-up tests: entering through TestData.EnterGame fills the role and opens the main screen,
 * and a function the gate did not open stays locked. Dispose closes the gate connection and resets
 * the engine after each test.
 */
using System;
using SoulProtocol;
using UnityEngine;
using Xunit;

public class StartAndNetworkTests : IDisposable
{
    public void Dispose()
    {
        LSingleton<CGateServer>.Instance.Close();
        EngineLoop.Reset();
    }

    [Fact]
    public void EnteringFillsTheRoleOpensTheMainScreenAndTheNotice()
    {
        TestData.EnterGame();
        Assert.Equal(12u, LSingleton<MRole>.Instance.eRole.level);
        Assert.NotNull(Camera.main);
        Assert.Equal("Arthur  Lv.12  HP 1500/1800", GameObject.Find("UI Root/PanelBase/Main/UIMain/Center/role").GetComponent<UILabel>().text);
        Assert.Null(GameObject.Find("UI Root/PanelBase/MomentLoadObj"));
        // No role-back award was sent: the notice shows.
        Assert.True(IFUI.UISingleton<UINotice>.Instance.IsActive);
    }

    [Fact]
    public void AFunctionTheServerDidNotOpenStaysLocked()
    {
        // The sign-in push asks for its window, but Signin is not in the opened list, so it stays
        // hidden.
        TestData.EnterGame((SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { is_show = true }));
        Assert.False(LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Signin));
        Assert.False(IFUI.UISingleton<UISignin>.Instance.IsActive);
    }
}
