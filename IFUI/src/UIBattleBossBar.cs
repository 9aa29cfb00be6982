// 描述：战斗界面的boss血条。
using com.ragnarok;
using IFUI;
using System;
using UnityEngine;

/// <summary>
/// Boss health bar drawn as one or more stacked layers taken from the actor table row's bossBar
/// entries; a trailing sprite per layer drains down behind the live fill.
/// </summary>
public class UIBattleBossBar : LSingleton<UIBattleBossBar>
{

    /// <summary>
    /// Time of the last drain pass (or of building the bar); RefreshBossBlood uses it to estimate
    /// how often drain passes run.
    /// </summary>
    private float mLastUpdate = 0.0f;

    /// <summary>
    /// Target time in seconds for the trailing sprite to catch up with the live fill after a hit.
    /// </summary>
    private const float updateStept = 0.6f;

    private GameObject mBarBase = null;
    
    /// <summary>
    /// Live fill sprite per layer, indexed like the bossBar entries.
    /// </summary>
    private IFUI.FUISprite[] mSp = null;

    /// <summary>
    /// Trailing sprite per layer; OnBossBarUpdate lowers its fill toward the matching mToFill
    /// entry.
    /// </summary>
    private IFUI.FUISprite[] mAfterSp = null;

    /// <summary>
    /// Fill target per layer for the trailing sprites, written by RefreshBossBlood and read by
    /// OnBossBarUpdate.
    /// </summary>
    private float[] mToFill = null;

    private IFUI.FUILabel mCnt = null;

    /// <summary>
    /// Layer index seen on the previous refresh, so the layer counter text is rewritten only when
    /// the active layer changes.
    /// </summary>
    private int lastIndex = 0;

    /// <summary>
    /// Fill removed from a trailing sprite per drain pass, recomputed on each hit so the gap closes
    /// in about updateStept seconds.
    /// </summary>
    private float mOneStep = 0.001f;

    /// <summary>
    /// Clears all bar state so the next RefreshBossBlood call with health above zero builds a fresh
    /// bar; mOneStep returns to its default.
    /// </summary>
    public void Destory()
    {
        if (mBarBase != null)
            GameObject.Destroy(mBarBase);
        mLastUpdate = 0f;
        mBarBase = null;
        mSp = null;
        mAfterSp = null;
        mToFill = null;
        lastIndex = 0;
        mOneStep = 0.001f;
    }

    /// <summary>
    /// Runs as the bar object's OnUpdate handler and moves each trailing sprite down by at most
    /// mOneStep toward its target; it never raises a fill, so healing is not animated here.
    /// </summary>
    private void OnBossBarUpdate(object obj, object arg, object n)
    {    
        if (mBarBase != null)
        {
            if (mAfterSp != null && mToFill != null)
            {
                int l = mToFill.Length;
                for (int i = 0; i < l; ++i)
                {
                    float fillvalue = mToFill[i];
                    IFUI.FUISprite sp = mAfterSp[i];
                    if (sp != null && sp.transform != null)
                    {
                        float diff = sp.FillAmount - fillvalue;
                        if (diff > 0.0f)
                        {
                            // Taking the smaller of step and gap keeps the trailing fill from
                            // dropping below its target.
                            sp.FillAmount -= Mathf.Min(mOneStep, diff);
                        }
                    }
                }
                // Recording this pass's time lets RefreshBossBlood turn the time between passes
                // into a per-pass step.
                mLastUpdate = Time.time;
            }
        }
    }

