using IFUI;
using UnityEngine;

namespace com.ragnarok
{
    /// <summary>The battle screen: its bottom bar (GetBottom) holds the boss health bar.</summary>
    public class UIBattle : UISingleton<UIBattle>
    {
        GameObject mBottom;

        protected override void OnCreateUI()
        {
            mBottom = FUITool.AddEmptyObject(Center, "bottom");
            mBottom.transform.localPosition = new Vector3(0, 300, 0);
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
