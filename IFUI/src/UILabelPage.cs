using System;
using System.Collections.Generic;
using IFUI;
using UnityEngine;

/// <summary>A window's vertical tabs plus its close button: Create builds one button per label; a tab click (or Chacge) marks that tab and calls the page-change handler with its index.</summary>
public class UILabelPage
{
    List<FUIButton> mButtons = new List<FUIButton>();
    Action<int> mOnChange;
    public int mIndex = -1;

    public FUIButton[] Create(GameObject parent, string[] labels, Action<int> onChange, FEventHandle onClose)
    {
        mOnChange = onChange;
        mButtons.Clear();
        for (int i = 0; i < labels.Length; i++)
        {
            FUIButton tab = new FUIButton(parent, 3063, labels[i], 11101715);
            tab.GameObj.name = "tab" + i;
            tab.LocalPosition = new Vector3(-600, 200 - 110 * i);
            tab.AddEvent(FEventType.OnClick, OnTab, i);
            mButtons.Add(tab);
        }
        FUIButton close = new FUIButton(parent, 3056, "");
        close.GameObj.name = "close";
        close.LocalPosition = new Vector3(600, 320);
        close.AddEvent(FEventType.OnPress, onClose);
        return mButtons.ToArray();
    }

    /// <summary>Switches to tab index: only that tab shows its selected sprite, then the handler builds the page.</summary>
    public void Chacge(int index)
    {
        mIndex = index;
        for (int i = 0; i < mButtons.Count; i++)
            mButtons[i].BackSprite.IconId = i == index ? 3064 : 3063;
        if (mOnChange != null)
            mOnChange(index);
    }

    void OnTab(object obj, object args, object backargs)
    {
        Chacge((int)args);
    }
}
