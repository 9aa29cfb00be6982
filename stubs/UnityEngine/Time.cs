// Stand-in for UnityEngine's Time (engine not available): frame clock, advanced by EngineLoop.Tick.
namespace UnityEngine
{
    public static class Time
    {
        public const float FrameStep = 1f / 30f;

        public static float time { get; internal set; }
        /// <summary>
        /// A fixed step here, where Unity measures each frame's real duration.
        /// </summary>
        public static float deltaTime { get { return FrameStep * timeScale; } }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get { return FrameStep; } }
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float timeSinceLevelLoad { get { return time; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }
}
