using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A frame: a root with an optional background sprite filling it. Its size (LocalScal) is the
    /// background's size, or the size given for a panel without one; anchors follow the size.
    /// </summary>
    public class FUIPanel : FUIBase
    {
        private FUISprite mSprite;

        public FUIPanel(GameObject parent, string name, int spriteID)
        {
            gameObj = FUITool.AddEmptyObject(parent, name);
            mSprite = new FUISprite(gameObj, spriteID);
            localScal = mSprite.LocalScal;
        }

        /// <summary>A panel without a background, of the given size.</summary>
        public FUIPanel(GameObject parent, string name, Vector3 size)
        {
            gameObj = FUITool.AddEmptyObject(parent, name);
            localScal = new Vector3(size.x, size.y, 1f);
        }

        public FUISprite Sprite
        {
            get { return mSprite; }
        }

        public override Vector3 LocalScal
        {
            get { return localScal; }
            set
            {
                localScal = new Vector3(value.x, value.y, value.z == 0 ? 1f : value.z);
                if (mSprite != null)
                    mSprite.LocalScal = localScal;
                BoxCollider box = gameObj.GetComponent<BoxCollider>();
                if (box != null)
                    box.size = new Vector3(localScal.x, localScal.y, 0f);
                UpdateAnchors();
            }
        }

        protected override Vector3 ContentSize
        {
            get { return new Vector3(localScal.x, localScal.y, 0f); }
        }

        /// <summary>A collider covering the panel's rectangle.</summary>
        public new BoxCollider AddCollider()
        {
            BoxCollider box = gameObj.GetComponent<BoxCollider>();
            if (box == null) box = gameObj.AddComponent<BoxCollider>();
            box.center = PivotOffset(pivot, ContentSize);
            box.size = new Vector3(localScal.x, localScal.y, 0f);
            return box;
        }
    }
}
