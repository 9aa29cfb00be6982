// Stand-in for UnityEngine's QualitySettings (engine not available): the chosen quality level and settings.
namespace UnityEngine
{
    public static class QualitySettings
    {
        public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int level = 3;

        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        /// <summary>
        /// The stub ignores the flag and changes only the index, while Unity also applies that
        /// level's settings.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = Mathf.Clamp(index, 0, names.Length - 1); }
        public static void IncreaseLevel() { SetQualityLevel(level + 1); }
        public static void DecreaseLevel() { SetQualityLevel(level - 1); }
        public static int vSyncCount { get; set; }
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40f;
        public static int masterTextureLimit { get; set; }
    }
}
