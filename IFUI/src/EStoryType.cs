/// <summary>How a story line of the Story table is played.</summary>
public enum EStoryType
{
    Dialog = 0,
    Movie = 1,
}
