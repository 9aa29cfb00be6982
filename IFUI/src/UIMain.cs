/*
 * Builds the main screen: a role label, gold and diamond buttons that send shop requests, and a
 * grid of function buttons in Functions order, each titled from the Function table. A button whose
 * function MTask reports closed is greyed and routed to OnNotOpen; an open one goes to
 * OnFuncPress, which opens the matching window or sends the matching request. Refresh fills the
 * role, gold and diamond texts from MRole and does nothing while the screen is not built, and
 * OnDestoryUI nulls the widgets for that check. FuncFlicker's flag outlives the screen, so a
 * rebuilt screen flickers again.
 */
using IFUI;

/// <summary>
/// The main screen: the role line, gold (buys gold), diamonds (the recharge shop) and one button a
/// function (title from the Function table), which opens that function's window
/// (OnNotOpen when the server did not open it).
/// </summary>
public class UIMain : MainSingleton<UIMain>
{
    const int FontId = 11102315, ButtonId = 6027;

    /// <summary>The functions the main screen offers, in button order.</summary>
    static readonly EFunction[] Functions =
    {
        EFunction.Battle, EFunction.Activity, EFunction.BaseSystem, EFunction.Equipment, EFunction.Partner,
        EFunction.HeroSoul, EFunction.Huntdevil, EFunction.Vip, EFunction.Guild, EFunction.System,
        EFunction.WarFame, EFunction.Shop, EFunction.ActivityPage, EFunction.RechargeBack,
    };

    FUILabel mRoleLabel;
    FUIButton mGold;
    FUIButton mDiamond;
    FUIButton mPartner;

