/*
 * Client side of the in-game shop: it registers handlers for shop, order and gold-purchase
 * replies, sends the matching requests to the gate server, and passes replies on to MShop and the
 * shop UIs. ReqGet and ReqGetBuyGold keep a return UI and argument in shared fields; OnGet hands
 * them to the shop window, and both of these reply handlers then clear them. Paid purchases take
 * two steps: ReqGetOrderId stores the chosen item and its name, then OnGetOrderId derives the
 * product id and price from them. Depending on SConfig.sdktype, it then passes the order to a
 * center-server call or to ReChargeFunc, which hands it to the SDK.
 */
using LitJson;
using SoulProtocol;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 商城
/// </summary>
public class CShop : LSingleton<CShop>
{
    /// <summary>
    /// The item chosen in ReqGetOrderId; OnGetOrderId reads its type, item id, price and count when
    /// the order id comes back.
    /// </summary>
    EShopItem shopItemIns;
    JsonData shopIdDic;
    Dictionary<uint, int> goodsIdDec;

    /// <summary>
    /// Order fields are filled across ReqGetOrderId and OnGetOrderId and read by ReChargeFunc, so
    /// they only ever hold the latest order.
    /// </summary>
    string orderId;
    string billTitle;
    string productId;
    string productName;
    double productPrice;
    int goodsid;

    //商城回调参数
    IFUI.FUIManage closeBackUi = null;
    /// <summary>
    /// Set by ReqGet and ReqGetBuyGold and cleared by their reply handlers; a second request before
    /// the reply overwrites the pair.
    /// </summary>
    object closeBackUiArg = null;

