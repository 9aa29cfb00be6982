// Stand-in for the members a modified LitJson gave JsonData that the served LitJson 0.19.0 lacks
// (Inst_Object, ToInt32, ToUInt32, ToFloat, Contains): C# extension members over the real JsonData.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace LitJson
{
    public static class JsonDataExtensions
    {
        static readonly FieldInfo objectField = typeof(JsonData).GetField("inst_object", BindingFlags.Instance | BindingFlags.NonPublic);

        extension(JsonData d)
        {
            // The object's own key/value table (the same one JsonData keeps), null when d is not an object.
            public IDictionary<string, JsonData> Inst_Object
            {
                get { return d.IsObject ? (IDictionary<string, JsonData>)objectField.GetValue(d) : null; }
            }

            public int ToInt32()
            {
                switch (d.GetJsonType())
                {
                    case JsonType.Int: return (int)d;
                    case JsonType.Long: return checked((int)(long)d);
                    case JsonType.Double: return checked((int)(double)d);
                    case JsonType.Boolean: return (bool)d ? 1 : 0;
                    case JsonType.String: return int.Parse(((string)d).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                    default: throw new InvalidCastException("JsonData of type " + d.GetJsonType() + " is not a number");
                }
            }

            public uint ToUInt32()
            {
                switch (d.GetJsonType())
                {
                    case JsonType.Int: return checked((uint)(int)d);
                    case JsonType.Long: return checked((uint)(long)d);
                    case JsonType.Double: return checked((uint)(double)d);
                    case JsonType.Boolean: return (bool)d ? 1u : 0u;
                    case JsonType.String: return uint.Parse(((string)d).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                    default: throw new InvalidCastException("JsonData of type " + d.GetJsonType() + " is not a number");
                }
            }

            public float ToFloat()
            {
                switch (d.GetJsonType())
                {
                    case JsonType.Int: return (int)d;
                    case JsonType.Long: return (long)d;
                    case JsonType.Double: return (float)(double)d;
                    case JsonType.Boolean: return (bool)d ? 1f : 0f;
                    case JsonType.String: return float.Parse(((string)d).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                    default: throw new InvalidCastException("JsonData of type " + d.GetJsonType() + " is not a number");
                }
            }

            // True when d is an object that has the key.
            public bool Contains(string key) { return d.IsObject && d.ContainsKey(key); }
        }
    }
}
