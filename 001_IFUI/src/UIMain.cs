using IFUI;

/// <summary>
/// The main screen (HUD): shows the player's role level and hp, gold and diamonds, and one button a
/// function (title from the Function table). Refresh redraws it from MRole when the screen is up. A
/// function button calls OnFuncPress, which opens that function's window (OnNotOpen when the server
/// did not open it); the gold show leads to
/// buying gold, the diamond show to the recharge shop.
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

    FUILabel m_RoleLabel;
    FUIButton m_Gold;
    FUIButton m_Diamond;
    FUIButton m_Partner;

    protected override void OnCreateUI()
    {
        m_RoleLabel = new FUILabel(Center, "", 0, new FVector2(0f, 300f));
        m_RoleLabel.Name = "role";
        m_Gold = MoneyButton("gold", -200f, (o, a, p) => LSingleton<CShop>.Instance.ReqGetBuyGold(this, null));
        m_Diamond = MoneyButton("diamond", 200f, (o, a, p) => LSingleton<CShop>.Instance.ReqGetRecharge(this, null));
        for (int i = 0; i < Functions.Length; i++)
        {
            ECsvFunction row = LSingleton<MCsv>.Instance.Get<ECsvFunction>((uint)Functions[i], false);
            FUIButton b = new FUIButton(Center, ButtonId, row != null ? row.title : Functions[i].ToString(), FontId);
            b.Name = Functions[i].ToString();
            b.SetVector2Pos(-500f + 200f * (i % 6), -200f - 100f * (i / 6));
            // A function the server did not open is locked as the hub locks its entries; hunt-devil needs Explore too.
            if (!LSingleton<MTask>.Instance.FuncIsOpen(Functions[i])
                || (Functions[i] == EFunction.Huntdevil && !LSingleton<MTask>.Instance.FuncIsOpen(EFunction.Explore)))
            {
                b.BackSprite.Enable = false;
                b.AddEvent(FEventType.OnClick, OnNotOpen, Functions[i]);
            }
            else
                b.AddEvent(FEventType.OnClick, OnFuncPress, Functions[i]);
            if (Functions[i] == EFunction.Partner) m_Partner = b;
        }
        if (mFuncFlicker) FuncFlicker();
        Refresh();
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
        m_RoleLabel = null;
        m_Gold = m_Diamond = m_Partner = null;
    }

    /// <summary>Makes the function button flicker to call the player back (the partner's training is full); true from then on.</summary>
    public bool mFuncFlicker;

    public void FuncFlicker()
    {
        mFuncFlicker = true;
        if (m_Partner != null && m_Partner.GameObj.GetComponent<TweenAlpha>() == null)
        {
            TweenAlpha t = TweenAlpha.Begin(m_Partner.GameObj, 0.5f, 0.2f);
            t.style = UITweener.Style.PingPong;
        }
    }

    /// <summary>The function the player chose last (a function button, or a mode in UIBattleEnterFan).</summary>
    public EFunction PressedFunc;

    /// <summary>A locked function button's handler: says the function is not open.</summary>
    void OnNotOpen(object obj, object arg, object isPress)
    {
        LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("FuncNotOpen"), true, 1.5f);
    }

    /// <summary>A function button's handler: arg is the EFunction chosen; opens its window.</summary>
    public void OnFuncPress(object obj, object arg, object isPress)
    {
        PressedFunc = (EFunction)arg;
        LUtil.Log("function chosen: " + PressedFunc);
        switch (PressedFunc)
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
            case EFunction.TaskSection: LSingleton<CScene>.Instance.ReqEnterStage(LSingleton<IFM.MBattleChoose>.Instance.CurrentStageId); break;
            case EFunction.Shop: LSingleton<CShop>.Instance.ReqGet(MShop.Type.Normal, this, null); break;
            case EFunction.ActivityPage: LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.Activity); break;
            case EFunction.RechargeBack: LSingleton<CActivity>.Instance.ReqActivity(EActivityPanelType.RechargeBack); break;
        }
    }

    public void Refresh()
    {
        if (m_RoleLabel == null)
            return;
        MRole m = LSingleton<MRole>.Instance;
        EActor role = m.eRole;
        m_RoleLabel.text = role == null ? "" : role.title + "  Lv." + role.level + "  HP " + role.BaseAttr.hp + "/" + role.BaseAttr.hpmax;
        m_Gold.Text = LSingleton<MCsv>.Instance.Str("gold") + " " + m.eEconomy.gold;
        m_Diamond.Text = LSingleton<MCsv>.Instance.Str("diamond") + " " + m.eEconomy.diamond;
    }
}
