namespace IFUI
{
    /// <summary>
    /// Events a handler can be added for. OnClick, OnPress and OnDrag arrive from UICamera;
    /// OnUpdate runs from the frame loop.
    /// </summary>
    public enum FEventType
    {
        OnClick,
        OnPress,
        OnDrag,
        OnUpdate,
    }
}
