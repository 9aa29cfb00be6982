namespace IFUI
{
    /// <summary>
    /// Event handler: receiveObj is what the event was added on (the FUIBase, or the GameObject
    /// when added through FUITool), arguments is the argument given to AddEvent, and backArg is
    /// what the event carries: the pressed state (bool) for OnPress, the delta (Vector2) for
    /// OnDrag, null otherwise.
    /// </summary>
    public delegate void FEventHandle(object receiveObj, object arguments, object backArg);
}
