// Stand-in for UnityEngine's Behaviour (engine not available): a component that can be enabled or disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                bool wasLive = isActiveAndEnabled;
                isEnabled = value;
                if (owner != null && owner.activeInHierarchy) EnabledChanged(wasLive, isActiveAndEnabled);
            }
        }

        public bool isActiveAndEnabled { get { return isEnabled && owner != null && owner.activeInHierarchy; } }

        internal virtual void EnabledChanged(bool wasLive, bool isLive) { }
    }
}
