using UnityEngine;

namespace IFUI
{
    /// <summary>
    /// A scroll group's scroll state (its panel's position and clip range), kept so a rebuilt
    /// window can restore where the list was.
    /// </summary>
    public class CacheScrollGroupArg
    {
        public Vector3 PanelPosition;
        public Vector4 ClipRange;
    }
}
