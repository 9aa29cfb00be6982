using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// OnUpdate listener: calls its handler from the frame loop. Times is the interval in seconds
    /// between calls, one second unless set; 0 or less calls it every frame.
    /// </summary>
    public class IFOnUpdate : IFOnEvent
    {
        public float Times = 1f;
        private float mElapsed = 0f;

        void Update()
        {
            if (Times <= 0f)
            {
                Call(null);
                return;
            }
            mElapsed += Time.deltaTime;
            if (mElapsed >= Times)
            {
                mElapsed -= Times;
                if (mElapsed > Times) mElapsed = 0f;
                Call(null);
            }
        }
    }
}
