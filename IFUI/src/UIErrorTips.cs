using IFUI;
using UnityEngine;

/// <summary>
/// Short messages over everything: each CreateMessageWindow puts a label (red when isError) under
/// the Error layer, stacked below the ones still showing, and removes it after time seconds.
/// </summary>
public class UIErrorTips : LSingleton<UIErrorTips>
{
    const int FontId = 11102315;
    int count;

    public void CreateMessageWindow(string text, bool isError = false, float time = 1.5f)
    {
        GameObject layer = FUITool.GetLayer("Error");
        GameObject box = FUITool.AddEmptyObject(layer, "UIErrorTips" + (++count));
        box.transform.localPosition = new Vector3(0f, -40f * (layer.transform.childCount - 1), 0f);
        FUILabel label = new FUILabel(box, text, FontId);
        label.Name = "text";
        if (isError) label.color = Color.red;
        Object.Destroy(box, time);
    }
}
