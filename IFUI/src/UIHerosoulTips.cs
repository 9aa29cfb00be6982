/*
 * Builds a modal tip that shows one hero soul's name, stage and level, star font, combat power,
 * five base attributes, two skill slots and a spawned model. The data comes from one of three
 * sources, chosen by the Show method that was called: a slot in the soul package, a role-attribute
 * row id, or a Soul object. Each Show method sets the other selectors to -1 before calling
 * CreateUI. OnCreateUI's data branches run in sequence, and a later branch overwrites what an
 * earlier one read. A press on the window parent can reopen the partner detail tip with the stored
 * next-step fields, and OnDestoryUI despawns the model.
 */
using UnityEngine;
using IFUI;
using System.Collections.Generic;
using LitJson;


public class UIHerosoulTips : TipsSingleton<UIHerosoulTips> {
    /// <summary>
    /// 上阵/ 上将的id标志
    /// </summary>
    public int mSoul = 0;

    /// <summary>
    /// 背包id
    /// </summary>
    public int mEquipIndex = -1;

    /// <summary>
    /// 背包内的号
    /// </summary>
    public int mIndex = 0;

    /// <summary>
    /// 模型
    /// </summary>
    public EActor mActor = null;
    /// <summary>
    /// Soul object used by ShowWithSoul; OnDestoryUI sets it back to null.
    /// </summary>
    public Soul msoul = null;
    /// <summary>
    /// 英魂所穿在hero的Player
    /// </summary>
    public EPlayer mPlayer = null;
    /// <summary>
    /// 下一步操作type
    /// </summary>
    public UIPartnerDetailTips.Next mNext = UIPartnerDetailTips.Next.none;
    /// <summary>
    /// Passed to the partner detail tip together with mNext and mPlayer when the press handler runs
    /// with mflag at -1.
    /// </summary>
    public System.Object mNextArgs = null;
    /// <summary>
    /// Only ShowWithSoul can set this to something other than 0; the value -1 makes a press hand
    /// the next-step fields to the partner detail tip.
    /// </summary>
    int mflag = 0;


    /// <summary>
    /// The id is a role-attribute row id whose hero id is id / 100, so 10305 gives hero 103. Stats
    /// are read from the row as they are, with no level growth.
    /// </summary>
    public void Show(int id) {
        mIndex = -1;
        mSoul = id;
        mflag = 0;
        CreateUI();
    }

    /// <summary>
    /// The index points into MHerosoul's mSoulPackage. The equip index is stored, but in this code
    /// it only goes to UseVariable.
    /// </summary>
    public void ShowWithIndex(int index, int equipindex = -1) {
        mSoul = -1;
        mflag = 0;
        mEquipIndex = equipindex;
        LUtil.UseVariable(mEquipIndex);
        mIndex = index;
        CreateUI();
    }

    /// <summary>
    /// Takes the soul's id and level from the object itself, so the soul does not need to be in the
    /// package.
    /// </summary>
    public void ShowWithSoul(Soul soul, int flag = 0) {
        mflag = flag;
        msoul = soul;
        mIndex = -1;
        mSoul = -1;
        CreateUI();
    }

    protected override void OnCreateUI() {
        FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPressDestory);

        // The screen scale gives the background's width and height, so the dim layer covers the
        // whole screen.
        Vector3 mss = FUITool.GetScreenScal();

