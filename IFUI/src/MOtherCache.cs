/// <summary>
/// Channel data kept between SDK and shop steps: the device id and the order being paid (statics),
/// and the access token (Instance).
/// </summary>
public class MOtherCache
{
    public static readonly MOtherCache Instance = new MOtherCache();

    public static string deviceId = UnityEngine.SystemInfo.deviceUniqueIdentifier;
    public static string orderId = "";
    public static string price = "";
    public static string diomand = "";
    public static string goodsName = "";
    public static string goodsNum = "";
    public static string payType = "";

    public string accessToken = "";
}
