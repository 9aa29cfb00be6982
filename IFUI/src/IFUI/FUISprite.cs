using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// One sprite, shown by icon id (the sprite name is the id). The root carries the UISprite; its
    /// scale is the sprite's size, DefaultSize until set.
    /// </summary>
    public class FUISprite : FUIBase
    {
        public static readonly Vector3 DefaultSize = new Vector3(64f, 64f, 1f);

        private UISprite mSprite;
        private int mIconId;

        public static FUISprite Create(GameObject parent, int iconId, FVector2 pos = null, UIWidget.Pivot pivot = UIWidget.Pivot.Center)
        {
            FUISprite sp = new FUISprite(parent, iconId);
            sp.Pivot = pivot;
            if (pos != null)
                sp.SetVector2Pos(pos.X, pos.Y);
            return sp;
        }

        public static FUISprite Create(GameObject parent, int iconId, UIWidget.Pivot pivot, FVector2 pos)
        {
            return Create(parent, iconId, pos, pivot);
        }

        /// <summary>A sprite showing a loose texture rather than an atlas icon: the sprite name is the texture's name.</summary>
        public static FUISprite Create(GameObject parent, Texture2D tex, UIWidget.Pivot pivot)
        {
            FUISprite sp = new FUISprite(parent, 0);
            sp.mSprite.spriteName = tex != null ? tex.name : "";
            sp.gameObj.name = "sprite_" + sp.mSprite.spriteName;
            sp.Pivot = pivot;
            return sp;
        }

        public FUISprite(GameObject parent, int iconId)
        {
            gameObj = FUITool.AddEmptyObject(parent, "sprite_" + iconId);
            mSprite = gameObj.AddComponent<UISprite>();
            gameObj.transform.localScale = DefaultSize;
            IconId = iconId;
        }

        public UISprite Sprite
        {
            get { return mSprite; }
        }

        public int IconId
        {
            get { return mIconId; }
            set
            {
                mIconId = value;
                mSprite.spriteName = value.ToString();
            }
        }

        /// <summary>The sprite's size (its root's scale); a z of 0 is kept at 1.</summary>
        public override Vector3 LocalScal
        {
            get { return gameObj.transform.localScale; }
            set
            {
                localScal = new Vector3(value.x, value.y, value.z == 0 ? 1f : value.z);
                gameObj.transform.localScale = localScal;
            }
        }

        /// <summary>A sprite not enabled is not drawn.</summary>
        public override bool Enable
        {
            get { return base.Enable && mSprite.enabled; }
            set { base.Enable = value; mSprite.enabled = value; }
        }

        protected override void OnPivotChanged(UIWidget.Pivot oldPivot, UIWidget.Pivot newPivot)
        {
            mSprite.pivot = newPivot;
        }

        protected override Vector3 ContentSize
        {
            get { Vector3 s = LocalScal; return new Vector3(s.x, s.y, 0f); }
        }

        /// <summary>Anchors under a sprite are placed in its own (size-scaled) space.</summary>
        public override GameObject GetAnchor(UIWidget.Pivot p)
        {
            GameObject go = GetAnchorObject(p);
            go.transform.localPosition = PivotOffset(pivot, Vector3.one) - PivotOffset(p, Vector3.one);
            return go;
        }

        public Color Color
        {
            get { return mSprite.color; }
            set { mSprite.color = value; }
        }

        public int Depth
        {
            get { return mSprite.depth; }
            set { mSprite.depth = value; }
        }

        public UISprite.Type Type
        {
            get { return mSprite.type; }
            set { mSprite.type = value; }
        }

        public UISprite.FillDirection FillDirection
        {
            get { return mSprite.fillDirection; }
            set { mSprite.fillDirection = value; }
        }

        public float FillAmount
        {
            get { return mSprite.fillAmount; }
            set { mSprite.fillAmount = value; }
        }
    }
}
