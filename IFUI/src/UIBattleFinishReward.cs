/*
 * Builds the battle-finish reward screen and handles its buttons. OnCreateUI lays out the
 * background, an effect, the diamond count, the title and scene-dependent buttons. It then fills a
 * drag list with the gold, ward and VIP-ward rewards from MBattle. Dragging an item hands its id
 * to UIBattleDie, which shows its name and tips in two labels. Teardown happens in two steps:
 * BeforeDestoryUI despawns the effect, and OnDestoryUI drops the widget references.
 */
using IFM;
using IFUI;
using UnityEngine;

public class UIBattleFinishReward : IFUI.UISingleton<UIBattleFinishReward>
{
    enum MainButton
    {
        backCity,
        again,
        backSoulStage,
        fightNextSoulStage,
    }
    private const int battle_Die_Tips_Font = 10101815;
    private const int battle_Die_Title_Font = 11102315;
    private const int itemNameFont = 10102315;

    /// <summary>
    /// Actions fire on release (isPress false), while a press only plays animation 7 on the button.
    /// Quitting happens before the UI is destroyed, but for "again" the UI is destroyed first and
    /// the stage is reset afterwards. Fight-next leaves the screen open.
    /// </summary>
    void OnPress(object obj, object arg, object isPress)
    {
        FUIButton script = (FUIButton)obj;

        if ((bool)isPress == false)
        {
            switch ((MainButton)arg)
            {
                case MainButton.backCity:
                case MainButton.backSoulStage:
                    LSingleton<CScene>.Instance.QuitStage();
                    DestoryUI();
                    break;
                case MainButton.again:
                    DestoryUI();
                    LSingleton<CScene>.Instance.ReqResetStage();
                    break;
                case MainButton.fightNextSoulStage:
                    LSingleton<CHerosoulStage>.Instance.ReqFightNext();
                    break;
            }
        }
        else
        {
            FUITool.UIAnimation(script.transform, 7);
        }
    }
    UIDragItem items;
    FUILabel itemName;
    FUILabel itemTips1;

    /// <summary>
    /// Despawns the effect and nulls the handle, so OnDestoryUI never sees a live effect.
    /// </summary>
    protected override void BeforeDestoryUI()
    {
        if (m_FxHanlder != null)
        {
            AssetManager<FxManager>.Instance.ReqDespawn(m_FxHanlder, 0f);
            m_FxHanlder = null;
        }
    }

    protected override void OnDestoryUI()
    {
        items = null;
        itemName = null;
        itemTips1 = null;
        m_FxHanlder = null;
    }

