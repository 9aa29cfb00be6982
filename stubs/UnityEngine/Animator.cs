// Stand-in for UnityEngine's Animator (engine not available): remembers the state last played or crossfaded
// to (by name hash, per layer) and advances its normalized time with the frame clock; clips are 1 s long.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        sealed class LayerState { public int hash; public float startTime; public float startNormalized; public float speedAtStart; }
        Dictionary<int, LayerState> layers = new Dictionary<int, LayerState>();
        Dictionary<int, float> floats = new Dictionary<int, float>();
        Dictionary<int, bool> bools = new Dictionary<int, bool>();

        float spd = 1f;
        public float speed
        {
            get { return spd; }
            set
            {
                foreach (LayerState s in layers.Values) { s.startNormalized = NormalizedOf(s); s.startTime = Time.time; s.speedAtStart = value; }
                spd = value;
            }
        }
        public bool applyRootMotion { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        /// <summary>
        /// Counts only the layers that Play or CrossFade have touched (at least 1), while Unity
        /// reports the layer count of the assigned controller.
        /// </summary>
        public int layerCount { get { return System.Math.Max(1, layers.Count); } }

        internal override void ResetCopiedState()
        {
            var l = new Dictionary<int, LayerState>();
            foreach (var kv in layers) l[kv.Key] = new LayerState { hash = kv.Value.hash, startTime = kv.Value.startTime, startNormalized = kv.Value.startNormalized, speedAtStart = kv.Value.speedAtStart };
            layers = l; floats = new Dictionary<int, float>(floats); bools = new Dictionary<int, bool>(bools);
        }

        public static int StringToHash(string name)
        {
            // FNV-1a over the UTF-16 code units: a stable hash per name.
            unchecked
            {
                uint h = 2166136261;
                foreach (char c in name ?? "") { h ^= c; h *= 16777619; }
                return (int)h;
            }
        }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            if (float.IsNegativeInfinity(normalizedTime) || float.IsNaN(normalizedTime)) normalizedTime = 0f;
            layers[layer < 0 ? 0 : layer] = new LayerState { hash = stateNameHash, startTime = Time.time, startNormalized = normalizedTime, speedAtStart = spd };
        }
        public void CrossFade(string stateName, float transitionDuration) { CrossFade(StringToHash(stateName), transitionDuration, -1, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { CrossFade(StringToHash(stateName), transitionDuration, layer, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { CrossFade(StringToHash(stateName), transitionDuration, layer, normalizedTime); }
        public void CrossFade(int stateNameHash, float transitionDuration) { CrossFade(stateNameHash, transitionDuration, -1, 0f); }
        public void CrossFade(int stateNameHash, float transitionDuration, int layer) { CrossFade(stateNameHash, transitionDuration, layer, 0f); }
        /// <summary>
        /// Jumps straight to the target state: transitionDuration is ignored, so IsInTransition
        /// stays false, while Unity blends over that duration.
        /// </summary>
        public void CrossFade(int stateNameHash, float transitionDuration, int layer, float normalizedTime)
        {
            Play(stateNameHash, layer, normalizedTime);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            if (!layers.TryGetValue(layerIndex, out LayerState s)) return new AnimatorStateInfo(0, 0f, 1f);
            return new AnimatorStateInfo(s.hash, NormalizedOf(s), 1f);
        }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(0, 0f, 1f); }
        public bool IsInTransition(int layerIndex) { return false; }

        float NormalizedOf(LayerState s) { return s.startNormalized + (Time.time - s.startTime) * s.speedAtStart; }

        public void SetFloat(string name, float value) { floats[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { floats[id] = value; }
        public float GetFloat(string name) { return floats.TryGetValue(StringToHash(name), out float v) ? v : 0f; }
        public float GetFloat(int id) { return floats.TryGetValue(id, out float v) ? v : 0f; }
        public void SetBool(string name, bool value) { bools[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { bools[id] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(StringToHash(name), out bool v) && v; }
        public bool GetBool(int id) { return bools.TryGetValue(id, out bool v) && v; }
        /// <summary>
        /// Integers share the float table, and triggers share the bool table, while Unity keeps a
        /// typed parameter for each name.
        /// </summary>
        public void SetInteger(string name, int value) { SetFloat(name, value); }
        public int GetInteger(string name) { return (int)GetFloat(name); }
        public void SetTrigger(string name) { SetBool(name, true); }
        public void ResetTrigger(string name) { SetBool(name, false); }
        /// <summary>
        /// Empty body: nothing advances here, because normalized time comes from Time.time. Unity's
        /// Update steps the animator by deltaTime.
        /// </summary>
        public void Update(float deltaTime) { }
        public void Rebind() { layers.Clear(); }
    }

    public struct AnimatorStateInfo
    {
        readonly int hash;
        readonly float normalized, len;

        internal AnimatorStateInfo(int hash, float normalizedTime, float length) { this.hash = hash; normalized = normalizedTime; len = length; }

        /// <summary>
        /// All three hashes are the hash given to Play. In Unity, fullPathHash covers the
        /// layer-qualified path and IsName accepts either form.
        /// </summary>
        public int nameHash { get { return hash; } }
        public int fullPathHash { get { return hash; } }
        public int shortNameHash { get { return hash; } }
        public float normalizedTime { get { return normalized; } }
        public float length { get { return len; } }
        /// <summary>
        /// Fixed answers: Unity reads loop and tags from the state's clip and settings.
        /// </summary>
        public bool loop { get { return false; } }
        public bool IsName(string name) { return Animator.StringToHash(name) == hash; }
        public bool IsTag(string tag) { return false; }
    }

    public class RuntimeAnimatorController : Object { }

    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
    }

    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
}
