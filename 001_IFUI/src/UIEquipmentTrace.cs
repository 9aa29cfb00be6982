using UnityEngine;
using IFUI;
using Pivot = UIWidget.Pivot;

/// <summary>
/// Tracking window that shows only its frame.
/// </summary>
public class UIEquipmentTrace : TipsSingleton<UIEquipmentTrace>
{
    class SingleTarget
    {
    }

    protected override void OnCreateUI()
    {
        // 窗口大小
        FUI.SpriteWithId(WindowParent, 5016, Pivot.TopLeft, new FVector4(480, 600, 0, 0));
    }
}
