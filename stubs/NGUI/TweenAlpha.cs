// Stand-in for NGUI's TweenAlpha (NGUI not available): tweens the alpha of every widget on and
// under its GameObject.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        float a = from * (1f - factor) + to * factor;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>()) w.alpha = a;
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration);
        UIWidget w = go.GetComponent<UIWidget>();
        comp.from = w != null ? w.alpha : 1f;
        comp.to = alpha;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }
}
