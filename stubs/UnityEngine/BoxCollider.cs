// Stand-in for UnityEngine's BoxCollider (engine not available): a box (centre, size) in its object's
// local space; rays are tested against it in that space.
using System;

namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get
            {
                Transform t = transform;
                Vector3 e = size * 0.5f;
                var b = new Bounds(t.TransformPoint(center), Vector3.zero);
                for (int i = 0; i < 8; i++)
                    b.Encapsulate(t.TransformPoint(center + new Vector3((i & 1) != 0 ? e.x : -e.x, (i & 2) != 0 ? e.y : -e.y, (i & 4) != 0 ? e.z : -e.z)));
                return b;
            }
        }

        internal override bool Intersect(Ray ray, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            Transform t = transform;
            Vector3 o = t.InverseTransformPoint(ray.origin);
            Vector3 d = t.InverseTransformPoint(ray.origin + ray.direction) - o;
            // a flat box (size 0 along an axis, usual for UI) still counts: give it a hair of thickness
            Vector3 s = new Vector3(Math.Max(Math.Abs(size.x), 1e-4f), Math.Max(Math.Abs(size.y), 1e-4f), Math.Max(Math.Abs(size.z), 1e-4f));
            var local = new Bounds(center, s);
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            Vector3 mn = local.min, mx = local.max;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-12f)
                {
                    if (o[i] < mn[i] || o[i] > mx[i]) return false;
                    continue;
                }
                float t1 = (mn[i] - o[i]) / d[i], t2 = (mx[i] - o[i]) / d[i];
                if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            if (tmax < 0f) return false;
            float dist = Math.Max(tmin, 0f);
            hit.hitCollider = this;
            hit.distance = dist;
            hit.point = ray.GetPoint(dist);
            // Gives the reversed ray direction, while Unity gives the surface normal of the face
            // that was hit.
            hit.normal = -ray.direction;
            return true;
        }
    }
}
