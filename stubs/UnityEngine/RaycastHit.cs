// Stand-in for UnityEngine's RaycastHit (engine not available): what Physics.Raycast hit and where.
namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider hitCollider;
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get { return hitCollider; } }
        public Transform transform { get { return hitCollider != null ? hitCollider.transform : null; } }
    }
}
