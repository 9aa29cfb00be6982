/// <summary>
/// Gate message ids, one number each: requests in the 107xx/108xx range, replies in the 507xx/508xx
/// range (the activity ids CActivity writes as literals, 10610-10633, 50610-50633, 12100-12103 and
/// 53000-53003, are not reused).
/// </summary>
public static class SMsgDefine
{
    // Sign-in
    public const int MSG_SIGNIN_REQ = 10700;
    public const int MSG_SIGNIN_INFO_REQ = 10701;
    public const int MSG_SIGNIN_COMPENSATION_REQ = 10702;
    public const int MSG_SIGNIN_INFO_RSP = 50700;

    // Shop
    public const int REQ_Shop_Get = 10800;
    public const int REQ_Shop_Buy = 10801;
    public const int REQ_Shop_GetOrderId = 10802;
    public const int REQ_Get_BuyGold = 10803;
    public const int REQ_BuyGold = 10804;
    public const int MSG_Shop_Get = 50800;
    public const int MSG_Shop_Buy = 50801;
    public const int MSG_Shop_GetOrderId = 50802;
    public const int MSG_Get_BuyGold = 50803;
    public const int MSG_BuyGold = 50804;
}
