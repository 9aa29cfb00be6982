/// <summary>Short scene messages: ShowByIntId shows the ErrorStr row with that id as its key.</summary>
public class UISceneLabel : LSingleton<UISceneLabel>
{
    public void ShowByIntId(int id)
    {
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.ErrorStr(id.ToString()));
    }
}
