// Stand-in for NGUI's UICamera (NGUI not available): the UI event source. Notify delivers an
// event (OnClick, OnPress, OnDrag, ...) to a GameObject by sending that message to its components,
// so any listener with a matching method (OnClick(), OnPress(bool), OnDrag(Vector2)) receives it.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    // Layers that receive events (a bit mask; all by default).
    public int eventReceiverMask = -1;
    public float rangeDistance = -1f;

    /// <summary>The UICamera that delivered the event being handled (null outside events).</summary>
    public static UICamera current;
    /// <summary>The GameObject the event being handled was sent to.</summary>
    public static GameObject currentTarget;

    Camera mCamera;

    /// <summary>The Camera on the same GameObject.</summary>
    public new Camera camera
    {
        get { if (mCamera == null) mCamera = GetComponent<Camera>(); return mCamera; }
    }

    /// <summary>Whether a touch on go reaches it: NGUI's ray hits only an enabled collider of an active object.</summary>
    public static bool IsHit(GameObject go)
    {
        Collider c = go != null && go.activeInHierarchy ? go.GetComponent<Collider>() : null;
        return c != null && c.enabled;
    }

    /// <summary>Sends funcName (with obj as its argument, if any) to go's components; inactive or missing targets get nothing.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        GameObject prev = currentTarget;
        currentTarget = go;
        try { go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver); }
        finally { currentTarget = prev; }
    }
}
