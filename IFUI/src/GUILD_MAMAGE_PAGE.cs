/// <summary>The pages of the guild window, in the order of its page buttons (the button index is the value).</summary>
public enum GUILD_MAMAGE_PAGE
{
    MANAGE_PAGE_NULL = -1,
    MANAGE_PAGE_MEMBER = 0,
    MANAGE_PAGE_REQUEST = 1,
    MANAGE_PAGE_QUIT_GUILD = 2,
    MANAGE_PAGE_WORLD_GUILD = 3,
}
