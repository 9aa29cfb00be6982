// Stand-in for UnityEngine's Rect (engine not available): 2D rectangle by position and size.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Rect : IEquatable<Rect>
    {
        float mx, my, mw, mh;

        public Rect(float x, float y, float width, float height) { mx = x; my = y; mw = width; mh = height; }
        public Rect(Vector2 position, Vector2 size) : this(position.x, position.y, size.x, size.y) { }

        public static Rect zero { get { return new Rect(0f, 0f, 0f, 0f); } }
        public static Rect MinMaxRect(float xmin, float ymin, float xmax, float ymax) { return new Rect(xmin, ymin, xmax - xmin, ymax - ymin); }

        public float x { get { return mx; } set { mx = value; } }
        public float y { get { return my; } set { my = value; } }
        public float width { get { return mw; } set { mw = value; } }
        public float height { get { return mh; } set { mh = value; } }
        public Vector2 position { get { return new Vector2(mx, my); } set { mx = value.x; my = value.y; } }
        public Vector2 size { get { return new Vector2(mw, mh); } set { mw = value.x; mh = value.y; } }
        public Vector2 center { get { return new Vector2(mx + mw * 0.5f, my + mh * 0.5f); } set { mx = value.x - mw * 0.5f; my = value.y - mh * 0.5f; } }
        public Vector2 min { get { return new Vector2(xMin, yMin); } }
        public Vector2 max { get { return new Vector2(xMax, yMax); } }
        public float xMin { get { return mx; } set { float xm = xMax; mx = value; mw = xm - mx; } }
        public float yMin { get { return my; } set { float ym = yMax; my = value; mh = ym - my; } }
        public float xMax { get { return mx + mw; } set { mw = value - mx; } }
        public float yMax { get { return my + mh; } set { mh = value - my; } }

        public void Set(float x, float y, float width, float height) { mx = x; my = y; mw = width; mh = height; }
        public bool Contains(Vector2 p) { return p.x >= xMin && p.x < xMax && p.y >= yMin && p.y < yMax; }
        public bool Contains(Vector3 p) { return Contains((Vector2)p); }
        public bool Overlaps(Rect o) { return o.xMax > xMin && o.xMin < xMax && o.yMax > yMin && o.yMin < yMax; }

        public static bool operator ==(Rect a, Rect b) { return a.mx == b.mx && a.my == b.my && a.mw == b.mw && a.mh == b.mh; }
        public static bool operator !=(Rect a, Rect b) { return !(a == b); }
        public bool Equals(Rect o) { return this == o; }
        public override bool Equals(object o) { return o is Rect r && Equals(r); }
        public override int GetHashCode() { return HashCode.Combine(mx, my, mw, mh); }
        public override string ToString()
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            return "(x:" + mx.ToString("F2", c) + ", y:" + my.ToString("F2", c) + ", width:" + mw.ToString("F2", c) + ", height:" + mh.ToString("F2", c) + ")";
        }
    }
}
