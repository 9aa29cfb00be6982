using System;
using System.Globalization;
using LitJson;

/// <summary>
/// One cell of a table row as returned by the row's indexer (row["name"]): the field's value and
/// conversions of it.
/// </summary>
public class ECsvData
{
    private object m_value;

    public ECsvData(object value)
    {
        m_value = value;
    }

    public float ToFloat()
    {
        if (m_value == null)
            return 0;
        if (m_value is Enum)
            return Convert.ToInt64(m_value);
        if (m_value is IConvertible && !(m_value is string))
            return Convert.ToSingle(m_value, CultureInfo.InvariantCulture);
        return ECsvBase.ToSingle(m_value);
    }

    public int ToInt()
    {
        if (m_value == null)
            return 0;
        if (m_value is Enum)
            return (int)Convert.ToInt64(m_value);
        if (m_value is IConvertible && !(m_value is string))
            return (int)Convert.ToDouble(m_value, CultureInfo.InvariantCulture);
        return ECsvBase.ToInt32(m_value);
    }

    public int ToInt32() { return ToInt(); }

    public override string ToString()
    {
        return m_value == null ? "" : ECsvBase.ToString(m_value);
    }
}
