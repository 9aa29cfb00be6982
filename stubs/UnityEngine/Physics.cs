// Stand-in for UnityEngine's Physics (engine not available): ray casts against the enabled BoxColliders of
// active GameObjects, filtered by layer mask, nearest first.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        public const int IgnoreRaycastLayer = 4;

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : default(RaycastHit);
            return hits.Length > 0;
        }
        public static bool Raycast(Ray ray) { return Raycast(ray, out RaycastHit h); }
        public static bool Raycast(Ray ray, float maxDistance) { return Raycast(ray, out RaycastHit h, maxDistance); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return Raycast(ray, out RaycastHit h, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(origin, direction), out RaycastHit h, maxDistance, layerMask);
        }

        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray, Mathf.Infinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            foreach (GameObject go in EngineLoop.LiveObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Collider c in go.GetComponents<Collider>())
                    if (c.enabled && c.Intersect(ray, out RaycastHit hit) && hit.distance <= maxDistance) hits.Add(hit);
            }
            // The stub sorts hits nearest first, while Unity's RaycastAll returns them in no
            // guaranteed order.
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
    }
}
