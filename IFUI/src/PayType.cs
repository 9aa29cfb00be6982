namespace App
{
    /// <summary>How a payment was made, as the SDK's pay result number names it (its name goes to MOtherCache.payType).</summary>
    public enum PayType
    {
        None = 0,
        QQ = 1,
        WeChat = 2,
    }
}
