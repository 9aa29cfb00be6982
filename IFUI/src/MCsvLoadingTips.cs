using System.Collections.Generic;
using System.Text;

/// <summary>
/// The loading screen's tips, from csv/LoadingTips.csv ("level,tip" with a header line): Get(level)
/// gives the tip of the highest listed level not above level ("" if none).
/// </summary>
public class MCsvLoadingTips
{
    SortedList<uint, string> m_Tips;

    public string Get(uint level)
    {
        if (m_Tips == null)
            Load();
        string tip = "";
        foreach (KeyValuePair<uint, string> kv in m_Tips)
        {
            if (kv.Key > level)
                break;
            tip = kv.Value;
        }
        return tip;
    }

    void Load()
    {
        m_Tips = new SortedList<uint, string>();
        byte[] bytes;
        if (!FileList.QueryCSV("LoadingTips.csv", out bytes))
            return;
        string[] lines = Encoding.UTF8.GetString(bytes).Replace("\r", "").Split('\n');
        for (int i = 1; i < lines.Length; i++)
        {
            int comma = lines[i].IndexOf(',');
            uint level;
            if (comma > 0 && uint.TryParse(lines[i].Substring(0, comma), out level))
                m_Tips[level] = lines[i].Substring(comma + 1).Trim();
        }
    }
}
