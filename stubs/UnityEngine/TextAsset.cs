// Stand-in for UnityEngine's TextAsset (engine not available): a loaded file's bytes and text.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;

        public TextAsset() : this(new byte[0]) { }
        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }
        internal TextAsset(byte[] bytes) { data = bytes ?? new byte[0]; }

        public byte[] bytes { get { return (byte[])data.Clone(); } }
        public string text { get { return WWW.DecodeText(data); } }
        public override string ToString() { return text; }
    }
}
