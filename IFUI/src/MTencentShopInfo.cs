/// <summary>The Tencent channels' session: SetParam splits the SDK's "uid|openId|accessToken" answer.</summary>
public class MTencentShopInfo
{
    public static readonly MTencentShopInfo Instance = new MTencentShopInfo();

    public string uid = "";
    public string openId = "";
    public string accessToken = "";

    public void SetParam(string session)
    {
        // A null session counts as empty. "a|b" sets uid to a and openId to b and leaves
        // accessToken empty; parts after the third are dropped.
        string[] parts = (session ?? "").Split('|');
        uid = parts.Length > 0 ? parts[0] : "";
        openId = parts.Length > 1 ? parts[1] : "";
        accessToken = parts.Length > 2 ? parts[2] : "";
    }
}
