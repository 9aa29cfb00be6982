/*
 * Defines a set of named label styles, each a static method that configures one FUILabel in place.
 * A style picks a font face through FUITool.GetFont and sets the label's size through its
 * transform's local scale. Some styles also assign a text color and an outline effect. The methods
 * share the StyleHandle signature so they can be stored and called as delegates, and FontList
 * gathers them into one array so a style can be picked by position. Each style writes only the
 * properties it names and resets nothing first, so applying a plainer style after an outlined one
 * leaves the earlier outline and color in place.
 */
using UnityEngine;

namespace IFUI
{
    #region Styleç¸å³
    
    /// <summary>
    /// Every member is static: the delegate type, the FontList array, the constant and the style
    /// methods, so the class serves only as a home for the styles.
    /// </summary>
    public class FUIStyleLabels
    {
        /// <summary>
        /// Signature every style method matches: it takes the label to change and returns nothing,
        /// so a style works purely by side effects on that label.
        /// </summary>
        public delegate void StyleHandle(FUILabel label);

        /// <summary>
        /// An entry's position in this array is its index for any caller that picks a style by
        /// number, so new styles belong at the end, because inserting or reordering entries shifts
        /// every later index. The array is built once by the static initializer from method groups.
        /// </summary>
        public static StyleHandle[] FontList = new StyleHandle[] { Font21, Font24Outline,
            Font21Italic, Font33BoldOutline, Font27, Font33Outline, Font18Italic, Font18Bold, Font24BoldItalic ,
            Font21RGB1,Font30Outline, Font24, Font24ItalicOutline, Font39BoldOutline,Font21Bold,Font25Red, Font25Bold , Font30Bold, 
            Font27Spx20 , Font24Spx20 , Font33OutlineSpx20, Font24OutlineRGB, Font21No245_229_169, Font21Bold228_159_84, Font21No148_123_102,
            Font21BoldItalic228_159_84, Font25BoldItalic254_229_169, Font25Orange , Font25Normal_254_229_169 , Font25Egg , Font30Bold_255_119_37 ,
            Font25Bold_254_229_169 , Font25Normal_228_154_84 , Font21Normal_254_229_169 , Font21Bold_228_159_84 ,
            Font30Bold_83_254_155 , Font30Bold_255_30_30 , Font25Normal_228_159_84 , Font30Bold_74_244_255 ,
            Font30Bold_228_103_255 , Font25Bold_228_154_84 , Font30NormalBlack , Font30Bold_254_229_169 
        };
        /// <summary>
        /// Extra size added to every style's x and y scale. At 0, each style renders at the leading
        /// number in its name, e.g. Font21 gives a scale of (21, 21, 1), and changing it here
        /// resizes every style at once.
        /// </summary>
        const float addPixel = 0f;
        /// <summary>
        /// Plainest style: normal face at scale 21, leaving color and effect as they already were
        /// on the label.
        /// </summary>
        public static void Font21(FUILabel label)
        {
            // FUITool.GetFont chooses the face by Unity's FontStyle, and the result goes straight
            // onto the wrapped UILabel exposed as Label.
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            // Size is carried by the transform scale rather than a font-size field; z is kept at 1
            // so only the in-plane size changes.
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
        }

