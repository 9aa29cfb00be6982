/// <summary>Messages to the player: ShowErrorBox puts the text up as a short message (UIErrorTips).</summary>
public class CMessageCenter : LSingleton<CMessageCenter>
{
    /// <summary>text may be a String table key: the row's value is shown then.</summary>
    public void ShowErrorBox(string text, bool isError = false)
    {
        ECsvString row = text == null ? null : LSingleton<MCsv>.Instance.Get<ECsvString>(text, false);
        if (row != null)
            text = row.value;
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(text, isError, 1.5f);
    }
}
