namespace IFUI
{
    /// <summary>
    /// Event handler: receiveObj is what the event was added on, arguments the argument given to AddEvent,
    /// backArg what the event carries (bool pressed for OnPress, Vector2 delta for OnDrag, else null).
    /// </summary>
    public delegate void FEventHandle(object receiveObj, object arguments, object backArg);
}
