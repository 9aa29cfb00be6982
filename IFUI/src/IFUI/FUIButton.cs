/*
 * Builds a button from one to three sprite ids. Init creates the root, stacks one sprite per id at
 * rising depth, puts the label above them and fits a collider on the root to the back sprite. The
 * back sprite drives everything else. Resizing scales the other sprites by the back sprite's
 * ratio, and both the collider and ContentSize come from its size. The base class uses ContentSize
 * for pivot placement and anchors.
 */
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A button: up to three stacked sprites (back, middle, front), a label on top and a collider
    /// on the root the size of the back sprite. BottomSprite is the back sprite; TopSprite the
    /// highest sprite it has. A font id of -1 leaves the label's default font.
    /// </summary>
    public class FUIButton : FUIBase
    {
        public const int DefaultFontID = 11102315;

        private FUISprite mBack;
        private FUISprite mMiddle;
        private FUISprite mFront;
        private FUILabel mLabel;

        public FUIButton(GameObject parent, int backID)
        {
            Init(parent, new int[] { backID }, "", -1);
        }

        public FUIButton(GameObject parent, int backID, string text, int fontID = DefaultFontID)
        {
            Init(parent, new int[] { backID }, text, fontID);
        }

        public FUIButton(GameObject parent, int backID, int middleID)
        {
            Init(parent, new int[] { backID, middleID }, "", -1);
        }

        public FUIButton(GameObject parent, int backID, int middleID, string text, int fontID = DefaultFontID)
        {
            Init(parent, new int[] { backID, middleID }, text, fontID);
        }

        public FUIButton(GameObject parent, int backID, int middleID, int frontID)
        {
            Init(parent, new int[] { backID, middleID, frontID }, "", -1);
        }

        public FUIButton(GameObject parent, int backID, int middleID, int frontID, string text, int fontID = DefaultFontID)
        {
            Init(parent, new int[] { backID, middleID, frontID }, text, fontID);
        }

        private void Init(GameObject parent, int[] ids, string text, int fontID)
        {
            gameObj = FUITool.AddEmptyObject(parent, "button");
            for (int i = 0; i < ids.Length; i++)
            {
                FUISprite sp = new FUISprite(gameObj, ids[i]);
                // Depth equals the index, so back is 0, middle 1 and front 2.
                sp.Depth = i;
                if (i == 0) mBack = sp;
                else if (i == 1) mMiddle = sp;
                else mFront = sp;
            }
            mLabel = new FUILabel(gameObj, text, fontID);
            // A depth of ids.Length puts the label just above the highest sprite, for example 2 on
            // a two-sprite button.
            mLabel.Label.depth = ids.Length;
            FitCollider();
        }

        private void FitCollider()
        {
            // An existing collider is reused, so repeated calls refit one collider instead of
            // adding more.
            BoxCollider box = gameObj.GetComponent<BoxCollider>();
            if (box == null) box = gameObj.AddComponent<BoxCollider>();
            Vector3 s = mBack.LocalScal;
            // The collider is centred on the back sprite's position and has zero depth.
            box.center = mBack.transform.localPosition;
            box.size = new Vector3(s.x, s.y, 0f);
        }

        public FUISprite BackSprite { get { return mBack; } }
        public FUISprite BottomSprite { get { return mBack; } }
        public FUISprite MiddleSprite { get { return mMiddle; } }
        public FUISprite FrontSprite { get { return mFront; } }
        public FUISprite TopSprite { get { return mFront ?? mMiddle ?? mBack; } }
        public FUILabel Label { get { return mLabel; } }

        public string Text
        {
            get { return mLabel.text; }
            set { mLabel.text = value; }
        }

        /// <summary>Size of the back sprite. Setting it scales every sprite by the same ratio and refits the collider.</summary>
        public override Vector3 LocalScal
        {
            get { return mBack.LocalScal; }
            set
            {
                Vector3 old = mBack.LocalScal;
                // A zero old size gives a ratio of 1 instead of dividing by zero. Example: setting
                // a 100x50 back to 200x50 gives rx 2 and ry 1, so an 80x40 middle sprite becomes
                // 160x40.
                float rx = old.x != 0 ? value.x / old.x : 1f;
                float ry = old.y != 0 ? value.y / old.y : 1f;
                foreach (FUISprite sp in new FUISprite[] { mBack, mMiddle, mFront })
                {
                    if (sp == null) continue;
                    Vector3 s = sp.LocalScal;
                    sp.LocalScal = new Vector3(s.x * rx, s.y * ry, s.z);
                }
                // Keeps the base field in step with the back sprite's new size.
                localScal = mBack.LocalScal;
                FitCollider();
                // Anchors sit at points of ContentSize, which has just changed, so they are moved
                // again.
                UpdateAnchors();
            }
        }

        protected override Vector3 ContentSize
        {
            // Only the back sprite counts, so the label and upper sprites never change the
            // button's measured size.
            get { Vector3 s = mBack.LocalScal; return new Vector3(s.x, s.y, 0f); }
        }
    }
}
