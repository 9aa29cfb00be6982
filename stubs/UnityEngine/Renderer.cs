// Stand-in for UnityEngine's Renderer (engine not available): holds its materials and flags; draws nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] mats = new Material[0];

        public bool enabled { get; set; } = true;
        /// <summary>
        /// In the stub this is true whenever the renderer is enabled and active, while in Unity it
        /// means some camera sees it.
        /// </summary>
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool castShadows { get; set; }
        public bool receiveShadows { get; set; }

        public Material sharedMaterial { get { return mats.Length > 0 ? mats[0] : null; } set { if (mats.Length == 0) mats = new Material[1]; else mats = (Material[])mats.Clone(); mats[0] = value; } }
        public Material[] sharedMaterials { get { return (Material[])mats.Clone(); } set { mats = value != null ? (Material[])value.Clone() : new Material[0]; } }
        public Material material
        {
            get
            {
                Material m = sharedMaterial;
                if (m == null) return null;
                if (!ownCopy) { m = new Material(m); m.name = sharedMaterial.name + " (Instance)"; sharedMaterial = m; ownCopy = true; }
                return m;
            }
            set { sharedMaterial = value; ownCopy = true; }
        }
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
        bool ownCopy;

        /// <summary>
        /// The stub gives a zero-size box at the position, while Unity's bounds enclose the drawn
        /// geometry.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; } = ParticleSystemRenderMode.Billboard;
        public Mesh mesh { get; set; }
    }

    public enum ParticleSystemRenderMode { Billboard = 0, Stretch = 1, HorizontalBillboard = 2, VerticalBillboard = 3, Mesh = 4 }
}