        //创建背景图片
        FUISprite BG = FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new FVector4(mss.x, mss.y));
        BG.Alpha = 0.7f;

        // These defaults stay in place when no branch matches: star 1 picks the font, and a skill
        // of 0 shows the empty-slot sprite.
        int skill = 0;
        int skillex = 0;
        int star = 1;
        int combat = 0;
        // Each entry of attrs lines up with the same index in KeyList.
        int[] attrs = new int[5];
        //解析数据
        SCommon.Attr[] KeyList = {
            SCommon.Attr.patk,SCommon.Attr.pdef,SCommon.Attr.matk,SCommon.Attr.mdef,SCommon.Attr.hp
        };

        string Name = "";
        // Level scaling is base plus level times step, truncated toward zero. For example, base
        // 100, step 12.5 and level 3 give 137.5, which becomes 137. The table column for hp is
        // named hpmax, so the key is renamed here only.
        if (mIndex != -1) {
            Soul soul = LSingleton<MHerosoul>.Instance.mSoulPackage[mIndex];
            Name = soul.name;
            skill = soul.skill;
            skillex = soul.skillex;
            star = soul.star;
            combat = soul.combat;

            ECsvRoleAttr attr = (ECsvRoleAttr)LSingleton<MCsv>.Instance.GetDict<ECsvRoleAttr>(null, null)[(uint)soul.id];

            for (int i = 0; i < KeyList.Length; i++) {
                string key = KeyList[i].ToString();
                if (key == "hp") key = "hpmax";
                float BaseV = attr[key].ToFloat();
                float StepV = attr[key + "_step"].ToFloat();
                int value = (int)(BaseV + soul.level * StepV);
                attrs[i] = value;
            }

            int stage = soul.GetStage();
            // The stage and level are shown in white around the name, using the color tags
            // [ffffff] and [-].
            Name = string.Format("[ffffff]{0}阶[-] {1} [ffffff]LV.{2}[-]", stage, Name, soul.level);
        }
        if (mSoul != -1) {
            int hero = mSoul / 100;
            ECsvActor actor = LSingleton<MCsv>.Instance.Get<ECsvActor>((uint)hero);
            LUtil.UseVariable(actor);
            ECsvRoleAttr attr = LSingleton<MCsv>.Instance.Get<ECsvRoleAttr>((uint)(mSoul));
            Name = attr.name;
            skill = (int)attr.skill;
            skillex = (int)attr.skill1;
            star = attr.star;
            // Combat is computed for the hero's row ending in 01 at level 0, whatever the row
            // suffix of mSoul is.
            combat = LSingleton<CHerosoul>.Instance.GetCombat(hero * 100 + 1, 0);
            for (int i = 0; i < KeyList.Length; i++) {
                string key = KeyList[i].ToString();
                if (key == "hp") key = "hpmax";
                attrs[i] = (attr[key]).ToInt32();
            }

        }
        if (msoul != null) {
            int hero = msoul.id / 100;
            ECsvActor actor = LSingleton<MCsv>.Instance.Get<ECsvActor>((uint)hero);
            LUtil.UseVariable(actor);
            ECsvRoleAttr attr = LSingleton<MCsv>.Instance.Get<ECsvRoleAttr>((uint)(msoul.id));
            Name = attr.name;
            skill = (int)attr.skill;
            skillex = (int)attr.skill1;

            star = attr.star;
            // Unlike the id branch, combat here uses the soul's own id and level.
            combat = LSingleton<CHerosoul>.Instance.GetCombat(msoul.id, msoul.level);
            for (int i = 0; i < KeyList.Length; i++) {
                string key = KeyList[i].ToString();
                if (key == "hp") key = "hpmax";
                float BaseV = attr[key].ToFloat();
                float StepV = attr[key + "_step"].ToFloat();
                int value = (int)(BaseV + msoul.level * StepV);
                attrs[i] = value;
            }
            int stage = msoul.GetStage();
            Name = string.Format("[ffffff]{0}阶[-] {1} [ffffff]LV.{2}[-]", stage, Name, msoul.level);
        }

        //创建panel
        FUIPanel panel = new FUIPanel(Center, "tips", 3070);
        panel.LocalScal = new Vector3(600, 580);
        panel.AddCollider();


        //创建英魂名字
        new FUILabel(panel.GameObj, Name, UIHerosoulEx.mHerosoulFonts[star], new FVector2(-150, 225), UIWidget.Pivot.TopLeft);

        //创建星星
        FUI.SpriteWithId(panel.GameObj, 1052, UIWidget.Pivot.TopLeft, new FVector4(0, 0, 90, 225));

        //战斗力
        UIFontSprite mCombat = new UIFontSprite(panel.GameObj, combat.ToString(), EFontSpriteStyle.Hurt, EFrontSprite.None, 0);
        mCombat.LocalPosition = new Vector3(142, 224);

        FUISprite.Create(panel.GameObj, 5008, new FVector2(0, 200), UIWidget.Pivot.TopLeft).LocalScal = new Vector3(500, 4);

        FUIPanel avatarPanel = new FUIPanel(panel.GameObj, "stage", 13003);
        avatarPanel.LocalScal = new Vector3(225, 385);
        avatarPanel.LocalPosition = new Vector3(-155, -15);

        // Uses the same source order as the data branches above. The model id is the hero id,
        // which is the soul id / 100.
        if (mIndex != -1) {
            Soul soul = LSingleton<MHerosoul>.Instance.mSoulPackage[mIndex];
            this.mActor = new EActor((uint)soul.id / 100, false);
        } else if (mSoul != -1) {
            this.mActor = new EActor((uint)mSoul / 100, false);
        } else if (msoul != null) {
            this.mActor = new EActor((uint)msoul.id / 100, false);
        }

        AssetManager<ActorManager>.Instance.UISpawn(mActor, avatarPanel.transform, new Vector2(-0.68f, -150));

        //创建基础属性
        new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str("herosoul_text17"), 10101715, new FVector2(13, 170), UIWidget.Pivot.TopLeft);
        FVector2 pos = new FVector2(6, 132);
        // Attributes are laid out two per row, 30 units apart. i=0 goes at (6,132), i=1 at
        // (156,132), i=2 at (6,102), i=3 at (156,102) and i=4 at (6,72).
        for (int i = 0; i < KeyList.Length; i++) {
            // The caption is looked up with the enum name, so hp uses the key "hp" and not
            // "hpmax".
            new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str(KeyList[i].ToString()) + "：", 10101815, pos, UIWidget.Pivot.TopLeft);

            new FUILabel(panel.GameObj, attrs[i].ToString(), 10102315, pos + new FVector2(34, 0), UIWidget.Pivot.Center);

            if ((i + 1) % 2 == 0)
                pos = new FVector2(6, 132 - 30 * ((i + 1) / 2));
            else
                pos += new FVector2(150, 0);
        }

        new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str("herosoul_text18"), 10101715, new FVector2(13, 25), UIWidget.Pivot.TopLeft);

        // The skill value is a skill-level row id. Dividing it by 100 gives the skill row that
        // holds the icon, so 120305 gives skill 1203.
        if (skill != 0) {
            ECsvSkill skillRow = LSingleton<MCsv>.Instance.Get<ECsvSkill>((uint)(skill / 100));
            string desc = LSingleton<MCsv>.Instance.Get<ECsvSkillLv>((uint)skill).desc;
            if (string.IsNullOrEmpty(desc)) desc = "无";

            FUIButton btn = new FUIButton(panel.GameObj, 12015, skillRow.ico, desc, 10102315);
            btn.LocalPosition = new Vector3(0, -45);
            btn.BackSprite.LocalPosition = new Vector3(20, 0);
            btn.MiddleSprite.LocalPosition = new Vector3(20, 0);
            btn.Label.Pivot = UIWidget.Pivot.Center;
            btn.Label.LocalPosition = new Vector3(80, 0);
            btn.Label.MaxWidth = 200;
        } else {

            // With no skill, a placeholder sprite takes the button's place at the same height.
            FUISprite.Create(panel.GameObj, 12017, new FVector2(20, -45), UIWidget.Pivot.TopLeft);
        }

        new FUILabel(panel.GameObj, LSingleton<MCsv>.Instance.Str("herosoul_text19"), 10101715, new FVector2(13, -120), UIWidget.Pivot.TopLeft);

        // The second skill slot uses the same layout as the first, moved down to -190.
        if (skillex != 0) {
            ECsvSkill skillRow = LSingleton<MCsv>.Instance.Get<ECsvSkill>((uint)(skillex / 100));
            string desc = LSingleton<MCsv>.Instance.Get<ECsvSkillLv>((uint)skillex).desc;
            if (string.IsNullOrEmpty(desc)) desc = "无";

            FUIButton btn = new FUIButton(panel.GameObj, 12015, skillRow.ico, desc, 10102315);
            btn.LocalPosition = new Vector3(0, -190);
            btn.BackSprite.LocalPosition = new Vector3(20, 0);
            btn.MiddleSprite.LocalPosition = new Vector3(20, 0);
            btn.Label.Pivot = UIWidget.Pivot.Center;
            btn.Label.LocalPosition = new Vector3(80, 0);
            btn.Label.MaxWidth = 200;
        } else {
            FUISprite.Create(panel.GameObj, 12017, new FVector2(20, -190), UIWidget.Pivot.TopLeft);
        }
    }

    protected override void BeforeDestoryUI() {
        base.BeforeDestoryUI();
    }


    /// <summary>
    /// Despawns the model and clears the next-step fields, so a later Show without them does not
    /// pass on stale values.
    /// </summary>
    protected override void OnDestoryUI() {
        AssetManager<ActorManager>.Instance.ReqDespawn(mActor);
        msoul = null;
        mPlayer = null;
        mNextArgs = null;
        mNext = UIPartnerDetailTips.Next.none;
    }

    /// <summary>
    /// Only a tip opened with flag -1 hands mNext, mPlayer and mNextArgs to the partner detail tip
    /// and creates it.
    /// </summary>
    void OnPressDestory(object obj, object args, object backargs) {
        if (mflag == -1) {

            IFUI.TipsSingleton<UIPartnerDetailTips>.Instance.mNext = mNext;
            IFUI.TipsSingleton<UIPartnerDetailTips>.Instance.mPlayer = mPlayer;
            IFUI.TipsSingleton<UIPartnerDetailTips>.Instance.mNextArgs = mNextArgs;
            IFUI.TipsSingleton<UIPartnerDetailTips>.Instance.CreateUI();
        }
    }
}
