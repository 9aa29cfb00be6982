/// <summary>What the center server's login answered: the user (uid, token) and the current server (merge_id).</summary>
public class MCenterServer
{
    public class CenterServerUserInfo
    {
        public string uid = "";
        public string token = "";
    }

    public class ServerInfo
    {
        public uint merge_id;
    }

    public CenterServerUserInfo UserInfo = new CenterServerUserInfo();
    public ServerInfo CurServer = new ServerInfo();

    public CenterServerUserInfo GetCenterServerUserInfo() { return UserInfo; }

    public ServerInfo GetCurServerInfo() { return CurServer; }
}
