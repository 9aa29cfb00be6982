/// <summary>
/// The clip an animated actor last started: its state, act (index within the state), name hash and
/// how far it has played (normalized time, 1 per full loop).
/// </summary>
public class AnimData
{
    public UState State = UState.Idle;
    public int Act = 0;
    public int NameHash = 0;
    public float NormalizedTime = 0f;

    /// <summary>Records a newly started clip; its normalized time starts again at 0.</summary>
    public void Set(UState state, int act, int nameHash)
    {
        State = state;
        Act = act;
        NameHash = nameHash;
        NormalizedTime = 0f;
    }

    public void SetNormalizedTime(float normalizedTime)
    {
        NormalizedTime = normalizedTime;
    }
}
