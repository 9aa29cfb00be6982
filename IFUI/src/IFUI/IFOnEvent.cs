using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// Listener component added by AddEvent. UICamera.Notify sends OnClick / OnPress / OnDrag to
    /// the GameObject, and the listener for that event type calls its handler. Destroying the
    /// component removes the handler.
    /// </summary>
    public class IFOnEvent : MonoBehaviour
    {
        public FEventType EventType;
        public FEventHandle Handle;
        public object Arguments;
        public object ReceiveObj;

        protected void Call(object backArg)
        {
            if (Handle != null)
                Handle(ReceiveObj, Arguments, backArg);
        }

        void OnClick()
        {
            if (EventType == FEventType.OnClick) Call(null);
        }

        void OnPress(bool isPressed)
        {
            if (EventType == FEventType.OnPress) Call(isPressed);
        }

        void OnDrag(Vector2 delta)
        {
            if (EventType == FEventType.OnDrag) Call(delta);
        }
    }
}
