// Stand-in for UnityEngine's Camera (engine not available): draws nothing; keeps its settings and converts
// points between world, viewport and screen space (orthographic or perspective, looking along +z).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public float depth { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture { get; set; }
        public bool useOcclusionCulling { get; set; } = true;

        public Rect pixelRect
        {
            // Always scales by Screen size, even with a targetTexture set, where Unity uses the
            // texture's size.
            get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
            set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        /// <summary>
        /// The setter ignores the value, while Unity lets a script override the aspect until it is
        /// reset.
        /// </summary>
        public float aspect { get { Rect p = pixelRect; return p.height > 0f ? p.width / p.height : 1f; } set { } }

        static IEnumerable<Camera> LiveCameras()
        {
            foreach (GameObject go in EngineLoop.LiveObjects())
                if (go.activeInHierarchy)
                    foreach (Camera c in go.GetComponents<Camera>()) if (c.enabled) yield return c;
        }
        public static Camera main
        {
            get
            {
                foreach (Camera c in LiveCameras()) if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        /// <summary>
        /// Gives the first live, enabled camera at any time, while Unity gives the camera now
        /// rendering and null outside rendering.
        /// </summary>
        public static Camera current { get { foreach (Camera c in LiveCameras()) return c; return null; } }
        public static Camera[] allCameras { get { return new List<Camera>(LiveCameras()).ToArray(); } }
        public static int allCamerasCount { get { return allCameras.Length; } }

        float HalfHeightAt(float z) { return orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f); }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = HalfHeightAt(v.z);
            var local = new Vector3((v.x * 2f - 1f) * h * aspect, (v.y * 2f - 1f) * h, v.z);
            return transform.position + transform.rotation * local;
        }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float h = HalfHeightAt(local.z);
            if (h == 0f) return new Vector3(0.5f, 0.5f, local.z);
            return new Vector3((local.x / (h * aspect) + 1f) * 0.5f, (local.y / h + 1f) * 0.5f, local.z);
        }
        public Vector3 ScreenToViewportPoint(Vector3 s)
        {
            Rect p = pixelRect;
            return new Vector3(p.width > 0f ? (s.x - p.x) / p.width : 0f, p.height > 0f ? (s.y - p.y) / p.height : 0f, s.z);
        }
        public Vector3 ViewportToScreenPoint(Vector3 v)
        {
            Rect p = pixelRect;
            return new Vector3(p.x + v.x * p.width, p.y + v.y * p.height, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s) { return ViewportToWorldPoint(ScreenToViewportPoint(s)); }
        public Vector3 WorldToScreenPoint(Vector3 p) { return ViewportToScreenPoint(WorldToViewportPoint(p)); }
        public Ray ViewportPointToRay(Vector3 v)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
            if (orthographic) return new Ray(near, transform.rotation * Vector3.forward);
            // The ray starts at the camera position, while Unity starts it on the near plane.
            return new Ray(transform.position, near - transform.position);
        }
        public Ray ScreenPointToRay(Vector3 s) { return ViewportPointToRay(ScreenToViewportPoint(s)); }

        /// <summary>
        /// Empty body: Unity renders the camera here.
        /// </summary>
        public void Render() { }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
}
