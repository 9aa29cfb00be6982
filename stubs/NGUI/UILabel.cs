// Stand-in for NGUI's UILabel (NGUI not available): a widget showing text. The transform scale is
// the font size; relativeSize is the text's extent in font-size units, measured with UIFont's
// character widths after colour codes ([rrggbb], [-]) are stripped, wrapped at lineWidth pixels.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline }

    UIFont mFont;
    string mText = "";
    int mLineWidth;
    bool mMultiLine = true;
    Effect mEffect = Effect.None;
    Color mEffectColor = Color.black;

    public UIFont font { get { return mFont; } set { mFont = value; MarkAsChanged(); } }
    public string text { get { return mText; } set { mText = value ?? ""; MarkAsChanged(); } }
    /// <summary>Maximum line width in pixels (0: no wrapping).</summary>
    public int lineWidth { get { return mLineWidth; } set { mLineWidth = value; MarkAsChanged(); } }
    public bool multiLine { get { return mMultiLine; } set { mMultiLine = value; MarkAsChanged(); } }
    public bool supportEncoding = true;
    public Effect effectStyle { get { return mEffect; } set { mEffect = value; MarkAsChanged(); } }
    public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; MarkAsChanged(); } }
    /// <summary>Offset of the shadow or outline, in pixels.</summary>
    public Vector2 effectDistance = Vector2.one;

    /// <summary>The text as shown: colour codes removed, wrapped into lines.</summary>
    public string processedText { get { return string.Join("\n", Lines()); } }

    /// <summary>
    /// Text size here comes from UIFont's fixed character widths (a wide character is one font-size
    /// unit, a narrow one half), unlike NGUI, which measures each glyph from the font's own data.
    /// </summary>
    public override Vector2 relativeSize
    {
        get
        {
            List<string> lines = Lines();
            float w = 0f;
            foreach (string l in lines) w = Mathf.Max(w, LineWidth(l));
            float vs = mFont != null ? mFont.verticalSpacing / FontSize : 0f;
            float h = lines.Count + (lines.Count - 1) * vs;
            return new Vector2(Mathf.Max(w, 0f), Mathf.Max(h, 1f));
        }
    }

    float FontSize { get { float s = transform.localScale.x; return s > 0f ? s : 1f; } }

    float LineWidth(string l)
    {
        float hs = mFont != null ? mFont.horizontalSpacing / FontSize : 0f;
        float w = 0f;
        for (int i = 0; i < l.Length; i++) w += UIFont.CharWidth(l[i]) + (i > 0 ? hs : 0f);
        return w;
    }

    /// <summary>Removes NGUI colour codes: [rrggbb] and [-].</summary>
    public static string StripSymbols(string s)
    {
        if (string.IsNullOrEmpty(s)) return "";
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] == '[')
            {
                if (i + 2 < s.Length && s[i + 1] == '-' && s[i + 2] == ']') { i += 2; continue; }
                if (i + 7 < s.Length && s[i + 7] == ']' && IsHex(s, i + 1, 6)) { i += 7; continue; }
            }
            sb.Append(s[i]);
        }
        return sb.ToString();
    }

    static bool IsHex(string s, int start, int n)
    {
        for (int i = start; i < start + n; i++)
            if (!System.Uri.IsHexDigit(s[i])) return false;
        return true;
    }

    List<string> Lines()
    {
        string t = supportEncoding ? StripSymbols(mText) : mText;
        List<string> result = new List<string>();
        string[] raw = t.Replace("\\n", "\n").Split('\n');
        float max = mLineWidth > 0 ? mLineWidth / FontSize : 0f;
        foreach (string line in raw)
        {
            if (max <= 0f || !mMultiLine) { result.Add(line); continue; }
            StringBuilder cur = new StringBuilder();
            for (int i = 0; i < line.Length; i++)
            {
                cur.Append(line[i]);
                // Lines break at whatever character first goes past lineWidth, unlike NGUI's
                // wrapping, which breaks at spaces where it can. Example: "ab cd" at 1.5 units
                // splits into "abc" and " cd".
                if (cur.Length > 1 && LineWidth(cur.ToString()) > max)
                {
                    cur.Length--;
                    result.Add(cur.ToString());
                    cur.Length = 0;
                    cur.Append(line[i]);
                }
            }
            result.Add(cur.ToString());
        }
        if (!mMultiLine && result.Count > 1) result.RemoveRange(1, result.Count - 1);
        return result;
    }
}
