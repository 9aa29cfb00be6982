/*
 * Turns raw table cells into typed values for row classes, and sorts header and first-column text
 * into the kinds of rows and columns. Subclasses override SetField, SetFieldArray or SetFieldDict
 * to store converted cells, and override the indexer to hand them back as ECsvData. The static
 * converters they call all go through Text and Number, so JSON cells and plain text cells convert
 * by the same rules. A bad number, enum or JSON cell does not throw from these helpers: it is
 * logged through LUtil.LogError and yields 0, the default value or null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LitJson;
using UnityEngine;

/// <summary>
/// Base of every config table row: MCsv hands each cell to SetField (null, a string, or JsonData for
/// '[' and '{'); arr_/key_/val_ columns go to SetFieldArray / SetFieldDict. Rows starting with '#' or
/// naming a type, and columns headed empty or '#', are skipped.
/// </summary>
public class ECsvBase
{
    /// <summary>
    /// Matched after trimming and ignoring case, so a first cell of " Int " counts as a type row
    /// for LineType.
    /// </summary>
    static readonly HashSet<string> TypeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "uint", "int", "string", "float", "bool", "json", "enum", "array", "dict", "long", "ulong", "double"
    };

    /// <summary>
    /// Defaults for rows without these columns: id is 0, sid is null, and the indexer returns null
    /// for every key. Subclasses override only what their table has.
    /// </summary>
    public virtual uint id { get { return 0; } }

    /// <summary>Rows with a non-null sid go to the string-keyed table.</summary>
    public virtual string sid { get { return null; } }

    /// <summary>
    /// The base implementation drops the cell, so a column that a subclass does not handle is
    /// ignored.
    /// </summary>
    public virtual void SetField(string field, object obj) { }

    public virtual void SetFieldArray(string field, List<object> objs) { }

    public virtual void SetFieldDict(string field, List<object> keys, List<object> values) { }

    public virtual ECsvData this[string key] { get { return null; } }

    //----------------------------------------
    // header and line classification
    //----------------------------------------
    public static bool SkipField(string header)
    {
        // An empty header, or one starting with '#', marks a column that is not loaded.
        return string.IsNullOrEmpty(header) || header[0] == '#';
    }

    public static bool JsonValue(string value)
    {
        // Only the first character is checked, so " [1]" with a leading space stays plain text.
        return value.Length > 0 && (value[0] == '[' || value[0] == '{');
    }

    public static bool LineArray(string header) { return header.StartsWith("arr_", StringComparison.Ordinal); }

    public static bool LineDictKey(string header) { return header.StartsWith("key_", StringComparison.Ordinal); }

    public static bool LineDictValue(string header) { return header.StartsWith("val_", StringComparison.Ordinal); }

    /// <summary>
    /// Reads the first character directly, so the cell must not be empty.
    /// </summary>
    public static bool LineTitle(string firstCell) { return firstCell[0] == '#'; }

    public static bool LineType(string firstCell) { return TypeNames.Contains(firstCell.Trim()); }

    //----------------------------------------
    // cell converters
    //----------------------------------------
    static string Text(object obj)
    {
        if (obj == null)
            return null;
        // A JSON string comes back as its raw text. Numbers, arrays and objects come back as JSON
        // text, so [1,2] gives "[1,2]". Only non-JSON values are trimmed.
        JsonData j = obj as JsonData;
        if (j != null)
            return j.IsString ? (string)j : j.ToJson();
        return obj.ToString().Trim();
    }

    static double Number(object obj)
    {
        JsonData j = obj as JsonData;
        if (j != null)
        {
            if (j.IsInt) return (int)j;
            if (j.IsLong) return (long)j;
            if (j.IsDouble) return (double)j;
            if (j.IsBoolean) return (bool)j ? 1 : 0;
            // A JSON array or object has no number value: obj becomes null, Text returns null and
            // the result is 0, with nothing logged.
            obj = j.IsString ? (string)j : null;
        }
        string s = Text(obj);
        if (string.IsNullOrEmpty(s))
            return 0;
        double d;
        // The invariant culture keeps "1.5" meaning one and a half whatever the device locale is,
        // and exponent text such as "2e3" parses to 2000.
        if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            return d;
        // Text that does not parse, such as "abc", is logged and read as 0.
        LUtil.LogError("Csv cell is not a number: " + s);
        return 0;
    }

    public static string ToString(object obj)
    {
        string s = Text(obj);
        return s == null ? "" : s;
    }

    /// <summary>
    /// The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
    /// </summary>
    public static int ToInt32(object obj) { return (int)Number(obj); }

    /// <summary>
    /// The cast to long drops the fraction first, so 3.7 gives 3.
    /// </summary>
    public static uint ToUInt32(object obj) { return (uint)(long)Number(obj); }

    public static float ToSingle(object obj) { return (float)Number(obj); }

    public static bool ToBoolean(object obj)
    {
        string s = Text(obj);
        if (string.IsNullOrEmpty(s))
            return false;
        bool b;
        // bool.TryParse accepts "true" and "false" in any case. Anything else is read as a number,
        // so "1" gives true, while "yes" logs an error and gives false.
        if (bool.TryParse(s, out b))
            return b;
        return Number(obj) != 0;
    }

    /// <summary>An enum cell holds a member name or its number.</summary>
    public static T ToEnum<T>(object obj) where T : struct
    {
        string s = Text(obj);
        if (string.IsNullOrEmpty(s))
            return default(T);
        T value;
        // The true argument ignores case, so "hard" matches a member named Hard. Numeric text
        // parses as well.
        if (Enum.TryParse<T>(s, true, out value))
            return value;
        LUtil.LogError("Csv cell is not a " + typeof(T).Name + ": " + s);
        return default(T);
    }

    public static JsonData ToJsonData(object obj)
    {
        if (obj == null)
            return null;
        JsonData j = obj as JsonData;
        if (j != null)
            return j;
        try
        {
            // Plain text is parsed as JSON. A parse exception is caught and turned into a log line
            // and a null result.
            return JsonMapper.ToObject(obj.ToString());
        }
        catch (Exception e)
        {
            LUtil.LogError("Csv cell is not json: " + obj + " " + e.Message);
            return null;
        }
    }

    /// <summary>The items of a list cell: a JSON array, or plain text split on ',' or ';'.</summary>
    static List<object> Items(object obj)
    {
        List<object> items = new List<object>();
        if (obj == null)
            return items;
        JsonData j = obj as JsonData;
        if (j != null && j.IsArray)
        {
            for (int i = 0; i < j.Count; i++)
                items.Add(j[i]);
            return items;
        }
        // Any other JSON value, such as a number or an object, becomes a one-item list.
        if (j != null)
        {
            items.Add(j);
            return items;
        }
        // Text is split on ',', ';' and '|'. Empty pieces are dropped, but whitespace-only pieces
        // survive trimmed to "", so "1, ,2" yields "1", "", "2" and ToArray_UInt32 gives [1,0,2].
        foreach (string s in obj.ToString().Split(new char[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries))
            items.Add(s.Trim());
        return items;
    }

    public static uint[] ToArray_UInt32(object obj)
    {
        // A null cell yields null, while an empty string yields an empty array, so callers can
        // tell a missing cell from an empty list.
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        uint[] ret = new uint[items.Count];
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ToUInt32(items[i]);
        return ret;
    }

    public static int[] ToArray_Int32(object obj)
    {
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        int[] ret = new int[items.Count];
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ToInt32(items[i]);
        return ret;
    }

    public static float[] ToArray_Single(object obj)
    {
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        float[] ret = new float[items.Count];
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ToSingle(items[i]);
        return ret;
    }

    public static string[] ToArray_String(object obj)
    {
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        string[] ret = new string[items.Count];
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ToString(items[i]);
        return ret;
    }

    /// <summary>A vector cell: [x,y,z] or "x,y,z"; missing parts are 0.</summary>
    public static Vector3 ToVector3(object obj)
    {
        float[] f = ToArray_Single(obj);
        if (f == null)
            return Vector3.zero;
        // Missing parts default to 0 and extra parts are ignored: "1,2" gives (1,2,0) and
        // "1,2,3,4" gives (1,2,3).
        return new Vector3(f.Length > 0 ? f[0] : 0, f.Length > 1 ? f[1] : 0, f.Length > 2 ? f[2] : 0);
    }

    /// <summary>A list of vectors: [[x,y,z],[x,y,z]].</summary>
    public static Vector3[] ToArray_Vector3(object obj)
    {
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        Vector3[] ret = new Vector3[items.Count];
        for (int i = 0; i < ret.Length; i++)
            ret[i] = ToVector3(items[i]);
        return ret;
    }

    /// <summary>A list of spawn centres: [[x,y,z,radius], ...].</summary>
    public static ECsvCenter[] ToArray_ECsvCenter(object obj)
    {
        if (obj == null)
            return null;
        List<object> items = Items(obj);
        ECsvCenter[] ret = new ECsvCenter[items.Count];
        for (int i = 0; i < ret.Length; i++)
        {
            // Each item is read twice: once as floats for the fourth value, and once through
            // ToVector3 for the first three. So [1,2,3,5] gives pos (1,2,3) and radius 5, and an
            // item with three values gets radius 0.
            float[] f = ToArray_Single(items[i]);
            ret[i] = new ECsvCenter(ToVector3(items[i]), f.Length > 3 ? f[3] : 0);
        }
        return ret;
    }

    /// <summary>A map cell: {"key":value, ...} or [[key,value], ...].</summary>
    public static Dictionary<uint, uint> ToDictionary_UInt32_UInt32(object obj)
    {
        if (obj == null)
            return null;
        Dictionary<uint, uint> ret = new Dictionary<uint, uint>();
        JsonData j = obj as JsonData;
        if (j != null && j.IsObject)
        {
            // Object keys are strings and are converted through ToUInt32; a repeated key keeps the
            // last value.
            foreach (string k in j.Keys)
                ret[ToUInt32(k)] = ToUInt32(j[k]);
            return ret;
        }
        foreach (object pair in Items(obj))
        {
            List<object> kv = Items(pair);
            // Each pair item must itself yield at least two parts. Shorter items are skipped, and
            // parts past the second are ignored.
            if (kv.Count > 1)
                ret[ToUInt32(kv[0])] = ToUInt32(kv[1]);
        }
        return ret;
    }

    /// <summary>Pairs the gathered key and value cells of a key_x / val_x column group; empty keys are left out.</summary>
    public static Dictionary<K, V> ToDictionary<K, V>(List<object> keys, List<object> values, Func<object, K> key, Func<object, V> value)
    {
        Dictionary<K, V> ret = new Dictionary<K, V>();
        // Keys and values are matched by position and stop at the shorter list. Null key cells are
        // skipped, and a later duplicate key overwrites an earlier one.
        for (int i = 0; i < keys.Count && i < values.Count; i++)
        {
            if (keys[i] == null)
                continue;
            ret[key(keys[i])] = value(values[i]);
        }
        return ret;
    }
}
