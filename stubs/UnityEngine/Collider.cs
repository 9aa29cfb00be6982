// Stand-in for UnityEngine's Collider (engine not available): base of the shapes Physics casts rays at.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return Intersect(ray, out hitInfo) && hitInfo.distance <= maxDistance;
        }
        internal virtual bool Intersect(Ray ray, out RaycastHit hit) { hit = default(RaycastHit); return false; }
    }
}
