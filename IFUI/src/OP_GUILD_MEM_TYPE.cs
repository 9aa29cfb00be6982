namespace System.Tool
{
    /// <summary>Guild_Mem_Operator_req.type: what is done to a member (mem_id).</summary>
    public enum OP_GUILD_MEM_TYPE
    {
        OP_GUILD_MEM_TYPE_AGREE_JOIN = 1,
        OP_GUILD_MEM_TYPE_NOT_AGREE_JOIN = 2,
        OP_GUILD_MEM_TYPE_KICK = 3,
    }
}
