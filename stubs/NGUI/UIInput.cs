// Stand-in for NGUI's UIInput (NGUI not available): a text field. Typed text goes through text
// (cut to maxChars) and shows on label, or defaultText when empty; Submit reports it.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public delegate void OnSubmit(string inputString);

    public UILabel label;
    public int maxChars;
    public string defaultText = "";
    public OnSubmit onSubmit;
    public bool selected;

    string mText = "";

    public string text
    {
        get { return mText; }
        set
        {
            string t = value ?? "";
            if (maxChars > 0 && t.Length > maxChars) t = t.Substring(0, maxChars);
            mText = t;
            if (label != null) label.text = mText.Length > 0 ? mText : defaultText;
        }
    }

    /// <summary>Sends the current text to onSubmit (as pressing Enter does).</summary>
    public void Submit()
    {
        if (onSubmit != null) onSubmit(mText);
    }

    void OnClick() { selected = true; }
}
