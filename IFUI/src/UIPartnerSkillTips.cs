/*
 * Show splits arg into a skill level id and a kind, then calls CreateUI. OnCreateUI looks up the
 * skill row by the level id divided by 100, and the level row by the level id itself.
 */
using IFUI;
using UnityEngine;

/// <summary>A soul skill's popup: arg is 10 * skill level id + kind (1 the main skill, 0 the extra one); shows the skill's icon and its level's description.</summary>
public class UIPartnerSkillTips : TipsSingleton<UIPartnerSkillTips>
{
    int mSkill;
    int mKind;

    public void Show(int arg)
    {
        // For example, arg 1234561 gives mSkill 123456 and mKind 1.
        mSkill = arg / 10;
        // Any kind other than 1 picks the herosoul_text19 caption below.
        mKind = arg % 10;
        CreateUI();
    }

    protected override void OnCreateUI()
    {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPress);
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(400, 200);
        panel.AddCollider();
        // Integer division drops the last two digits, so 123456 reads skill row 1234.
        ECsvSkill skill = LSingleton<MCsv>.Instance.Get<ECsvSkill>((uint)(mSkill / 100));
        ECsvSkillLv lv = LSingleton<MCsv>.Instance.Get<ECsvSkillLv>((uint)mSkill);
        FUISprite.Create(panel.GameObj, skill.ico, new FVector2(-140, 40), UIWidget.Pivot.Center);
        new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str(mKind == 1 ? "herosoul_text18" : "herosoul_text19"), 10101715, new FVector2(-80, 60), UIWidget.Pivot.Left);
        FUILabel desc = new FUILabel(panel.GameObj, lv.desc, 10102315, new FVector2(-80, 20), UIWidget.Pivot.Left);
        desc.GameObj.name = "desc";
        // The description wraps at 240 units.
        desc.MaxWidth = 240;
    }

    void OnPress(object obj, object args, object backargs)
    {
        if (!(bool)backargs)
            DestoryUI();
    }
}
