namespace System.Tool
{
    /// <summary>A guild member's job as the server numbers it; a smaller value ranks higher.</summary>
    public enum GUILD_JOB_TYPE
    {
        GUILD_JOB_PRESIDENT = 1,
        GUILD_JOB_MANAGE = 2,
        GUILD_JOB_MEMBER = 3,
    }
}