    /// <summary>
    /// 前置注册
    /// </summary>
    public void Register()
    {
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Shop_Get, OnGet);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Shop_Buy, OnBuy);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Shop_GetOrderId, OnGetOrderId);

        //联盟商城购买金币
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_Get_BuyGold, OnGetBuyGold);
        LSingleton<MessageDispatcher>.Instance.Register(SMsgDefine.MSG_BuyGold, OnBuyGold);
    }

    /// <summary>
    /// 发送获取充值商城请求
    /// </summary>
    public void ReqGetRecharge(IFUI.FUIManage backUi = null, object backArg = null)
    {
        ReqGet(MShop.Type.Recharge, backUi, backArg);
    }

    /// <summary>
    /// 发送获取商城请求
    /// </summary>
    public void ReqGet(MShop.Type shopType, IFUI.FUIManage backUi = null, object backArg = null)
    {
        closeBackUi = backUi;
        closeBackUiArg = backArg;

        ShopGetReq req = new ShopGetReq();
        // The MShop.Type enum value is sent as the numeric shop id, and OnGet casts the reply's
        // shop_id back to the enum.
        req.shop_id = (uint)shopType;
        LSingleton<CGateServer>.Instance.RequestT<ShopGetReq>(req, SMsgDefine.REQ_Shop_Get);
    }

    /// <summary>
    /// 收到商城回调
    /// </summary>
    /// <param name="msgByte"></param>
    public void OnGet(byte[] msgByte)
    {
        ShopGetMsg smsg = ProtobufNet.Deserialize<ShopGetMsg>(msgByte);
        foreach (var item in smsg.items)
        {
            // Each item is converted to an EShopItem and added under the shop type named in the
            // reply.
            LSingleton<MShop>.Instance.Add((MShop.Type)smsg.shop_id, Msg2Entity(item));
        }
        // An open shop window is refreshed in place; otherwise the window opens on that shop with
        // the stored return UI and argument.
        if (IFUI.UISingleton<UIShop>.Instance.IsActive)
        {
            IFUI.UISingleton<UIShop>.Instance.RefreshShop((MShop.Type)smsg.shop_id);
        }
        else
        {
            IFUI.UISingleton<UIShop>.Instance.Open((MShop.Type)smsg.shop_id, closeBackUi, closeBackUiArg);
        }

        closeBackUi = null;
        closeBackUiArg = null;
    }

    /// <summary>
    /// 消息转实体
    /// </summary>
    /// <param name="pItem"></param>
    /// <returns></returns>
    EShopItem Msg2Entity(ShopGetMsg.PShopItem pItem)
    {
        return new EShopItem()
        {
            id = pItem.id,
            index = pItem.index,
            discount = pItem.discount,
            itemId = pItem.itemId,
            itemType = pItem.itemType,
            onceEx = pItem.onceEx,
            onceNum = pItem.onceNum,
            limit = pItem.limit,
            priceNum = pItem.priceNum,
            priceType = pItem.priceType,
            tag = pItem.tag,
            vip = pItem.vip,
            nextVip = pItem.nextVip,
            nextLimit = pItem.nextLimit,
            resetDay = pItem.resetDay,
        };
    }

    /// <summary>
    /// 购买
    /// </summary>
    public void ReqBuy(uint id, uint num)
    {
        ShopBuyReq msg = new ShopBuyReq();
        msg.id = id;
        msg.num = num;
        LSingleton<CGateServer>.Instance.RequestT<ShopBuyReq>(msg, SMsgDefine.REQ_Shop_Buy);
    }

    public void OnBuy(byte[] msgByte)
    {
        ShopBuyMsg smsg = ProtobufNet.Deserialize<ShopBuyMsg>(msgByte);
        // Only ret 0 shows the success tip; other codes are ignored here.
        if (smsg.ret == 0)
        {
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("Shop_Suss"), false, 1.5f);
        }
    }

    #region 购买金币

    public void ReqGetBuyGold(IFUI.FUIManage backUi = null, object backArg = null)
    {
        closeBackUi = backUi;
        closeBackUiArg = backArg;
        LSingleton<CGateServer>.Instance.Request(null, SMsgDefine.REQ_Get_BuyGold);
    }

    public void OnGetBuyGold(byte[] msgByte)
    {
        BuyGoldMsg msg = ProtobufNet.Deserialize<BuyGoldMsg>(msgByte);

        // The gold replies treat ret 1 as success, unlike the shop replies, which use 0.
        if (msg.ret == 1)
            IFUI.UISingleton<UIBuyGold>.Instance.RefreshItem(msg.cost, msg.times, msg.gold);
        else
            LUtil.LogError("OnGetBuyGold:" + msg.ret);

        closeBackUi = null;
        closeBackUiArg = null;
    }

    public void ReqBuyGold()
    {
        LSingleton<CGateServer>.Instance.Request(null, SMsgDefine.REQ_BuyGold);
    }

    public void OnBuyGold(byte[] msgByte)
    {
        BuyGoldMsg msg = ProtobufNet.Deserialize<BuyGoldMsg>(msgByte);

        if (msg.ret == 1)
        {
            // The message uses the gold amount the UI held before this reply, because RefreshItem
            // with the new values runs afterwards.
            string goldStr = LSingleton<MCsv>.Instance.Str("BuyGold_Result", IFUI.UISingleton<UIBuyGold>.Instance.Gold.ToString());
            LSingleton<UIErrorTips>.Instance.CreateMessageWindow(goldStr, false, 0.5f);
            IFUI.UISingleton<UIBuyGold>.Instance.RefreshItem(msg.cost, msg.times, msg.gold);
        }
        else
            LUtil.LogError("OnBuyGold:" + msg.ret);


    }

    #endregion


    #region 新商城充值

    /// <summary>
    /// 请求商城订单
    /// </summary>
    public void ReqGetOrderId(EShopItem item, string goodsDec)
    {
        ShopOrderIdReq req = new ShopOrderIdReq();
        req.roleId = LSingleton<MRole>.Instance.eRole.id;
        req.serverId = LSingleton<MCenterServer>.Instance.GetCurServerInfo ().merge_id;
        req.goodsId = item.id;
        req.goodsNum = 1;
        // The device id and uid sources depend on SConfig.sdktype: some types read the device id
        // from MOtherCache, and two send uid "0" instead of the cached uid.
        if (SConfig.sdktype == 230 || SConfig.sdktype == 233)
            req.deviceId = MOtherCache.deviceId;
        else
            req.deviceId = SystemInfo.deviceUniqueIdentifier;

        if (SConfig.sdktype == 213 || SConfig.sdktype == 216)
            req.uid = "0";
        else
            req.uid = LSingleton<MCacheInfo>.Instance.uid;

        // The item and display name are kept for OnGetOrderId, since that reply carries only the
        // order id.
        shopItemIns = item;
        productName = goodsDec;

        LSingleton<CGateServer>.Instance.RequestT<ShopOrderIdReq>(req, SMsgDefine.REQ_Shop_GetOrderId);
    }


    /// <summary>
    /// 重新分配联想商城序列
    /// </summary>
    public void StartReadShopId()
    {
        // The lookup table is built once, and later calls keep the existing dictionary;
        // OnGetOrderId reads it for sdktype 219.
        if(goodsIdDec == null)
        {
            goodsIdDec = new Dictionary<uint, int>();
            goodsIdDec[1300600002] = 1;
            goodsIdDec[1300600003] = 2;
            goodsIdDec[1300600004] = 3;
            goodsIdDec[1300600005] = 4;
            goodsIdDec[1300600006] = 5;
            goodsIdDec[1300600007] = 6;
            goodsIdDec[1300600008] = 8;
            goodsIdDec[603] = 7;
            goodsIdDec[1300600009] = 9;
            goodsIdDec[1300600010] = 10;
            goodsIdDec[1300600011] = 11;
        }
    }

    public IEnumerator ReadShopId()
    {
        // The file is fetched with WWW from the streaming assets path and polled once per frame
        // until it finishes.
        WWW linetoShopId = new WWW(AppConf.StreamingAssetPathForWWW + "lenoveShop.txt");

        while (!linetoShopId.isDone)
        {
            yield return null;
        }

        // On error, only the message is logged: shopIdDic keeps its old value and isFirst is left
        // unchanged.
        if (!string.IsNullOrEmpty(linetoShopId.error))
        {
            LUtil.Log(linetoShopId.error);
        }
        else
        {
            string jsonStr = linetoShopId.text;

            // Null text falls back to an empty JSON array.
            if(jsonStr != null)
            {
                shopIdDic = JsonMapper.ToObject(jsonStr);
            }
            else
            {
                shopIdDic = new JsonData();
                shopIdDic.SetJsonType(JsonType.Array);
            }
            isFirst = false;
        }
    }

    public void OnGetOrderId(byte[] msgByte)
    {
        ShopOrderIdMsg smsg = ProtobufNet.Deserialize<ShopOrderIdMsg>(msgByte);
        // A non-zero ret drops the order without touching the stored fields.
        if (smsg.ret != 0)
            return;

        orderId = smsg.orderId;
        // These are the defaults for item types other than 2 and -1: an empty product id, price 0
        // and goodsid 1.
        productId = "";
        productPrice = 0f;
        goodsid = 1;
        // Type 2 looks up the item id in the item table and type -1 in the function table; the
        // product id is the id of the row found, and the price is the item's priceNum.
        if (shopItemIns.itemType == 2)
        {
            ECsvItem itemCsv = LSingleton<MCsv>.Instance.Get<ECsvItem>(shopItemIns.itemId, true);
            productId = itemCsv.id.ToString();
            productPrice = shopItemIns.priceNum;
        }
        else if (shopItemIns.itemType == -1)
        {
            ECsvFunction funcCsv = LSingleton<MCsv>.Instance.Get<ECsvFunction>(shopItemIns.itemId, true);
            productId = funcCsv.id.ToString();
            productPrice = shopItemIns.priceNum;
        }
        billTitle = productName;
        if(SConfig.sdktype == 219)
        {
            // For sdktype 219, goodsid comes from the table filled by StartReadShopId, which must
            // already hold this item id or the dictionary indexer throws.
            goodsid = goodsIdDec[shopItemIns.itemId];
        }

        LUtil.UseVariable(orderId);
        LUtil.UseVariable(billTitle);
        LUtil.UseVariable(productId);
        LUtil.UseVariable(productName);
        LUtil.UseVariable(productPrice);
        // Three sdk branches pass the order to CCenterServer calls; every other type goes straight
        // to ReChargeFunc with empty time, bill number and signature.
        if (SConfig.sdktype == 213)
        {
            LUtil.Log("new orderId:" + orderId);
            LSingleton<CCenterServer>.Instance.GetOrderIdJinLi(orderId, "1", productPrice.ToString(), billTitle, productPrice.ToString());
        }
        else if (SConfig.sdktype == 220 || SConfig.sdktype == 230 || SConfig.sdktype == 233)
        {
            // The price is scaled by ten for this call, so a priceNum of 6 is sent as 60; the
            // order is also copied into MOtherCache as strings.
            LSingleton<CCenterServer>.Instance.GetTokenUrlTencent(productId, (float)productPrice * 10, 1, productName, billTitle, "", orderId);

            MOtherCache.orderId = orderId;
            MOtherCache.price = productPrice.ToString();
            MOtherCache.diomand = shopItemIns.onceNum.ToString();
            MOtherCache.goodsName = productName;
            MOtherCache.goodsNum = "1";
        }
        else if (SConfig.sdktype == 228)
        {
            LUtil.Log("Require for vivo orderid and signature");
            LSingleton<CCenterServer>.Instance.GetOrderInfo(orderId, productPrice, productName, billTitle);
        }
        else
            ReChargeFunc();
    }

    private bool isFirst = true;

    /// <summary>
    /// Sends the stored order to the SDK with quantity 1, the actor id and the current merge server
    /// id; for sdktype 228, billNo replaces orderId as the first value.
    /// </summary>
    public void ReChargeFunc(string time = "", string billNo = "", string signature ="")
    {
        if(SConfig.sdktype == 228)
        {
            SdkFunc.Instance.ReCharge(billNo, billTitle, productId, productName, productPrice, 1,
                LSingleton<MRole>.Instance.eActor.id.ToString(),
                (int)LSingleton<MCenterServer>.Instance.GetCurServerInfo().merge_id,
                time, goodsid, signature);
        }
        else
            SdkFunc.Instance.ReCharge(orderId, billTitle, productId, productName, productPrice, 1,
               LSingleton<MRole>.Instance.eActor.id.ToString(),
               (int)LSingleton<MCenterServer>.Instance.GetCurServerInfo().merge_id,
               time, goodsid, signature);
    }
    #endregion


}
