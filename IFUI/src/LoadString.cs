/// <summary>Fixed texts of the loading screen and the quit prompt.</summary>
public static class LoadString
{
    /// <summary>
    /// Static, writable fields rather than constants, so any text here can be replaced at run time
    /// before the loading screen shows it.
    /// </summary>
    public static string checking = "Checking version...";
    public static string installing = "Installing...";
    public static string hasNewVersionHint = "New version, downloading";
    public static string loading = "Loading...";
    public static string unZipping = "Unpacking...";
    public static string changingScene = "Entering the scene...";
    public static string tips = "Tip";
    public static string downtips = "Tip: the first start downloads the game data.";
    /// <summary>
    /// Text of the prompt asked before quitting.
    /// </summary>
    public static string quit_game = "Quit the game?";
}
