namespace System.Tool
{
    /// <summary>Guild_Operator_req.type: what a guild request asks for (param / params carry its value).</summary>
    public enum OP_GUILD_TYPE
    {
        OP_GUILD_TYPE_REQUEST = 1,
        OP_GUILD_TYPE_AUTO_JOIN = 2,
        OP_GUILD_TYPE_NOTICE = 3,
        OP_GUILD_TYPE_PAGE = 4,
        OP_GUILD_TYPE_QUIT = 5,
        OP_GUILD_TYPE_PRESENT = 6,
    }
}
