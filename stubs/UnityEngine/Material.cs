// Stand-in for UnityEngine's Material (engine not available): a shader and its property values (floats,
// vectors, colours, textures) held by name; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; renderQueue = source.renderQueue;
            foreach (var kv in source.vectors) vectors[kv.Key] = kv.Value;
            foreach (var kv in source.textures) textures[kv.Key] = kv.Value;
        }

        internal override Object CloneAsset() { return new Material(this); }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetVector("_MainTex_ST_Offset"); } set { SetVector("_MainTex_ST_Offset", value); } }
        public Vector2 mainTextureScale { get { return vectors.TryGetValue("_MainTex_ST_Scale", out Vector4 v) ? (Vector2)v : Vector2.one; } set { SetVector("_MainTex_ST_Scale", value); } }

        /// <summary>
        /// True only for names already set on this material or copied into it; Unity instead asks
        /// whether the shader declares the property, whether or not a value was set.
        /// </summary>
        public bool HasProperty(string propertyName) { return vectors.ContainsKey(propertyName) || textures.ContainsKey(propertyName); }
        public void SetFloat(string propertyName, float value) { vectors[propertyName] = new Vector4(value, 0f, 0f, 0f); }
        public float GetFloat(string propertyName) { return vectors.TryGetValue(propertyName, out Vector4 v) ? v.x : 0f; }
        public void SetInt(string propertyName, int value) { SetFloat(propertyName, value); }
        public int GetInt(string propertyName) { return (int)GetFloat(propertyName); }
        public void SetVector(string propertyName, Vector4 value) { vectors[propertyName] = value; }
        public Vector4 GetVector(string propertyName) { return vectors.TryGetValue(propertyName, out Vector4 v) ? v : Vector4.zero; }
        public void SetColor(string propertyName, Color value) { vectors[propertyName] = value; }
        public Color GetColor(string propertyName) { return vectors.TryGetValue(propertyName, out Vector4 v) ? (Color)v : Color.white; }
        public void SetTexture(string propertyName, Texture value) { textures[propertyName] = value; }
        public Texture GetTexture(string propertyName) { return textures.TryGetValue(propertyName, out Texture t) ? t : null; }
        public void CopyPropertiesFromMaterial(Material m)
        {
            foreach (var kv in m.vectors) vectors[kv.Key] = kv.Value;
            foreach (var kv in m.textures) textures[kv.Key] = kv.Value;
        }
    }
}
