/// <summary>The signed-in account as the SDK gave it: uid, access token and the login time (Time.time).</summary>
public class MCacheInfo
{
    public string uid = "";
    public string accessToken = "";
    public float time;
}