    /// <summary>
    /// The var argument is health as a fraction from 0 to 1; values above 1 are ignored, and values
    /// at or below 0.0001 remove the bar.
    /// </summary>
    public void RefreshBossBlood(uint id,float var)
    {
        if (var > 1.0f)
            return;
        ECsvActor cas = null;
        if (LSingleton<MCsv>.Instance.TryGetValue<ECsvActor>(id, out cas))
        {
            if (cas != null)
            {
                if (cas.bossBar != null && cas.bossBar.Length > 0)
                {
                    if (var > 0.0001f)
                    {
                        GameObject go = UIBattle.Instance.GetBottom();
                        int l = cas.bossBar.Length;
                        if (go != null)
                        {
                            // Each bossBar entry holds a sprite id in x and a percent range from y
                            // to z, so health is compared in percent.
                            float VarPer = var * 100f;
                            // The bar is built on the first call after it was destroyed, or again for
                            // a boss with another layer count. Later calls only refill the layers.
                            if (mBarBase != null && (mSp == null || mSp.Length != l))
                                Destory();
                            if (mBarBase == null)
                            {
                                //初始化贴图
                                mOneStep = 0.001f;
                                mBarBase = IFUI.FUITool.AddEmptyObject(go, "boss bar");
                                (IFUI.FUITool.AddEvent(mBarBase, FEventType.OnUpdate, this.OnBossBarUpdate) as IFOnUpdate).Times = -1;
                                mSp = new IFUI.FUISprite[l];
                                mAfterSp = new IFUI.FUISprite[l];
                                mToFill = new float[l];
                                mLastUpdate = Time.time;
                                IFUI.FUI.SpriteWithId(mBarBase, 2060, UIWidget.Pivot.TopLeft, new IFUI.FVector4(0, 0, -10, 22));
                                // Layers are built from the last index down, so layer 0's two
                                // sprites are added last; every layer starts full.
                                for (int i = l - 1; i >= 0; i--)
                                {
                                    Vector3 data = cas.bossBar[i];
                                    IFUI.FUISprite spaft = IFUI.FUI.SpriteWithId(mBarBase, 2056, UIWidget.Pivot.TopLeft, new IFUI.FVector4(368, 16, -10, 22));
                                    spaft.Alpha = 0.8f;
                                    spaft.Type = UISprite.Type.Filled;
                                    spaft.FillDirection = UISprite.FillDirection.Horizontal;
                                    spaft.FillAmount = 1.0f;
                                    mAfterSp[i] = spaft;
                                    IFUI.FUISprite sp = IFUI.FUI.SpriteWithId(mBarBase, (int)data.x, UIWidget.Pivot.TopLeft, new IFUI.FVector4(368, 16, -10, 22));
                                    sp.Type = UISprite.Type.Filled;
                                    sp.FillDirection = UISprite.FillDirection.Horizontal;
                                    sp.FillAmount = 1.0f;
                                    mSp[i] = sp;
                                    mToFill[i] = 1.0f;
                                }
                                if (l > 1)
                                {
                                    // The counter is only made when there is more than one layer
                                    // and starts as the layer count, e.g. "X3".
                                    mCnt = IFUI.FUI.Label(mBarBase, "X" + l.ToString(),10152315,UIWidget.Pivot.Right,new IFUI.FVector2(156,22));
                                }
                                lastIndex = 0;
                            }
                            int index = -1;
                            // The first layer whose inclusive range holds the percent becomes
                            // active; if none matches, index stays -1 and nothing is changed.
                            for (int i = 0; i < l; i++)
                            {
                                Vector3 data = cas.bossBar[i];
                                if (VarPer >= data.y && VarPer <= data.z)
                                {
                                    index = i;
                                    break;
                                }
                            }
                            if (index >= 0)
                            {
                                // Layers before the active one are emptied and layers after it are
                                // filled, both at once without animation.
                                for (int i = 0; i < l; i++)
                                {
                                    if (i < index)
                                    {
                                        mToFill[i] = 0f;
                                        mSp[i].FillAmount = 0f;
                                        mAfterSp[i].FillAmount = 0f;
                                    }
                                    else if (i > index)
                                    {
                                        mToFill[i] = 1f;
                                        mSp[i].FillAmount = 1f;
                                        mAfterSp[i].FillAmount = 1f;
                                    }
                                    else
                                    {
                                        //i == index
                                        Vector3 data = cas.bossBar[index];
                                        // Position inside the active layer's range, e.g. range 33
                                        // to 66 with 50 percent gives 17 / 33 ≈ 0.52.
                                        float toFill = (VarPer - data.y) / (data.z - data.y);
                                        mSp[index].FillAmount = toFill;
                                        mToFill[index] = toFill;
                                        IFUI.FUISprite sp = mAfterSp[index];
                                        if (sp == null || sp.transform == null)
                                        {
                                            this.Destory();
                                            return;
                                        }
                                        float diff = sp.FillAmount - toFill;
                                        // This is the time since the last drain pass, which stands
                                        // in for the interval between passes.
                                        float timeIntervl = Time.time - mLastUpdate;
                                        if (diff > 0.0f && timeIntervl > 0.0f)
                                        {
                                            // Number of passes that fit in updateStept; e.g.
                                            // passes 0.02 s apart give 30, so a 0.3 gap is drained
                                            // at 0.01 per pass.
                                            float times = updateStept / timeIntervl;//clacu turntime
                                            mOneStep = diff / times;
                                        }
                                        if (lastIndex != index)
                                        {
                                            //change index
                                            if (mCnt != null && mCnt.transform != null)
                                            {
                                                // On the last layer the counter is blanked;
                                                // otherwise it shows the layers left, e.g. three
                                                // layers with index 1 gives "X2".
                                                if (index == l - 1)
                                                {
                                                    mCnt.text = "";
                                                }
                                                else
                                                {
                                                    mCnt.text = "X" + (l - index).ToString();
                                                }
                                            }
                                        }
                                        lastIndex = index;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Health at or near zero removes the bar entirely.
                        Destory();
                    }
                }
            }
        }
    }
}
