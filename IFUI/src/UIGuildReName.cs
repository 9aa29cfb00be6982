using IFUI;
using UnityEngine;

/// <summary>Asks the guild's president for a new guild name: the old name is in the box, "ok" sends the new one.</summary>
public class UIGuildReName : TipsSingleton<UIGuildReName>
{
    string mName;
    FUIInput mInput;

    public void Show(string name)
    {
        mName = name;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.Center, new FVector4(420, 240, 0, 0));
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("guild_rename_tip"), 11102315, new FVector2(0, 70)).Name = "tip";
        mInput = new FUIInput(Center, 7054, 10131610, "");
        mInput.Name = "name";
        mInput.text = mName;
        FUIButton ok = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("ok"), 11102315);
        ok.Name = "ok";
        ok.LocalPosition = new Vector3(0, -70, 0);
        ok.AddEvent(FEventType.OnClick, OnOk);
    }

    protected override void OnDestoryUI()
    {
        mInput = null;
    }

    /// <summary>An empty or unchanged name is not sent.</summary>
    void OnOk(object obj, object arg, object backArg)
    {
        string name = mInput.text;
        if (string.IsNullOrEmpty(name) || name == mName)
            return;
        LSingleton<CGuild>.Instance.SendReName(name);
        DestoryUI();
    }
}
