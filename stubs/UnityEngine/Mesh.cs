// Stand-in for UnityEngine's Mesh (engine not available): vertex data arrays and the bounds computed from them.
namespace UnityEngine
{
    public class Mesh : Object
    {
        Vector3[] verts = new Vector3[0];

        public Mesh() { }

        public Vector3[] vertices { get { return (Vector3[])verts.Clone(); } set { verts = value != null ? (Vector3[])value.Clone() : new Vector3[0]; } }
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public int vertexCount { get { return verts.Length; } }

        public void RecalculateBounds()
        {
            if (verts.Length == 0) { bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
            var b = new Bounds(verts[0], Vector3.zero);
            foreach (Vector3 v in verts) b.Encapsulate(v);
            bounds = b;
        }
        /// <summary>
        /// Fills the normals with zero vectors; Unity computes each normal from the triangles that
        /// share the vertex.
        /// </summary>
        public void RecalculateNormals() { normals = new Vector3[verts.Length]; }
        public void Clear() { verts = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; colors = new Color[0]; triangles = new int[0]; }
        public void MarkDynamic() { }
    }
}
