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
    public void MainStartsTheClientAndRegistersTheControllers()
    {
        TestData.StartMain();
        var dispatcher = LSingleton<MessageDispatcher>.Instance;
        Assert.True(dispatcher.IsRegistered(SMsgDefine.MSG_SIGNIN_INFO_RSP));
        Assert.True(dispatcher.IsRegistered(SMsgDefine.MSG_Shop_Get));
        Assert.NotNull(Main.AssetLoader);
        Assert.NotEmpty(Main.ChineseStr);
    }

    [Fact]
    public void RequestsLeaveAsFramesAndAnswersReachTheirHandlerOnTheNextFrame()
    {
        TcpListener server = TestData.Listen();
        try
        {
            TestData.StartMain(TestData.Port(server));
            using TcpClient peer = server.AcceptTcpClient();
            Stream s = peer.GetStream();
            int id;
            Assert.Empty(TestData.ReadFrame(s, out id));
            Assert.Equal(SMsgDefine.MSG_SIGNIN_INFO_REQ, id);

            var info = new RspSigninInfo { cycle = 1, day = 3, compensation_day = 2 };
            TestData.WriteFrame(s, SMsgDefine.MSG_SIGNIN_INFO_RSP, ProtobufNet.Serialize(info));
            Assert.True(TestData.TickUntil(() => LSingleton<CSignin>.Instance.mCompensationDay == 2));

            // Sign-in takes only the day after the last one signed.
            Assert.False(LSingleton<CSignin>.Instance.TrySignin(3));
            Assert.False(LSingleton<CSignin>.Instance.TrySignin(5));
            Assert.True(LSingleton<CSignin>.Instance.TrySignin(4));
            var req = ProtobufNet.Deserialize<ReqSignin>(TestData.ReadFrame(s, out id));
            Assert.Equal(SMsgDefine.MSG_SIGNIN_REQ, id);
            Assert.Equal(4, req.day);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void ShopCatalogueOpensTheShopAndBuyRequestsTheItem()
    {
        TcpListener server = TestData.Listen();
        try
        {
            TestData.StartMain(TestData.Port(server));
            using TcpClient peer = server.AcceptTcpClient();
            Stream s = peer.GetStream();
            int id;
            TestData.ReadFrame(s, out id);

            var msg = new ShopGetMsg { shop_id = (uint)MShop.Type.Recharge };
            msg.items.Add(new ShopGetMsg.PShopItem { id = 9, itemId = 300, onceNum = 2, priceNum = 60 });
            LSingleton<CShop>.Instance.OnGet(ProtobufNet.Serialize(msg));
            Assert.True(IFUI.UISingleton<UIShop>.Instance.IsActive);

            GameObject buy = GameObject.Find("UI Root/PanelBase/UI/UIShop/Center/items/item9/buy");
            Assert.Equal("300 x2 : 60", buy.transform.parent.Find("text").GetComponent<UILabel>().text);
            UICamera.Notify(buy, "OnClick", null);
            var req = ProtobufNet.Deserialize<ShopBuyReq>(TestData.ReadFrame(s, out id));
            Assert.Equal(SMsgDefine.REQ_Shop_Buy, id);
            Assert.Equal(9u, req.id);
            Assert.Equal(1u, req.num);
        }
        finally { server.Stop(); }
    }
}
