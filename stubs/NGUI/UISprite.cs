// Stand-in for NGUI's UISprite (NGUI not available): a widget showing one sprite of an atlas by
// name, drawn simple, sliced, tiled or filled (fillAmount of the sprite along fillDirection).
using UnityEngine;

public class UISprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled }
    public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }

    UIAtlas mAtlas;
    string mSpriteName;
    Type mType = Type.Simple;
    FillDirection mFillDirection = FillDirection.Radial360;
    float mFillAmount = 1f;
    bool mInvert;

    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; MarkAsChanged(); } }
    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; MarkAsChanged(); } }
    public Type type { get { return mType; } set { mType = value; MarkAsChanged(); } }
    public FillDirection fillDirection { get { return mFillDirection; } set { mFillDirection = value; MarkAsChanged(); } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); MarkAsChanged(); } }
    public bool invert { get { return mInvert; } set { mInvert = value; MarkAsChanged(); } }
}
