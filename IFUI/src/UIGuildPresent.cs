/*
 * Shows the guild's money, an amount box, and present and close buttons. OnPresent turns the typed
 * amount into an int, checks it against the player's gold through SCommon, sends a present op to
 * CGuild and closes. Any check that fails returns with the window still open.
 */
using System.Tool;
using IFUI;
using UnityEngine;

/// <summary>
/// Gives gold to the guild: shows the guild's money, takes an amount and sends it (an amount of 0 or
/// more than the player's gold is not sent).
/// </summary>
public class UIGuildPresent : UISingleton<UIGuildPresent>
{
    FUIInput mAmount;

    protected override void OnCreateUI()
    {
        FUI.SpriteWithId(Center, 5009, UIWidget.Pivot.Center, new FVector4(420, 260, 0, 0));
        new FUILabel(Center, LSingleton<MCsv>.Instance.Str("Guild_Manage_Money") + LSingleton<MGuild>.Instance.GetGuildData().guild_money, 10101815, new FVector2(0, 80)).Name = "money";
        mAmount = new FUIInput(Center, 7054, 10131610, "");
        mAmount.Name = "amount";
        FUIButton present = new FUIButton(Center, 3073, LSingleton<MCsv>.Instance.Str("Guild_Manage_Present"), 11101511);
        present.Name = "present";
        present.LocalPosition = new Vector3(0, -80, 0);
        present.AddEvent(FEventType.OnClick, OnPresent);
        FUIButton close = new FUIButton(Center, 3222);
        close.Name = "close";
        close.LocalPosition = new Vector3(190, 110, 0);
        close.AddEvent(FEventType.OnClick, OnClose);
    }

    void OnClose(object obj, object arg, object isPress)
    {
        DestoryUI();
    }

    protected override void OnDestoryUI()
    {
        // Dropping the reference leaves no handle on the destroyed input box.
        mAmount = null;
    }

    void OnPresent(object obj, object arg, object backArg)
    {
        int amount;
        // TryParse rejects empty text, decimals like 12.5 and values past int range like
        // 3000000000, and amounts of 0 or less stop here too.
        if (!int.TryParse(mAmount.text, out amount) || amount <= 0)
            return;
        if (!SCommon.MoneyCostEnough(SCommon.Money.gold, amount))
            return;
        LSingleton<CGuild>.Instance.SendGuildOp(OP_GUILD_TYPE.OP_GUILD_TYPE_PRESENT, amount);
        DestoryUI();
    }
}