        /// <summary>
        /// Outlined cream style that passes a second argument, (20, 0), to FUITool.GetFont, so it
        /// may receive a different font object than Font24OutlineRGB, which otherwise sets
        /// identical values with the single-argument call.
        /// </summary>
        public static void Font24Spx20(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal, new FVector2(20f, 0f));
            label.transform.localScale = new Vector3(24f + addPixel, 24f + addPixel, 1f);
            // Components are written on a 0 to 255 scale and divided by 255f to reach Unity's 0 to
            // 1 range, so (255, 244, 198) becomes about (1.0, 0.957, 0.776). The three-argument
            // constructor leaves alpha at 1.
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            // effectStyle selects NGUI's outline drawing, and the effectColor below is the color
            // that outline uses.
            label.Label.effectStyle = UILabel.Effect.Outline;
            // Black outline at 153/255, about 0.6 alpha, so the edge is partly transparent; every
            // cream (255, 244, 198) outlined style here shares this outline.
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);          
        }

        public static void Font24OutlineRGB(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(24f + addPixel, 24f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }

        /// <summary>
        /// Same as Font21 but with the bold face.
        /// </summary>
        public static void Font21Bold(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
        }

        /// <summary>
        /// Dark brown outline, (45, 30, 16), around near-white text. The text color goes through
        /// the FUILabel wrapper's own color property rather than through Label.color as the cream
        /// styles do.
        /// </summary>
        public static void Font24Outline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(24f + addPixel, 24f + addPixel, 1f);          
            label.Label.effectStyle = UILabel.Effect.Outline;
            // Full alpha here (255/255 = 1), unlike the 0.6 alpha black outline of the cream
            // styles.
            label.Label.effectColor = new Color(45 / 255f, 30 / 255f, 16/ 255f, 255 / 255f);
            label.color = new Color(255/255f,245/255f,225/255f,255/255f);
        }

        public static void Font24(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(24f + addPixel, 24f + addPixel, 1f);
        }

        /// <summary>
        /// Italic face at 21 with near-white (255, 245, 225) text and no change to the outline.
        /// </summary>
        public static void Font21Italic(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Italic);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(255 / 255f, 245 / 255f, 225 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Bold counterpart of Font33Outline: the color and semi-transparent black outline are
        /// identical, and only the face differs.
        /// </summary>
        public static void Font33BoldOutline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(33f + addPixel, 33f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }

        public static void Font33Outline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(33f + addPixel, 33f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }

        public static void Font30Outline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }
        
        /// <summary>
        /// Like Font33Outline, but requests the font with the extra (20, 0) argument that
        /// Font24Spx20 and Font27Spx20 also pass.
        /// </summary>
        public static void Font33OutlineSpx20(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal ,new FVector2(20f, 0f));
            label.transform.localScale = new Vector3(33f + addPixel, 33f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }

        /// <summary>
        /// Normal face at 27 with no color or effect assignment.
        /// </summary>
        public static void Font27(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(27f + addPixel, 27f + addPixel, 1f);
        }

        public static void Font27Spx20(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal , new FVector2(20f, 0f));
            label.transform.localScale = new Vector3(27f + addPixel, 27f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0, 0, 0, 153 / 255f);
        }

        /// <summary>
        /// Green outline, (0, 135, 41), around near-white italic text; Font24ItalicOutline uses the
        /// same pair at size 24.
        /// </summary>
        public static void Font18Italic(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Italic);
            label.transform.localScale = new Vector3(18f + addPixel, 18f + addPixel, 1f);         
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0/255f, 135 / 255f, 41 / 255f, 255 / 255f);
            label.color = new Color(255 / 255f, 245 / 255f, 225 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Bold amber text, (228, 159, 84), at size 18, with no outline assignment.
        /// </summary>
        public static void Font18Bold(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.Label.color = new Color(228 / 255f, 159 / 255f, 84 / 255f);
            label.transform.localScale = new Vector3(18f + addPixel, 18f + addPixel, 1f);
        }

        public static void Font24BoldItalic(FUILabel label)
        {
            // Passes (5, 0) as the second GetFont argument, unlike the (20, 0) of the Spx20
            // styles, together with the bold-italic face.
            label.Label.font = FUITool.GetFont(FontStyle.BoldAndItalic, new FVector2(5, 0f));
            label.Label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f);
            label.transform.localScale = new Vector3(24f + addPixel, 24f + addPixel, 1f);
        }

        /// <summary>
        /// Normal 21 in the cream (255, 244, 198) of the outlined styles, without touching the
        /// outline.
        /// </summary>
        public static void Font21RGB1(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.Label.color = new Color(255 / 255f, 244 / 255f, 198 / 255f);
        }

        public static void Font24ItalicOutline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Italic);
            label.transform.localScale = new Vector3(24f + addPixel , 24f + addPixel, 1f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(0 / 255f, 135 / 255f, 41 / 255f, 255 / 255f);
            label.color = new Color(255 / 255f, 245 / 255f, 225 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Largest style in the set: bold at 39 with a dark grey (38, 38, 38) outline and pale
        /// yellow (254, 229, 169) text.
        /// </summary>
        public static void Font39BoldOutline(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(39f + addPixel, 39f + addPixel, 1f);
            label.Label.effectStyle = UILabel.Effect.Outline;
            label.Label.effectColor = new Color(38 / 255f, 38 / 255f, 38 / 255f, 255 / 255f);
            label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f, 255 / 255f);
        }


        /// <summary>
        /// Red (255, 30, 30) text in the normal face; Font30Bold and Font30Bold_255_30_30 use the
        /// same color in bold at 30.
        /// </summary>
        public static void Font25Red(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(255 / 255f, 30 / 255f, 30 / 255f);
        }

        /// <summary>
        /// Bold 25 with no color or effect assignment.
        /// </summary>
        public static void Font25Bold(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
        }


        public static void Font30Bold(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = new Color(255 / 255f, 30 / 255f, 30 / 255f);
        }

        public static void Font21No245_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(245 / 225f, 229 / 255f, 169 / 255f, 255 / 255f);
        }

        public static void Font21Bold228_159_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(228 / 225f, 159 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font21No148_123_102(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(148 / 225f, 123 / 255f, 102 / 255f, 255 / 255f);
        }

        public static void Font21BoldItalic228_159_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.BoldAndItalic);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(228 / 225f, 159 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font25BoldItalic254_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.BoldAndItalic);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(254 / 225f, 229 / 255f, 169 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Bold 25 in orange (255, 119, 37); Font30Bold_255_119_37 uses the same color at 30.
        /// </summary>
        public static void Font25Orange(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(255 / 255f, 119 / 255f, 37 / 255f, 255 / 255f);
        }

        public static void Font25Normal_254_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Bold 25 in the amber (228, 159, 84) also used by Font18Bold and Font21Bold_228_159_84.
        /// </summary>
        public static void Font25Egg(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);

            label.color = new Color(228 / 255f, 159 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font30Bold_255_119_37(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            // Adding 0 leaves the red channel at 255/255 = 1, so the color matches Font25Orange.
            label.color = new Color(255 / 255f + 0, 119 / 255f, 37 / 255f, 255 / 255f);
        }

        public static void Font25Bold_254_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Differs from Font25Normal_228_159_84 only in the green channel, 154 here versus 159
        /// there.
        /// </summary>
        public static void Font25Normal_228_154_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(228 / 255f + 0, 154 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font21Normal_254_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f, 255 / 255f);
        }

        public static void Font21Bold_228_159_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(21f + addPixel, 21f + addPixel, 1f);
            label.color = new Color(228 / 255f + 0, 159 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font25Normal_228_159_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Normal);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(228 / 255f + 0, 159 / 255f, 84 / 255f, 255 / 255f);
        }

        public static void Font30Bold_83_254_155(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            // 83f / 255f is about 0.325, so the result is the green (83, 254, 155).
            label.color = new Color(83f / 255f + 0, 254 / 255f, 155 / 255f, 255 / 255f);
        }

        public static void Font30Bold_255_30_30(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = new Color(255f / 255f + 0, 30 / 255f, 30 / 255f, 255 / 255f);
        }

        public static void Font30Bold_74_244_255(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = new Color(74f / 255f + 0, 244f / 255f, 255 / 255f, 255 / 255f);
        }

        public static void Font30Bold_228_103_255(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = new Color(228f / 255f + 0, 103f / 255f, 255 / 255f, 255 / 255f);
        }

        /// <summary>
        /// Bold version of Font25Normal_228_154_84. Its all-float literals give the same values as
        /// the int-over-float divisions elsewhere, since one float operand already makes the
        /// division floating point.
        /// </summary>
        public static void Font25Bold_228_154_84(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(25f + addPixel, 25f + addPixel, 1f);
            label.color = new Color(228f / 255f, 154f / 255f, 84f / 255f, 255 / 255f);
        }
        
        /// <summary>
        /// Bold face at 30 in Unity's Color.black, which is (0, 0, 0, 1).
        /// </summary>
        public static void Font30NormalBlack(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = Color.black;
        }
        

        /// <summary>
        /// Bold 30 in the pale yellow (254, 229, 169) that Font25Bold_254_229_169 and
        /// Font39BoldOutline also use at other sizes.
        /// </summary>
        public static void Font30Bold_254_229_169(FUILabel label)
        {
            label.Label.font = FUITool.GetFont(FontStyle.Bold);
            label.transform.localScale = new Vector3(30f + addPixel, 30f + addPixel, 1f);
            label.color = new Color(254 / 255f, 229 / 255f, 169 / 255f, 255 / 255f);
        }
    }
    #endregion
}
