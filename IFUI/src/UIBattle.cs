using IFUI;
using UnityEngine;

namespace com.ragnarok
{
    /// <summary>The battle screen: its bottom bar (GetBottom) holds the boss health bar; "attack" uses the role's attack.</summary>
    public class UIBattle : UISingleton<UIBattle>
    {
        GameObject mBottom;

        protected override void OnCreateUI()
        {
            mBottom = FUITool.AddEmptyObject(Center, "bottom");
            mBottom.transform.localPosition = new Vector3(0, 300, 0);
            FUIButton attack = new FUIButton(Center, 6027, LSingleton<MCsv>.Instance.Str("battle_attack"), 11102315);
            attack.Name = "attack";
            attack.SetVector2Pos(500f, -250f);
            attack.AddEvent(FEventType.OnClick, OnAttack);
        }

        void OnAttack(object obj, object arg, object isPress)
        {
            LSingleton<CFight>.Instance.ReqUseSkill();
        }

        protected override void OnDestoryUI()
        {
            mBottom = null;
        }

        /// <summary>The bottom bar, null while the screen is not up.</summary>
        public GameObject GetBottom()
        {
            return mBottom;
        }
    }
}
