// Stand-in for UnityEngine's SystemInfo (engine not available): facts about this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class SystemInfo
    {
        // A stable id for this machine and user, derived from their names.
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] h = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(h).ToLowerInvariant();
            }
        }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceModel { get { return "PC"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        /// <summary>
        /// This and the values below are fixed here, where Unity reads them from the graphics
        /// device in use.
        /// </summary>
        public static int graphicsMemorySize { get { return 512; } }
        public static string graphicsDeviceName { get { return "none"; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsRenderTextures { get { return true; } }
    }
}
