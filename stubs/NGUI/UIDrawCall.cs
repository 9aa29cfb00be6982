// Stand-in for NGUI's UIDrawCall (NGUI not available): only the clipping modes a panel can use.
public class UIDrawCall
{
    public enum Clipping { None, HardClip, AlphaClip, SoftClip }
}
