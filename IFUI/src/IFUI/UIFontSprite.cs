/*
 * Builds a row of sprite children under one empty object, one per character of an optional sign
 * plus the content, each scaled to CharSize and named style_char. The Content setter does all the
 * work: it clears the old children, lays the new ones out centred on the root, then shifts them by
 * the pivot offset. The constructor stores style, sign and spacing first because the setter reads
 * them.
 */
using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A number drawn with sprites: one sprite per character, named "style_char" (for example
    /// "Hurt_7"), left to right, centred on the root, spacing units apart, after an optional sign
    /// sprite. Setting Content rebuilds it.
    /// </summary>
    public class UIFontSprite : FUIBase
    {
        public static readonly Vector2 CharSize = new Vector2(24f, 32f);

        private EFontSpriteStyle mStyle;
        private EFrontSprite mFront;
        private float mSpacing;
        private string mContent = "";

        public UIFontSprite(GameObject parent, string content, EFontSpriteStyle style, EFrontSprite front = EFrontSprite.None, float spacing = 0)
        {
            mStyle = style;
            mFront = front;
            mSpacing = spacing;
            gameObj = FUITool.AddEmptyObject(parent, "fontsprite");
            Content = content;
        }

        public string Content
        {
            get { return mContent; }
            set
            {
                mContent = value ?? "";
                Transform t = gameObj.transform;
                // Counts down because DestroyImmediate removes each child at once, shrinking
                // childCount.
                for (int i = t.childCount - 1; i >= 0; i--)
                    GameObject.DestroyImmediate(t.GetChild(i).gameObject);
                string chars = (mFront == EFrontSprite.Add ? "+" : mFront == EFrontSprite.Sub ? "-" : "") + mContent;
                float width = chars.Length * CharSize.x + Mathf.Max(0, chars.Length - 1) * mSpacing;
                // Centre of the first sprite; for "12" with no sign and spacing 2, width is 50,
                // giving x of -13 and then 13.
                float x = -width / 2 + CharSize.x / 2;
                foreach (char c in chars)
                {
                    GameObject go = FUITool.AddEmptyObject(gameObj, c.ToString());
                    UISprite sp = go.AddComponent<UISprite>();
                    sp.spriteName = mStyle + "_" + c;
                    go.transform.localScale = new Vector3(CharSize.x, CharSize.y, 1f);
                    go.transform.localPosition = new Vector3(x, 0f, 0f);
                    x += CharSize.x + mSpacing;
                }
                Vector3 off = PivotOffset(pivot, ContentSize);
                for (int i = 0; i < t.childCount; i++)
                    t.GetChild(i).localPosition += off;
            }
        }

        public override Vector3 LocalScal
        {
            // The reported scale is ContentSize with z fixed at 1.
            get { Vector3 s = ContentSize; return new Vector3(s.x, s.y, 1f); }
        }
    }
}
