// Stand-in for UnityEngine's RenderTexture (engine not available): a render target's size; nothing is drawn.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public int depth { get; set; }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public bool Create() { return true; }
        public void Release() { }
    }
}
