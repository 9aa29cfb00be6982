using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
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
    public void MainStartsTheClient()
    {
        TestData.StartMain();
        Assert.NotNull(Main.AssetLoader);
        Assert.NotEmpty(Main.ChineseStr);
    }

    [Fact]
    public void EnteringFillsTheRoleOpensTheMainScreenAndThePrompts()
    {
        Stream s = TestData.EnterGame(TestData.Open(EFunction.Signin),
            (SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { cycle = 1, day = 3, is_show = true }));
        Assert.Equal(12u, LSingleton<MRole>.Instance.eRole.level);
        Assert.NotNull(Camera.main);
        Assert.Equal("Arthur  Lv.12  HP 1500/1800", GameObject.Find("UI Root/PanelBase/Main/UIMain/Center/role").GetComponent<UILabel>().text);
        Assert.Null(GameObject.Find("UI Root/PanelBase/MomentLoadObj"));
        // No role-back award was sent: the notice shows; the server flagged the sign-in.
        Assert.True(IFUI.UISingleton<UINotice>.Instance.IsActive);
        Assert.True(IFUI.UISingleton<UISignin>.Instance.IsActive);

        // Sign-in takes only the day after the last one signed.
        int id;
        Assert.False(LSingleton<CSignin>.Instance.TrySignin(3));
        Assert.True(LSingleton<CSignin>.Instance.TrySignin(4));
        var req = ProtobufNet.Deserialize<ReqSignin>(TestData.ReadFrame(s, out id));
        Assert.Equal(SMsgDefine.MSG_SIGNIN_REQ, id);
        Assert.Equal(4, req.day);
    }

    [Fact]
    public void AFunctionTheServerDidNotOpenStaysLocked()
    {
        TestData.EnterGame((SMsgDefine.MSG_SIGNIN_INFO_RSP, new RspSigninInfo { is_show = true }));
        Assert.False(LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Signin));
        Assert.False(IFUI.UISingleton<UISignin>.Instance.IsActive);
    }

    [Fact]
    public void ShopCatalogueOpensTheShopAndBuyRequestsTheItem()
    {
        {
            Stream s = TestData.EnterGame();
            int id;
            var msg = new ShopGetMsg { shop_id = (uint)MShop.Type.Normal };
            msg.items.Add(new ShopGetMsg.PShopItem { id = 9, itemId = 300, onceNum = 2, priceNum = 60 });
            UICamera.Notify(GameObject.Find("UI Root/PanelBase/Main/UIMain/Center/Shop"), "OnClick", null);
            Assert.Equal((uint)MShop.Type.Normal, ProtobufNet.Deserialize<ShopGetReq>(TestData.ReadFrame(s, out id)).shop_id);
            TestData.WriteMsg(s, SMsgDefine.MSG_Shop_Get, msg);
            Assert.True(TestData.TickUntil(() => IFUI.UISingleton<UIShop>.Instance.IsActive));

            GameObject buy = GameObject.Find("UI Root/PanelBase/UI/UIShop/Center/items/item9/buy");
            Assert.Equal("300 x2 : 60", buy.transform.parent.Find("text").GetComponent<UILabel>().text);
            UICamera.Notify(buy, "OnClick", null);
            var req = ProtobufNet.Deserialize<ShopBuyReq>(TestData.ReadFrame(s, out id));
            Assert.Equal(SMsgDefine.REQ_Shop_Buy, id);
            Assert.Equal(9u, req.id);
            Assert.Equal(1u, req.num);
        }
    }
}
