// Stand-in for NGUI's UIFont (NGUI not available): a font description without glyphs. Labels
// measure text from it: one font-size unit per wide (CJK) character, half a unit per narrow one,
// plus the spacing (in pixels at the label's size) between characters and lines.
using UnityEngine;

public class UIFont
{
    public string name;
    public FontStyle dynamicFontStyle = FontStyle.Normal;
    public int horizontalSpacing;
    public int verticalSpacing;

    public UIFont(string name, FontStyle style, int hSpacing = 0, int vSpacing = 0)
    {
        this.name = name;
        dynamicFontStyle = style;
        horizontalSpacing = hSpacing;
        verticalSpacing = vSpacing;
    }

    /// <summary>Width of one character in font-size units.</summary>
    public static float CharWidth(char c)
    {
        return c >= 0x2E80 ? 1f : 0.5f;
    }
}
