// Stand-in for UnityEngine's AsyncOperation (engine not available): loads here finish at once, so the
// operation is done when made; a coroutine yielding it goes on in the next frame.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        readonly bool finished;
        internal AsyncOperation(bool done) { finished = done; }
        public bool isDone { get { return finished; } }
        public float progress { get { return finished ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        readonly AssetBundle bundle;
        internal AssetBundleCreateRequest(AssetBundle bundle) : base(true) { this.bundle = bundle; }
        public AssetBundle assetBundle { get { return bundle; } }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        readonly Object[] found;
        internal AssetBundleRequest(Object[] assets) : base(true) { found = assets ?? new Object[0]; }
        public Object asset { get { return found.Length > 0 ? found[0] : null; } }
        public Object[] allAssets { get { return found; } }
    }
}
