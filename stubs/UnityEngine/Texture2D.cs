// Stand-in for UnityEngine's Texture2D (engine not available): keeps the encoded image bytes and reads the
// size from a PNG or JPEG header; pixels are kept only when set.
using System;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        Color[] pixels;
        byte[] encoded;

        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width; this.height = height; this.format = format;
        }

        /// <summary>
        /// Unity decodes the pixels; this keeps only the encoded bytes and the header's size, so
        /// GetPixel gives white until pixels are set.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null) return false;
            encoded = data;
            if (ReadSize(data, out int w, out int h)) { width = w; height = h; pixels = null; return true; }
            width = height = 8;
            return false;
        }
        /// <summary>
        /// Returns the bytes last given to LoadImage, or null; Unity encodes the current pixels.
        /// </summary>
        public byte[] EncodeToPNG() { return encoded; }

        public Color GetPixel(int x, int y)
        {
            if (pixels == null || width <= 0 || height <= 0) return Color.white;
            // This always clamps, where Unity repeats out-of-range coordinates when wrapMode is
            // Repeat.
            x = Mathf.Clamp(x, 0, width - 1); y = Mathf.Clamp(y, 0, height - 1);
            return pixels[y * width + x];
        }
        public void SetPixel(int x, int y, Color c)
        {
            if (pixels == null) { pixels = new Color[Math.Max(0, width * height)]; for (int i = 0; i < pixels.Length; i++) pixels[i] = Color.white; }
            if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c;
        }
        public Color[] GetPixels()
        {
            var r = new Color[Math.Max(0, width * height)];
            for (int i = 0; i < r.Length; i++) r[i] = pixels != null ? pixels[i] : Color.white;
            return r;
        }
        public void SetPixels(Color[] colors) { pixels = (Color[])colors.Clone(); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public bool Resize(int w, int h) { width = w; height = h; pixels = null; return true; }

        // PNG: size in the IHDR chunk; JPEG: size in the first start-of-frame marker.
        internal static bool ReadSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length > 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte m = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }
}
