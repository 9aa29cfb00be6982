using System.Collections.Generic;
using IFUI;
using UnityEngine;

/// <summary>The explore (idle hunting) screen; SwitchToAdvanceOrNormal shows the page of the item it was opened for. It hosts the
/// hunt-devil cards (MMakeHuntdevil), side by side, redrawn by RefreshCards when the server sends them.</summary>
public class UIExplore : UISingleton<UIExplore>
{
    FUILabel mPage;
    GameObject mCardRoot;
    List<UIHuntdevil_card> mCards = new List<UIHuntdevil_card>();

    protected override void OnCreateUI()
    {
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("explore"), 11101715, new FVector2(0, 260), UIWidget.Pivot.Center).Name = "title";
        mPage = new FUILabel(Center, "", 11102315, new FVector2(0, 180), UIWidget.Pivot.Center);
        mPage.Name = "page";
        FUIButton close = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("close"), 11102315);
        close.Name = "close";
        close.SetVector2Pos(560f, 320f);
        close.AddEvent(FEventType.OnClick, OnClose);
        RefreshCards();
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    protected override void OnDestoryUI()
    {
        foreach (UIHuntdevil_card card in mCards)
            card.DespActor();
        mCards.Clear();
        mCardRoot = null;
    }

    /// <summary>Draws the hunt-devil cards anew (each card named card + its index).</summary>
    public void RefreshCards()
    {
        if (Center == null)
            return;
        foreach (UIHuntdevil_card card in mCards)
            card.DespActor();
        mCards.Clear();
        if (mCardRoot != null)
            GameObject.DestroyImmediate(mCardRoot);
        mCardRoot = FUITool.AddEmptyObject(Center, "cards");
        foreach (uint index in LSingleton<MMakeHuntdevil>.Instance.mCards.Keys)
        {
            UIHuntdevil_card card = new UIHuntdevil_card(mCardRoot, mCards.Count);
            card.goRoot.name = "card" + index;
            card.Update(index);
            mCards.Add(card);
        }
    }

    /// <summary>Shows where item id is explored for (its Item table "access").</summary>
    public void SwitchToAdvanceOrNormal(uint id)
    {
        ECsvItem item = LSingleton<MCsv>.Instance.Get<ECsvItem>(id, false);
        if (mPage != null)
            mPage.text = item == null ? "" : item.name + " : " + item.access;
    }
}
