/*
 * The view reads UIPartner's mModelLv map, running InitData first when the map is null. It sorts
 * the model keys and lays out one label per model, left to right.
 */
using System.Collections.Generic;
using IFUI;
using UnityEngine;

/// <summary>Preview of the partner's ship models: every model of the ExpLvl table with the level that first uses it.</summary>
public class UIPartnerModelView : TipsSingleton<UIPartnerModelView>
{
    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(700, 300);
        panel.AddCollider();
        // The map is filled on demand, so this view works even if the partner window has not built
        // it yet.
        if (UISingleton<UIPartner>.Instance.mModelLv == null)
            UISingleton<UIPartner>.Instance.InitData();
        List<int> models = new List<int>(UISingleton<UIPartner>.Instance.mModelLv.Keys);
        models.Sort();
        for (int i = 0; i < models.Count; i++)
        {
            // The x position is -250 + 170 * i, giving -250, -80, 90, 260 and onward. The label
            // text formats the model's level into the PartnerTrain15 string.
            FUILabel label = new FUILabel(panel.GameObj, string.Format(LSingleton<MCsv>.Instance.Str("PartnerTrain15"), UISingleton<UIPartner>.Instance.mModelLv[models[i]]), 10102315, new FVector2(-250 + 170 * i, -100), UIWidget.Pivot.Center);
            // The label is named by the model key, not by its index.
            label.GameObj.name = "model" + models[i];
        }
    }

    void OnPress(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
            DestoryUI();
    }
}