    AssetHandler m_FxHanlder;
    protected override void OnCreateUI()
    {
        FUISprite tmpFSprite = FUI.SpriteWithId(Center, 5010);
        tmpFSprite.Alpha = 0.6f;
        tmpFSprite.LocalScal = FUITool.GetScreenScal();

        // The handle is kept only if the spawn succeeds (see OnFxCreate). If the screen closes
        // before then, nothing is despawned.
        AssetManager<FxManager>.Instance.ReqEasySpawn(85, this.transform, OnFxCreate);

        FUISprite.Create(Center, 3023, new FVector2(475, 325));
        new FUILabel(Center, LSingleton<MRole>.Instance.eEconomy.diamond.ToString(), itemNameFont, new FVector2(510, 320), UIWidget.Pivot.Right);
        FUI.SpriteWithId(Center, 5008, UIWidget.Pivot.Center, new FVector4(1050, 7, 0, -235));
        FUI.SpriteWithId(Center, 5008, UIWidget.Pivot.Center, new FVector4(1050, 7, 0, 158));
        FUI.Label(Center, LSingleton<MCsv>.Instance.Str("battleFinishTitle"), battle_Die_Title_Font, UIWidget.Pivot.Center, new FVector2(0, 230));

        FUIButton tmpButton;
        if (LSingleton<MScene>.Instance.SceneType == ESceneType.HeroSoulStage)
        {
            tmpButton = new FUIButton(Center, 3072, 2072, LSingleton<MCsv>.Instance.Str("go_back_soulstage"), battle_Die_Title_Font);
            tmpButton.TopSprite.LocalPosition = new Vector3(-66, 0, 0);
            tmpButton.Label.LocalPosition = new Vector3(14, 0, 0);
            tmpButton.transform.localPosition = new Vector3(490, -300, 0);
            tmpButton.AddEvent(FEventType.OnPress, OnPress, MainButton.backSoulStage);
            // The fight-next button is offered only while mLocalIndex is below 40, so 0 through 39
            // shows it.
            if (LSingleton<MHerosoulStage>.Instance.mLocalIndex < 40)
            {
                FUIButton nextButton = new FUIButton(Center, 3072, 2071, LSingleton<MCsv>.Instance.Str("fight_next_soulstage"), battle_Die_Title_Font);
                nextButton.TopSprite.LocalPosition = new Vector3(-66, 0, 0);
                nextButton.Label.LocalPosition = new Vector3(14, 0, 0);
                nextButton.transform.localPosition = new Vector3(-490, -300, 0);
                nextButton.AddEvent(FEventType.OnPress, OnPress, MainButton.fightNextSoulStage);
            }
        }
        else
        {
            tmpButton = new FUIButton(Center, 3072, 2072, LSingleton<MCsv>.Instance.Str("go_back_city"), battle_Die_Title_Font);
            tmpButton.TopSprite.LocalPosition = new Vector3(-66, 0, 0);
            tmpButton.Label.LocalPosition = new Vector3(14, 0, 0);
            tmpButton.transform.localPosition = new Vector3(490, -300, 0);
            tmpButton.AddEvent(FEventType.OnPress, OnPress, MainButton.backCity);
        }

        // In PVE, a retry button at the left slot is added when the role's ep covers the stage's
        // ep cost and attempts remain. A negative maxCount means no limit. With maxCount 3 and
        // count 2, it is shown; with count 3, it is not. tmpButton is reassigned, but the back
        // button created earlier stays on screen.
        if (LSingleton<MScene>.Instance.SceneType == ESceneType.PVE)
        {
            ECsvInstance instance = LSingleton<MCsv>.Instance.Get<ECsvInstance>(LSingleton<MBattleChoose>.Instance.CurrentStageId);
            if ((long)LSingleton<MRole>.Instance.eEconomy.ep >= instance.ep)
            {
                var stageInfo = LSingleton<MBattleChoose>.Instance.GetStageInfo(LSingleton<MBattleChoose>.Instance.CurrentStageId);
                Debug.Log("~~~~~~~~~~~~~~~~~~~" + stageInfo.count + "   " + stageInfo.maxCount);
                if (stageInfo.maxCount < 0 || stageInfo.maxCount > stageInfo.count)
                {
                    tmpButton = new FUIButton(Center, 3072, 2071, LSingleton<MCsv>.Instance.Str("zai_ci_tiaozhan"), battle_Die_Title_Font);
                    tmpButton.TopSprite.LocalPosition = new Vector3(-66, 0, 0);
                    tmpButton.Label.LocalPosition = new Vector3(14, 0, 0);
                    tmpButton.transform.localPosition = new Vector3(-490, -300, 0);
                    tmpButton.AddEvent(FEventType.OnPress, OnPress, MainButton.again);
                }
            }
        }

        // The labels start as a single space. UIBattleDie fills them when an item is dragged.
        itemName = new FUILabel(Center, " ", itemNameFont, new FVector2(0, 120), UIWidget.Pivot.Center);
        itemTips1 = new FUILabel(Center, " ", battle_Die_Tips_Font, new FVector2(0, -150), UIWidget.Pivot.Center);

        items = new UIDragItem(Center, new Vector3(0, 0, -50), new Vector4(0, 0, 1200, 200),
                               1.4f, 15, 40, OnDragItem);
        // Gold comes first in the list. Its button is named with a fixed item id so that
        // OnDragItem can parse it like any other reward.
        if (LSingleton<MBattle>.Instance.FinishGold > 0)
        {
            uint DefItemID = 1300600000;
            int DefIconIndex = 1407001;
            FUIButton itemButton = new FUIButton(items.ItemBase, UIBaseSystem.EQUIPMENT_BOTTOM[0],
                                    DefIconIndex, LSingleton<MBattle>.Instance.FinishGold.ToString(), 10101415);
            itemButton.TopSprite.LocalPosition = new Vector3(0, 15, 0);
            itemButton.Label.Pivot = UIWidget.Pivot.TopRight;
            itemButton.Label.LocalPosition = new Vector3(50, -52, 0);
            itemButton.Name = DefItemID.ToString();
            items.AddItem(itemButton);
        }
        foreach (var kvp in LSingleton<MBattle>.Instance.wards)
        {
            // Only keys of at least 1,000,000 are shown, because integer division makes
            // 999999/100000 equal 9. The item's color must be 1 or more to index EQUIPMENT_BOTTOM.
            if (kvp.Key / 100000 >= 10)
            {
                ECsvItem ware = LSingleton<MCsv>.Instance.Get<ECsvItem>(kvp.Key);
                int icon = ware.icon;
                int bottom =  UIBaseSystem.EQUIPMENT_BOTTOM[ware.color - 1];
                // Equipment gets one button per unit, each labelled "1", so a count of 3 adds
                // three buttons. Other items get a single button showing the count.
                if (SCommon.IsEquipment((int)kvp.Key))
                {
                    for (int i = 0; i < kvp.Value; i++)
                    {
                        FUIButton itemButton = new FUIButton(items.ItemBase, bottom,
                        icon, "1", 10101415);
                        itemButton.Name = kvp.Key.ToString();
                        itemButton.Label.Pivot = UIWidget.Pivot.TopRight;
                        itemButton.Label.LocalPosition = new Vector3(50, -52, 0);
                        items.AddItem(itemButton);
                    }

                }
                else
                {
                    FUIButton itemButton = new FUIButton(items.ItemBase, bottom,
                                        icon, kvp.Value.ToString(), 10101415);
                    itemButton.Name = kvp.Key.ToString();
                    itemButton.Label.Pivot = UIWidget.Pivot.TopRight;
                    itemButton.Label.LocalPosition = new Vector3(50, -52, 0);
                    items.AddItem(itemButton);
                }
            }

        }
        // VIP rewards follow the same rules as the normal rewards above. Each of their buttons
        // also gets sprite 10079 in its corner.
        foreach (var kvp in LSingleton<MBattle>.Instance.vipWards)
        {
            if (kvp.Key / 100000 >= 10)
            {
                ECsvItem ware = LSingleton<MCsv>.Instance.Get<ECsvItem>(kvp.Key);
                int icon = ware.icon;
                int bottom = UIBaseSystem.EQUIPMENT_BOTTOM[ware.color - 1];
                if (SCommon.IsEquipment((int)kvp.Key))
                {
                    for (int i = 0; i < kvp.Value; i++)
                    {
                        FUIButton itemButton = new FUIButton(items.ItemBase, bottom,
                        icon, "1", 10101415);
                        itemButton.Name = kvp.Key.ToString();
                        itemButton.Label.Pivot = UIWidget.Pivot.TopRight;
                        itemButton.Label.LocalPosition = new Vector3(50, -52, 0);
                        items.AddItem(itemButton);
                        FUISprite.Create(itemButton.GameObj, 10079, new FVector2(-29, 26));
                    }
                }
                else
                {
                    FUIButton itemButton = new FUIButton(items.ItemBase, bottom,
                                        icon, kvp.Value.ToString(), 10101415);
                    itemButton.Name = kvp.Key.ToString();
                    itemButton.Label.Pivot = UIWidget.Pivot.TopRight;
                    itemButton.Label.LocalPosition = new Vector3(50, -52, 0);
                    items.AddItem(itemButton);
                    FUISprite.Create(itemButton.GameObj, 10079, new FVector2(-29, 26));
                }

            }
        }

        // Called once, after every reward button has been added.
        items.AddDone(true, 0);

        // With auto-fight on, the next fight is requested from the label's update event, which may
        // fire once a second while the screen is open.
        if (LSingleton<MScene>.Instance.SceneType == ESceneType.HeroSoulStage && LSingleton<MHerosoulStage>.Instance.mAutoFightNext)
        {
            itemName.AddEvent(FEventType.OnUpdate, OnTimeUpdate);
        }
    }

    public void OnTimeUpdate(object ReceiveObj, object Arguments, object backArg)
    {
        LSingleton<CHerosoulStage>.Instance.ReqFightNext();
    }

    /// <summary>
    /// Every button's Name is a numeric item id, which uint.Parse turns back into the id for
    /// UIBattleDie.
    /// </summary>
    void OnDragItem(FUIButton itemButton)
    {
        UIBattleDie.Instance.OnCurrentItem(uint.Parse(itemButton.Name), itemName, itemTips1);
    }

    /// <summary>
    /// Only a successful spawn is stored, so BeforeDestoryUI despawns just a real effect. The
    /// effect is reset to unit scale and moved 10 units toward the camera.
    /// </summary>
    void OnFxCreate(AssetHandler hanlder)
    {
        if (hanlder.IsSucc())
        {
            m_FxHanlder = hanlder;
            hanlder.Xform.localScale = Vector3.one;
            hanlder.Xform.localPosition = new Vector3(0, 0, -10);
        }
    }
}