    protected override void OnCreateUI()
    {
        mRoleLabel = new FUILabel(Center, "", 0, new FVector2(0f, 300f));
        mRoleLabel.Name = "role";
        mGold = MoneyButton("gold", -200f, OnGold);
        mDiamond = MoneyButton("diamond", 200f, OnDiamond);
        for (int i = 0; i < Functions.Length; i++)
        {
            // A missing Function row falls back to the enum name as the title.
            ECsvFunction row = LSingleton<MCsv>.Instance.Get<ECsvFunction>((uint)Functions[i], false);
            FUIButton b = new FUIButton(Center, ButtonId, row != null ? row.title : Functions[i].ToString(), FontId);
            b.Name = Functions[i].ToString();
            // Six buttons to a row: x = -500 + 200*(i%6) and y = -200 - 100*(i/6). The 8th button
            // (i = 7) lands at -300,-300, and the 14 functions fill rows of 6, 6 and 2.
            b.SetVector2Pos(-500f + 200f * (i % 6), -200f - 100f * (i / 6));
            // A function the server did not open is locked as the hub locks its entries; hunt-devil needs Explore too.
            if (!LSingleton<MTask>.Instance.FuncIsOpen(Functions[i])
                || (Functions[i] == EFunction.Huntdevil && !LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Explore)))
            {
                // The locked button still gets a click handler, only a different one.
                b.BackSprite.Enable = false;
                b.AddEvent(FEventType.OnClick, OnNotOpen, Functions[i]);
            }
            else
                b.AddEvent(FEventType.OnClick, OnFuncPress, Functions[i]);
            // Kept whether or not the partner button is locked, for FuncFlicker's tween.
            if (Functions[i] == EFunction.Partner) mPartner = b;
        }
        // Re-applies a flicker asked for earlier, now that mPartner exists.
        if (mFuncFlicker) FuncFlicker();
        Refresh();
    }

    void OnGold(object obj, object arg, object isPress)
    {
        LSingleton<CShop>.Instance.ReqGetBuyGold(this, null);
    }

    void OnDiamond(object obj, object arg, object isPress)
    {
        LSingleton<CShop>.Instance.ReqGetRecharge(this, null);
    }

    FUIButton MoneyButton(string name, float x, FEventHandle onClick)
    {
        FUIButton b = new FUIButton(Center, ButtonId, "", FontId);
        b.Name = name;
        b.SetVector2Pos(x, 240f);
        b.AddEvent(FEventType.OnClick, onClick);
        return b;
    }

    protected override void OnDestoryUI()
    {
        mRoleLabel = null;
        mGold = mDiamond = mPartner = null;
    }

    /// <summary>Makes the function button flicker to call the player back (the partner's training is full); true from then on.</summary>
    public bool mFuncFlicker;

    public void FuncFlicker()
    {
        mFuncFlicker = true;
        // Skipped until the screen is built; an existing TweenAlpha means the button already
        // flickers, so repeated calls add no second one.
        if (mPartner != null && mPartner.GameObj.GetComponent<TweenAlpha>() == null)
        {
            // NGUI's TweenAlpha.Begin fades to alpha 0.2 over 0.5 s, and PingPong then runs it
            // back and forth without end.
            TweenAlpha t = TweenAlpha.Begin(mPartner.GameObj, 0.5f, 0.2f);
            t.style = UITweener.Style.PingPong;
        }
    }

    /// <summary>A locked function button's handler: says the function is not open.</summary>
    void OnNotOpen(object obj, object arg, object isPress)
    {
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("FuncNotOpen"), true, 1.5f);
    }

    /// <summary>A function button's handler: arg is the EFunction chosen; opens its window.</summary>
    public void OnFuncPress(object obj, object arg, object isPress)
    {
        EFunction func = (EFunction)arg;
        LUtil.Log("function chosen: " + func);
        switch (func)
        {
            case EFunction.Battle: UISingleton<UIBattleEnterFan>.Instance.CreateUI(); break;
            case EFunction.Activity: UISingleton<UIActivityIn>.Instance.CreateUI(); break;
            case EFunction.BaseSystem: UISingleton<UIBaseSystem>.Instance.CreateUI(); break;
            case EFunction.Equipment: UISingleton<UIEquipment>.Instance.CreateUI(); break;
            case EFunction.Partner: UISingleton<UIPartner>.Instance.Show(UIPartner.Page.PARTNER); break;
            case EFunction.HeroSoul: UISingleton<UIHerosoulEx>.Instance.Show(UIHerosoulEx.Page.PACKAGE); break;
            case EFunction.Huntdevil: UISingleton<UIExplore>.Instance.CreateUI(); LSingleton<CMakeHuntdevil>.Instance.ReqInit(); break;
            case EFunction.Vip: UISingleton<UIVip>.Instance.Show(); break;
            case EFunction.Guild: UISingleton<UIGuildManage>.Instance.CreateUI(); break;
            case EFunction.System: UISingleton<UISystem>.Instance.CreateUI(); break;
            case EFunction.WarFame: TipsSingleton<UIWarFameCsvReward>.Instance.CreateUI(); TipsSingleton<UIWarFameCourse>.Instance.Show(0); break;
            // TaskSection has no button in Functions, so this case is reached only by callers that
            // pass it directly; values with no case do nothing.
            case EFunction.TaskSection: LSingleton<CScene>.Instance.ReqEnterStage(LSingleton<IFM.MBattleChoose>.Instance.CurrentStageId); break;
            case EFunction.Shop: LSingleton<CShop>.Instance.ReqGet(MShop.Type.Normal, this, null); break;
            case EFunction.ActivityPage: LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.Activity); break;
            case EFunction.RechargeBack: LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.RechargeBack); break;
        }
    }

    public void Refresh()
    {
        if (mRoleLabel == null)
            return;
        MRole m = LSingleton<MRole>.Instance;
        EActor role = m.eRole;
        // With no role the line is empty; otherwise it joins the title, the lv string with the
        // level, and hp/hpmax after the hp string, e.g. 80/100.
        mRoleLabel.text = role == null ? "" : role.title + "  " + LSingleton<MCsv>.Instance.Str("lv") + role.level + "  " + LSingleton<MCsv>.Instance.Str("hp") + " " + role.BaseAttr.hp + "/" + role.BaseAttr.hpmax;
        // mGold and mDiamond are set and cleared together with mRoleLabel, so the guard above
        // covers them.
        mGold.Text = LSingleton<MCsv>.Instance.Str("gold") + " " + m.eEconomy.gold;
        mDiamond.Text = LSingleton<MCsv>.Instance.Str("diamond") + " " + m.eEconomy.diamond;
    }
}
