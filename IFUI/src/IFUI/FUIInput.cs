/*
 * Builds a text field whose UIInput writes into one label while a second label shows the default
 * text. Init creates both labels, fits the root's collider to the background sprite and then calls
 * Refresh to show or hide the default label. Refresh runs only from Init and the text setter here.
 */
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A text field: background Sprite, the typed text in Label, the default text in
    /// DefauleTextLabel (shown while nothing is typed), a collider on the root and the UIInput
    /// (InputComponent) that holds the text.
    /// </summary>
    public class FUIInput : FUIBase
    {
        private FUISprite mSprite;
        private FUILabel mLabel;
        private FUILabel mDefault;
        private UIInput mInput;

        public FUIInput(GameObject parent, int spriteID, int fontID, string defaultText)
        {
            Init(parent, spriteID, fontID, defaultText);
        }

        /// <summary>A field without a visible background, of the given size.</summary>
        public FUIInput(GameObject parent, int fontID, Vector3 size, string defaultText)
        {
            // Sprite id 0 is used, then hidden with alpha 0 and resized, so the collider is fitted
            // again to the new size.
            Init(parent, 0, fontID, defaultText);
            mSprite.Alpha = 0f;
            mSprite.LocalScal = new Vector3(size.x, size.y, 1f);
            FitCollider();
        }

        private void Init(GameObject parent, int spriteID, int fontID, string defaultText)
        {
            gameObj = FUITool.AddEmptyObject(parent, "input");
            mSprite = new FUISprite(gameObj, spriteID);
            mLabel = new FUILabel(gameObj, "", fontID);
            mDefault = new FUILabel(gameObj, defaultText, fontID);
            mInput = gameObj.AddComponent<UIInput>();
            mInput.label = mLabel.Label;
            // UIInput's own default text is left empty because the separate default label takes
            // that role.
            mInput.defaultText = "";
            FitCollider();
            Refresh();
        }

        private void FitCollider()
        {
            BoxCollider box = gameObj.GetComponent<BoxCollider>();
            if (box == null) box = gameObj.AddComponent<BoxCollider>();
            Vector3 s = mSprite.LocalScal;
            box.center = mSprite.transform.localPosition;
            box.size = new Vector3(s.x, s.y, 0f);
        }

        private void Refresh()
        {
            // Empty or null text shows the default label; any text hides it.
            mDefault.Active = string.IsNullOrEmpty(mInput.text);
        }

        public FUISprite Sprite { get { return mSprite; } }
        public FUILabel Label { get { return mLabel; } }
        public FUILabel DefauleTextLabel { get { return mDefault; } }
        public UIInput InputComponent { get { return mInput; } }

        public string text
        {
            get { return mInput.text; }
            set { mInput.text = value; Refresh(); }
        }

        protected override Vector3 ContentSize
        {
            // Measured from the sprite, so pivot placement and anchors ignore the labels' size.
            get { Vector3 s = mSprite.LocalScal; return new Vector3(s.x, s.y, 0f); }
        }
    }
}
