/// <summary>The player's money as the server last reported it.</summary>
public class EEconomy
{
    public uint gold;
    public uint diamond;
    /// <summary>Partner training tokens.</summary>
    public uint token;
    /// <summary>Energy (stages cost it).</summary>
    public uint ep;
}
