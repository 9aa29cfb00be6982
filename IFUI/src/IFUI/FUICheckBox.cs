using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A check box: background sprite, checkmark sprite, a label to the right, a collider on the
    /// root and the UICheckbox (CheckBoxCom) that a click toggles.
    /// </summary>
    public class FUICheckBox : FUIBase
    {
        private FUISprite mBack;
        private FUISprite mCheck;
        private FUILabel mLabel;
        private UICheckbox mCheckBox;

        public FUICheckBox(GameObject parent, int backID, int checkID, string text, int fontID = 10102315)
        {
            gameObj = FUITool.AddEmptyObject(parent, "checkbox");
            mBack = new FUISprite(gameObj, backID);
            mCheck = new FUISprite(gameObj, checkID);
            mCheck.Depth = 1;
            mLabel = new FUILabel(gameObj, text, fontID, new FVector2(mBack.LocalScal.x / 2 + 5, 0), UIWidget.Pivot.Left);
            BoxCollider box = gameObj.AddComponent<BoxCollider>();
            box.size = new Vector3(mBack.LocalScal.x, mBack.LocalScal.y, 0f);
            mCheckBox = gameObj.AddComponent<UICheckbox>();
            mCheckBox.checkSprite = mCheck.Sprite;
            mCheckBox.isChecked = false;
            mCheck.Active = false;
        }

        public UICheckbox CheckBoxCom { get { return mCheckBox; } }
        public FUILabel Label { get { return mLabel; } }

        protected override Vector3 ContentSize
        {
            get { Vector3 s = mBack.LocalScal; return new Vector3(s.x, s.y, 0f); }
        }
    }
}
