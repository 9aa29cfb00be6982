using IFUI;
using UnityEngine;

/// <summary>
/// The arrow to the next zone: each frame it turns toward the target as seen from the player's
/// fighting actor; the tips sprite flashes until the player follows the arrow (SetActiveFlash).
/// </summary>
public class UINavigationArrows : MonoBehaviour
{
    GameObject mTips;
    FUISprite mArrow;
    Vector3 mTarget;

    public void Init(GameObject tips, FUISprite arrow, Vector3 target)
    {
        mTips = tips;
        mArrow = arrow;
        Reset(target);
    }

    public void Reset(Vector3 target)
    {
        mTarget = target;
        SetActiveFlash(true);
    }

    public void SetActiveFlash(bool on)
    {
        if (mTips != null)
            mTips.SetActive(on);
    }

    void Update()
    {
        EActor actor = LSingleton<MBattle>.Instance.eActor;
        Transform from = actor == null ? null : actor.xform;
        if (mArrow == null || from == null)
            return;
        Vector3 d = mTarget - from.position;
        float angle = Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg;
        mArrow.transform.localEulerAngles = new Vector3(0, 0, -angle);
    }
}
