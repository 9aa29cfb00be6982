// Stand-in for NGUI's UICheckbox (NGUI not available): a toggle. A click flips isChecked; the
// checkmark sprite is shown while checked and onStateChange hears every change.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
    public delegate void OnStateChange(bool state);

    public UISprite checkSprite;
    public OnStateChange onStateChange;

    bool mChecked;

    public bool isChecked
    {
        get { return mChecked; }
        set
        {
            if (mChecked == value) { Show(); return; }
            mChecked = value;
            Show();
            if (onStateChange != null) onStateChange(mChecked);
        }
    }

    void Show()
    {
        if (checkSprite != null) checkSprite.gameObject.SetActive(mChecked);
    }

    void OnClick() { isChecked = !isChecked; }
}
