using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A text; its scale is the font size. The font id is an index into FUIStyleLabels.FontList or 1SCCZZEE:
    /// S style (0-3), CC colour (Colors, from 10), ZZ size, EE effect (15 outline, 11-14 shadow). -1: 23 px white.
    /// </summary>
    public class FUILabel : FUIBase
    {
        public const float DefaultFontSize = 23f;

        /// <summary>Text colours by the font id's colour digits (10 first).</summary>
        public static readonly Color[] Colors = new Color[]
        {
            new Color(1f, 1f, 1f),
            new Color(254 / 255f, 229 / 255f, 169 / 255f),
            new Color(228 / 255f, 159 / 255f, 84 / 255f),
            new Color(148 / 255f, 123 / 255f, 102 / 255f),
            new Color(83 / 255f, 254 / 255f, 155 / 255f),
            new Color(255 / 255f, 30 / 255f, 30 / 255f),
            new Color(74 / 255f, 244 / 255f, 255 / 255f),
            new Color(228 / 255f, 103 / 255f, 255 / 255f),
            new Color(255 / 255f, 119 / 255f, 37 / 255f),
            new Color(0f, 0f, 0f),
        };

        private UILabel mLabel;
        private int mFontID = -1;

        public FUILabel(GameObject parent, string text, int fontID, FVector2 pos = null, UIWidget.Pivot pivot = UIWidget.Pivot.Center)
        {
            Init(parent, text, fontID);
            Pivot = pivot;
            if (pos != null)
                SetVector2Pos(pos.X, pos.Y);
        }

        public FUILabel(GameObject parent, string text, int fontID, UIWidget.Pivot pivot, FVector2 pos)
            : this(parent, text, fontID, pos, pivot)
        {
        }

        private void Init(GameObject parent, string text, int fontID)
        {
            gameObj = FUITool.AddEmptyObject(parent, "label");
            mLabel = gameObj.AddComponent<UILabel>();
            mLabel.font = FUITool.GetFont(FontStyle.Normal);
            gameObj.transform.localScale = new Vector3(DefaultFontSize, DefaultFontSize, 1f);
            mLabel.text = text;
            FontID = fontID;
        }

        public UILabel Label
        {
            get { return mLabel; }
        }

        public string text
        {
            get { return mLabel.text; }
            set { mLabel.text = value; }
        }

        public Color color
        {
            get { return mLabel.color; }
            set { mLabel.color = value; }
        }

        /// <summary>Applies a font id (see the class summary).</summary>
        public int FontID
        {
            get { return mFontID; }
            set
            {
                mFontID = value;
                if (value < 0)
                    return;
                if (value < FUIStyleLabels.FontList.Length)
                {
                    FUIStyleLabels.FontList[value](this);
                    return;
                }
                int style = (value / 1000000) % 10;
                int colorIndex = (value / 10000) % 100 - 10;
                int size = (value / 100) % 100;
                int effect = value % 100;
                FontStyle fs = FontStyle.Normal;
                switch (style)
                {
                    case 1: fs = FontStyle.Bold; break;
                    case 2: fs = FontStyle.Italic; break;
                    case 3: fs = FontStyle.BoldAndItalic; break;
                }
                mLabel.font = FUITool.GetFont(fs);
                if (colorIndex >= 0 && colorIndex < Colors.Length)
                    mLabel.color = Colors[colorIndex];
                if (size > 0)
                    gameObj.transform.localScale = new Vector3(size, size, 1f);
                if (effect == 15)
                {
                    mLabel.effectStyle = UILabel.Effect.Outline;
                    mLabel.effectColor = new Color(0f, 0f, 0f, 153 / 255f);
                }
                else if (effect >= 11 && effect <= 14)
                {
                    mLabel.effectStyle = UILabel.Effect.Shadow;
                    mLabel.effectColor = new Color(0f, 0f, 0f, 153 / 255f);
                }
                else
                    mLabel.effectStyle = UILabel.Effect.None;
            }
        }

        /// <summary>Wrapping width in the parent's units (0: no wrapping).</summary>
        public int MaxWidth
        {
            get { return mLabel.lineWidth; }
            set { mLabel.lineWidth = value; }
        }

        /// <summary>1 keeps the text on one line; 0 allows any number of lines.</summary>
        public int MaxLineCount
        {
            get { return mLabel.multiLine ? 0 : 1; }
            set { mLabel.multiLine = value != 1; }
        }

        /// <summary>The font size on each axis (the root's scale).</summary>
        public Vector3 LabelScal
        {
            get { return gameObj.transform.localScale; }
        }

        /// <summary>Getter: the text's size in the parent's units, z 1. Setter: the font scale.</summary>
        public override Vector3 LocalScal
        {
            get
            {
                Vector2 s = mLabel.localSize;
                localScal = new Vector3(s.x, s.y, 1f);
                return localScal;
            }
            set
            {
                gameObj.transform.localScale = new Vector3(value.x, value.y, value.z == 0 ? 1f : value.z);
            }
        }

        protected override void OnPivotChanged(UIWidget.Pivot oldPivot, UIWidget.Pivot newPivot)
        {
            mLabel.pivot = newPivot;
        }

        protected override Vector3 ContentSize
        {
            get { Vector3 s = LocalScal; return new Vector3(s.x, s.y, 0f); }
        }

        /// <summary>
        /// Keeps on this label as many characters as fit in width (parent units) and returns a new
        /// label beside it, same font and pivot, with the rest; null when everything fits or when
        /// not even one character would.
        /// </summary>
        public FUILabel SubLabel(float width)
        {
            string all = UILabel.StripSymbols(mLabel.text);
            if (LocalScal.x <= width || all.Length < 2)
                return null;
            float fontSize = LabelScal.x > 0 ? LabelScal.x : 1f;
            float used = 0f;
            int cut = 0;
            float hs = mLabel.font != null ? mLabel.font.horizontalSpacing : 0f;
            for (; cut < all.Length; cut++)
            {
                float w = UIFont.CharWidth(all[cut]) * fontSize + (cut > 0 ? hs : 0f);
                if (used + w > width) break;
                used += w;
            }
            if (cut == 0)
                return null;
            FUILabel rest = new FUILabel(Parent, all.Substring(cut), -1, null, pivot);
            rest.Label.font = mLabel.font;
            rest.Label.color = mLabel.color;
            rest.Label.effectStyle = mLabel.effectStyle;
            rest.Label.effectColor = mLabel.effectColor;
            rest.gameObj.transform.localScale = gameObj.transform.localScale;
            rest.mFontID = mFontID;
            mLabel.text = all.Substring(0, cut);
            return rest;
        }
    }
}
