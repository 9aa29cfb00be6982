// Stand-in for NGUI's UITweener (NGUI not available): the base of tweens that move a value from
// "from" to "to" over duration seconds, frame by frame in Update, with an easing method and a
// play style; calls onFinished (with its argument) when a one-shot tween ends.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    /// <summary>BounceOnce plays forward, then back to the start, then stops.</summary>
    public enum Style { Once, Loop, PingPong, BounceOnce }

    public delegate void OnFinished(UITweener tween, object arg);

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public float duration = 1f;
    public float delay;
    public bool ignoreTimeScale = true;
    public bool steeperCurves;
    public int tweenGroup;
    public OnFinished onFinished;
    public object onFinishedArg;

    float mFactor;
    float mDelayLeft;
    float mDirection = 1f;

    public float tweenFactor { get { return mFactor; } }
    public float direction { get { return mDirection; } }

    protected virtual void Update()
    {
        // In this stub, ignoreTimeScale changes nothing: time always comes from Time.deltaTime.
        // NGUI uses real, unscaled time when it is set.
        float dt = Time.deltaTime;
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= dt;
            if (mDelayLeft > 0f) return;
            dt = -mDelayLeft;
        }
        float step = duration > 0f ? dt / duration : 1f;
        mFactor += step * mDirection;
        bool finished = false;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.BounceOnce)
        {
            if (mFactor > 1f) { mFactor = 1f - (mFactor - 1f); mDirection = -1f; }
            else if (mFactor <= 0f && mDirection < 0f) { mFactor = 0f; finished = true; }
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 1f - (mFactor - 1f); mDirection = -1f; }
            else if (mFactor < 0f) { mFactor = -mFactor; mDirection = 1f; }
        }
        else if (mFactor >= 1f || mFactor <= 0f)
        {
            mFactor = Mathf.Clamp01(mFactor);
            finished = true;
        }
        Sample(mFactor, finished);
        if (finished)
        {
            enabled = false;
            if (onFinished != null) onFinished(this, onFinishedArg);
        }
    }

    /// <summary>Applies the eased value for factor (0..1).</summary>
    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn:
                val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
                if (steeperCurves) val *= val;
                break;
            case Method.EaseOut:
                val = Mathf.Sin(0.5f * Mathf.PI * val);
                if (steeperCurves) { val = 1f - val; val = 1f - val * val; }
                break;
            case Method.EaseInOut:
                // steeperCurves has no effect on EaseInOut here. NGUI gives EaseInOut a steeper
                // curve when steeperCurves is set.
                val = val - Mathf.Sin(val * 2f * Mathf.PI) / (2f * Mathf.PI);
                break;
            case Method.BounceIn:
                val = Bounce(val);
                break;
            case Method.BounceOut:
                val = 1f - Bounce(1f - val);
                break;
        }
        // The eased value reaches OnUpdate as it is. NGUI also passes it through the tween's
        // animationCurve.
        OnUpdate(val, isFinished);
    }

    static float Bounce(float val)
    {
        if (val < 0.363636f) return 7.5685f * val * val;
        if (val < 0.727272f) { val -= 0.545454f; return 7.5625f * val * val + 0.75f; }
        if (val < 0.909090f) { val -= 0.818181f; return 7.5625f * val * val + 0.9375f; }
        val -= 0.9545454f;
        return 7.5625f * val * val + 0.984375f;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    /// <summary>Starts over from the beginning (forward) or the end (backward).</summary>
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        // In this stub, Play restarts from 0 or 1. NGUI's Play only sets the direction and goes on
        // from the current factor.
        mFactor = forward ? 0f : 1f;
        mDelayLeft = delay;
        enabled = true;
        Sample(mFactor, false);
    }

    public void Reset()
    {
        mFactor = mDirection > 0f ? 0f : 1f;
        Sample(mFactor, false);
    }

    /// <summary>Gets (or adds) a T on go, set to run once over duration from the start.</summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        comp.duration = duration;
        comp.method = Method.Linear;
        comp.style = Style.Once;
        comp.delay = 0f;
        comp.onFinished = null;
        comp.onFinishedArg = null;
        comp.mDirection = 1f;
        comp.mFactor = 0f;
        comp.mDelayLeft = 0f;
        comp.enabled = true;
        return comp;
    }

    /// <summary>Moves go's local position from "from" to "to" over duration with the given curve.</summary>
    public static TweenPosition BeginTweenPosition(GameObject go, Vector3 from, Vector3 to, bool ignoreTimeScale = true,
        OnFinished onFinished = null, object arg = null, float duration = 0.2f, Method method = Method.Linear,
        Style style = Style.Once, float delay = 0f, bool steeperCurves = false, int tweenGroup = 0)
    {
        TweenPosition tp = Begin<TweenPosition>(go, duration);
        tp.from = from;
        tp.to = to;
        tp.ignoreTimeScale = ignoreTimeScale;
        tp.onFinished = onFinished;
        tp.onFinishedArg = arg;
        tp.method = method;
        tp.style = style;
        tp.delay = delay;
        tp.mDelayLeft = delay;
        tp.steeperCurves = steeperCurves;
        tp.tweenGroup = tweenGroup;
        tp.Sample(0f, false);
        return tp;
    }
}
